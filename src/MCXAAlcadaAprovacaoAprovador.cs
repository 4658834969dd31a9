/*
 * Approver row of TCXAAlcadaAprovacaoAprovador that links an employee code to a tier code. The
 * employee name comes through a left join on cdFuncionario to MFuncionarioBase.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable,
    DefaultTableNameAttribute("TCXAAlcadaAprovacaoAprovador"),
    Join(typeof(MCXAAlcadaAprovacaoAprovador), "cdFuncionario",
        TORMETO.Framework.Data.JoinType.Left,
        typeof(MFuncionarioBase), "cdFuncionario")]
    public class MCXAAlcadaAprovacaoAprovador : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// As an auto-property this key starts at 0, unlike the two int.MinValue code fields below.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdAlcadaAprovacaoAprovadores { get; set; }

        private int _cdFuncionario = int.MinValue;
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        private int _cdAlcadaAprovacaoFaixa = int.MinValue;
        public int cdAlcadaAprovacaoFaixa
        {
            get { return _cdAlcadaAprovacaoFaixa; }
            set { _cdAlcadaAprovacaoFaixa = value; }
        }

        private string _dsFuncionario;
        /// <summary>
        /// Filled from MFuncionarioBase.dsNome through the class-level join, and null when no
        /// employee matches cdFuncionario.
        /// </summary>
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionario
        {
            get { return _dsFuncionario; }
            set { _dsFuncionario = value; }
        }

        private bool _Selecionado;
        /// <summary>
        /// Excluded from the automatic fill, so it is in-memory state only and starts false on each
        /// new instance.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool Selecionado
        {
            get { return _Selecionado; }
            set { _Selecionado = value; }
        }
    }
}
