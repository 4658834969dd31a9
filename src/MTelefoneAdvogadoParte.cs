/*
 * Holds one phone number of a party's lawyer, from table TTelefoneAdvogadoParte, as plain
 * properties over fields. The fields start at int.MinValue or TipoDeTelefone.None to mark them
 * unset. This class has no formatting or computed members.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    #region MTelefoneAdvogadoParte
    [DefaultTableName( "TTelefoneAdvogadoParte" )]
    [Serializable]
    public class MTelefoneAdvogadoParte
        : TORMETO.Framework.IMessage
    {
        private int _cdTelefoneAdvogadoParte = int.MinValue;
        private int _cdAdvogadoParte = int.MinValue;
        private TipoDeTelefone _nrTipo = TipoDeTelefone.None;
        private int _nrDDD = int.MinValue;
        private int _nrTelefone = int.MinValue;
        private int _nrExtensao = int.MinValue;

        #region Properies
        /// <summary>
        /// This is the identity primary key. cdAdvogadoParte refers to the owning lawyer row.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdTelefoneAdvogadoParte
        {
            get { return _cdTelefoneAdvogadoParte; }
            set { _cdTelefoneAdvogadoParte = value; }
        }

        public int cdAdvogadoParte
        {
            get { return _cdAdvogadoParte; }
            set { _cdAdvogadoParte = value; }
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

        #endregion
    }
    #endregion
}
