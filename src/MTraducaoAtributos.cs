/*
 * Holds one translation row from table TTraducaoAtributos: the id of the translated item, the
 * translated text, which kind of attribute it is, and the language. The attribute kind starts at
 * None and the language at Portugues. Two Text properties translate both enums for display.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    #region MTraducaoAtributos
    [DefaultTableName("TTraducaoAtributos")]
    [Serializable]
    public class MTraducaoAtributos
        : TORMETO.Framework.IMessage
    {
        #region Fixed Fields
        private int _cdTraducao                          = int.MinValue;
        private int _cdIdentificador                     = int.MinValue;
        private string _dsTraducao                       = null;
        private TraducaoTipoAtributo _nrTipoAtributo     = TraducaoTipoAtributo.None;
        /// <summary>
        /// The language starts at Portugues, not at a None marker. A row created without setting
        /// nrLingua reads as Portuguese.
        /// </summary>
        private TraducaoLingua _nrLingua = TraducaoLingua.Portugues;
        #endregion

        #region Properies

        [PrimaryKey]
        [Identity]
        public int cdTraducao
        {
            get { return _cdTraducao; }
            set { _cdTraducao = value; }
        }

        public int cdIdentificador
        {
            get { return _cdIdentificador; }
            set { _cdIdentificador = value; }
        }

        public string dsTraducao
        {
            get { return _dsTraducao; }
            set { _dsTraducao = value; }
        }

        public TraducaoTipoAtributo nrTipoAtributo
        {
            get { return _nrTipoAtributo; }
            set { _nrTipoAtributo = value; }
        }

        public TraducaoLingua nrLingua
        {
            get { return _nrLingua; }
            set { _nrLingua = value; }
        }

        /// <summary>
        /// Passes the TraducaoTipoAtributo type and the current member's name to
        /// BindListObject.Translate. nrLinguaText does the same for TraducaoLingua.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public string nrTipoAtributoText
        {
            get
            {
                return BindListObject.Translate(typeof(TraducaoTipoAtributo), this._nrTipoAtributo.ToString());
            }
        }

        [NoAutoDataLayerFillAttribute()]
        public string nrLinguaText
        {
            get
            {
                return BindListObject.Translate(typeof(TraducaoLingua), this._nrLingua.ToString());
            }
        }

        #endregion

    }

    #endregion
}
