/*
 * Maps the same TCompromissoAudiencia table with only five columns: the identity key, the process,
 * the activity date, the subject and the responsible person. It declares no joins or referenced
 * columns, so every value comes from the table itself, and unset numbers and the date start at
 * Int32.MinValue and DateTime.MinValue.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TCompromissoAudiencia")]
    [Serializable]
    public class MCompromissoAudienciaSimples : IMessage
    {
        #region Construtores
       

        public MCompromissoAudienciaSimples()
        {
           
        }
        #endregion

        #region Mensagem

        /// <summary>
        /// Primary key with Identity, as in the other message classes mapped to this table.
        /// </summary>
        private int _cdCompromissoAudiencia = Int32.MinValue;

        [PrimaryKey]
        [Identity]
        public int cdCompromissoAudiencia
        {
            get { return _cdCompromissoAudiencia; }
            set { _cdCompromissoAudiencia = value; }
        }

        private int _cdProcesso = Int32.MinValue;

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        private DateTime _dtAtividade = DateTime.MinValue;

        public DateTime dtAtividade
        {
            get { return _dtAtividade; }
            set { _dtAtividade = value; }
        }

        private string _dsAssunto;

        public string dsAssunto
        {
            get { return _dsAssunto; }
            set { _dsAssunto = value; }
        }

        private int _cdResponsavelRealizacao = Int32.MinValue;

        public int cdResponsavelRealizacao
        {
            get { return _cdResponsavelRealizacao; }
            set { _cdResponsavelRealizacao = value; }
        }


        #endregion
    }
}
