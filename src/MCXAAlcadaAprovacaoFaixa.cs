/*
 * Approval tier row of TCXAAlcadaAprovacaoFaixa. Two chained left joins reach the company through
 * the parent: first on cdAlcadaAprovacao to MCXAAlcadaAprovacao, then from that row's cdEmpresa to
 * MVADMEmpresa, which feeds cdEmpresa and dsEmpresaFilial here. The members marked
 * NoAutoDataLayerFill (vlInicial, nrSequencia and Aprovadores) are left for the caller to set.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableNameAttribute("TCXAAlcadaAprovacaoFaixa"),
        Join(typeof(MCXAAlcadaAprovacaoFaixa), "cdAlcadaAprovacao",
        TORMETO.Framework.Data.JoinType.Left,
        typeof(MCXAAlcadaAprovacao), "cdAlcadaAprovacao"),
        Join(typeof(MCXAAlcadaAprovacao), "cdEmpresa",
        TORMETO.Framework.Data.JoinType.Left,
        typeof(MVADMEmpresa), "cdEmpresa")]
    public class MCXAAlcadaAprovacaoFaixa : IMessage
    {
        [PrimaryKey, Identity]
        public int cdAlcadaAprovacaoFaixa { get; set; }

        private int _cdAlcadaAprovacao = int.MinValue;
        public int cdAlcadaAprovacao
        {
            get { return _cdAlcadaAprovacao; }
            set { _cdAlcadaAprovacao = value; }
        }

        /// <summary>
        /// This value is not filled from the table. As a decimal auto-property it stays 0 until
        /// set, while vlLimite starts at decimal.MinValue.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlInicial { get; set; }

        private decimal _vlLimite = decimal.MinValue;
        public decimal vlLimite
        {
            get { return _vlLimite; }
            set { _vlLimite = value; }
        }

        private bool _inPreAprovada;
        public bool inPreAprovada
        {
            get { return _inPreAprovada; }
            set { _inPreAprovada = value; }
        }

        /// <summary>
        /// Read from MVADMEmpresa through the second join rather than from a column of this table;
        /// as an auto-property it starts at 0.
        /// </summary>
        [DataReference(typeof(MVADMEmpresa), "cdEmpresa")]
        public int cdEmpresa { get; set; }

        [DataReference(typeof(MVADMEmpresa), "dsMatrizFilial")]
        public string dsEmpresaFilial { get; set; }

        [NoAutoDataLayerFill]
        public int nrSequencia { get; set; }

        private MCXAAlcadaAprovacaoAprovador[] _aprovadores;

        [NoAutoDataLayerFill]
        public MCXAAlcadaAprovacaoAprovador[] Aprovadores
        {
            get { return _aprovadores; }
            set { _aprovadores = value; }
        }
    }

    /// <summary>
    /// Adds no members and differs from its base only in the DefaultTableName attribute, which
    /// passes a second name alongside the same table name.
    /// </summary>
    [DefaultTableNameAttribute("TCXAAlcadaAprovacaoFaixa", "TCXAAlcadaAprovacaoFaixa_2")]
    public class MCXAAlcadaAprovacaoFaixa_2 : MCXAAlcadaAprovacaoFaixa
    {

    }
}
