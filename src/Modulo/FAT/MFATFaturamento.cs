/*
 * Extends the simple billing record with the executor employee's name and an array of exchange
 * rates. The name comes through a left join on cdFuncionarioExecutor.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MFATFaturamentoSimples), "cdFuncionarioExecutor", TORMETO.Framework.Data.JoinType.Left, typeof(MFuncionarioBase), "cdFuncionario")]
    [Serializable]
    public class MFATFaturamento : MFATFaturamentoSimples {

        /// <summary>
        /// Takes dsNome from the joined MFuncionarioBase row.
        /// </summary>
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionarioExecutor { get; set; }

        [NoAutoDataLayerFill]
        public MFATFaturamentoTaxaCambio[] TaxasDeCambio { get; set; }

    }
}
