/*
 * Describes one hearing-appointment row of TCompromissoAudiencia, with inner joins to the
 * responsible employee and to the court so that their dsNome columns fill dsResponsavelRealizacao
 * and dsForo. Numeric and date fields start at Int32.MinValue or DateTime.MinValue until they are
 * assigned or filled.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
    [DefaultTableName("TCompromissoAudiencia")]
    [Join(typeof(MCompromissoAudienciaBase), "cdResponsavelRealizacao", JoinType.Inner, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MCompromissoAudienciaBase), "cdForo", JoinType.Inner, typeof(MForo), "cdForo")]
    [Serializable]
    public class MCompromissoAudienciaBase : IMessage
    {
        #region Construtores

        public MCompromissoAudienciaBase() { }

        #endregion

        #region Mensagem

        /// <summary>
        /// Key marked PrimaryKey and Identity; it holds Int32.MinValue until a stored value is
        /// assigned.
        /// </summary>
        private int _cdCompromissoAudiencia = Int32.MinValue;

        [PrimaryKey]
        [Identity]
        public int cdCompromissoAudiencia
        {
            get { return _cdCompromissoAudiencia; }
            set { _cdCompromissoAudiencia = value; }
        }

        /// <summary>
        /// Matched to MFuncionarioBase.cdFuncionario by the first Join attribute; the matching
        /// employee's dsNome lands in dsResponsavelRealizacao.
        /// </summary>
        private int _cdResponsavelRealizacao = Int32.MinValue;

        public int cdResponsavelRealizacao
        {
            get { return _cdResponsavelRealizacao; }
            set { _cdResponsavelRealizacao = value; }
        }


        private string _dsResponsavelRealizacao;

        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsResponsavelRealizacao
        {
            // The getter never returns null: when no name was filled it yields the placeholder
            // text, so a display shows that text instead of an empty value.
            get { return _dsResponsavelRealizacao ?? "(aguardando definição)"; }
            set { _dsResponsavelRealizacao = value; }
        }

        private DateTime _dtAtividade = DateTime.MinValue;

        public DateTime dtAtividade
        {
            get { return _dtAtividade; }
            set { _dtAtividade = value; }
        }

        private int _cdProcesso = Int32.MinValue;

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        /// <summary>
        /// Matched to MForo.cdForo by the second Join attribute; the court's dsNome from MForo
        /// fills dsForo.
        /// </summary>
        private int _cdForo = Int32.MinValue;

        public int cdForo
        {
            get { return _cdForo; }
            set { _cdForo = value; }
        }

        private string _dsForo;

        [DataReference(typeof(MForo), "dsNome")]
        public string dsForo
        {
            get { return _dsForo; }
            set { _dsForo = value; }
        }

        private string _dsHierarquia;

        public string dsHierarquia
        {
            get { return _dsHierarquia; }
            set { _dsHierarquia = value; }
        }


        #endregion

    }
}
