/*
 * Holds one phone number of a party from table TTelefoneParte, with int.MinValue and None as unset
 * markers. dsTelefoneFormatado joins the parts that are set into a display string.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages
{
    #region MTelefoneParte
    [DefaultTableName( "TTelefoneParte" )]
    [Serializable]
    public class MTelefoneParte
        : TORMETO.Framework.IMessage
    {
        #region Fixed Fields
        private int _cdTelefoneParte = int.MinValue;
        private int _cdParte = int.MinValue;
        private TipoDeTelefone _nrTipo = TipoDeTelefone.None;
        private int _nrDDD = int.MinValue;
        private int _nrTelefone = int.MinValue;
        private int _nrExtensao = int.MinValue;
        #endregion
        #region Properties

        [PrimaryKey]
        [Identity]
        public int cdTelefoneParte
        {
            get { return _cdTelefoneParte; }
            set { _cdTelefoneParte = value; }
        }
        
        public int cdParte
        {
            get { return _cdParte; }
            set { _cdParte = value; }
        }

        public TipoDeTelefone nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        public int nrDDD
        {
            get { return _nrDDD; }
            set { _nrDDD = value; }
        }

        public int nrTelefone
        {
            get { return _nrTelefone; }
            set { _nrTelefone = value; }
        }

        public int nrExtensao
        {
            get { return _nrExtensao; }
            set { _nrExtensao = value; }
        }

        [NoAutoDataLayerFillAttribute()]
        public string dsTelefoneFormatado
        {
            get
            {
                // Each part is skipped when unset. The DDD gets parentheses and a trailing space,
                // the phone number uses the "####-####" mask, and the extension follows " - ". For
                // example, an unset DDD, 32104567 and extension 5 give "3210-4567 - 5". All parts
                // unset gives "".
                return (_nrDDD != int.MinValue ? "(" + _nrDDD.ToString() + ") " : "")
                                        + ( _nrTelefone != int.MinValue ? _nrTelefone.ToString("####-####") : "" )
                                        + ( _nrExtensao != int.MinValue ? " - " + _nrExtensao.ToString() : "" );
            }
        }

        #endregion

    }

    #endregion
}
