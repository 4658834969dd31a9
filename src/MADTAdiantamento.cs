/*
 * Extends the advance record with names resolved from other tables. cdFuncionario is declared as a
 * left outer join to MFuncionarioSimplesBase, and cdPagador is joined to MClienteBase's cdCliente.
 * Each DataReference property below names the column it takes from one of those joined types.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;


namespace TORMETO.LawOffice.Messages
{


    /// <summary>
    /// cdPagador is matched against the client's cdCliente, so the payer code is read as a client
    /// code.
    /// </summary>
    [JoinAttribute(typeof(MADTAdiantamento), "cdFuncionario", JoinType.LeftOuter, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
    [JoinAttribute(typeof(MADTAdiantamento), "cdPagador", JoinType.LeftOuter, typeof(MClienteBase), "cdCliente")]
    [Serializable()]
    public class MADTAdiantamento : MADTAdiantamentoBase
    {
        /// <summary>
        /// DataReference para MFuncionarioSimplesBase campo dsNome
        /// </summary>
        [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsFuncionario
        {
            get; set;
        }

        /// <summary>
        /// DataReference para MClienteBase campo nrCliente
        /// </summary>
        [DataReference(typeof(MClienteBase), "nrCliente")]
        public int nrCliente
        {
            get; set;
        }

        /// <summary>
        /// DataReference para MClienteBase campo dsNome
        /// </summary>
        [DataReference(typeof(MClienteBase), "dsNome")]
        public string dsCliente
        {
            get; set;
        }

    }
}
