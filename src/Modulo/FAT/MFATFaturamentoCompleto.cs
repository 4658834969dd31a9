/*
 * Extends the simple billing record with two employee names, both read from dsNome through left
 * joins. One belongs to the billing executor and the other to the integration executor.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MFATFaturamentoSimples), "cdFuncionarioExecutor", TORMETO.Framework.Data.JoinType.Left, typeof(MFuncionarioBase), "cdFuncionario")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MFATFaturamentoSimples), "cdFuncIntegracaoExecutor", TORMETO.Framework.Data.JoinType.Left, typeof(_MFuncionarioBase), "cdFuncionario")]
    [Serializable]
    public class MFATFaturamentoCompleto : MFATFaturamentoSimples {

        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionarioExecutor { get; set; }

        /// <summary>
        /// Reads dsNome through _MFuncionarioBase, the type that the second join binds to
        /// cdFuncIntegracaoExecutor.
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionarioIntegracaoExecutor { get; set; }

    }
}
