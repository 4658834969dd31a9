/*
 * Extends a ledger entry of an advance with names and a combined label. nrChave is declared as a
 * left outer join against three tables at once: client number, contract number and process
 * sequence. nrOrigem records which of those the key belongs to, and dsClienteContratoCaso uses
 * nrOrigem to pick one of the three joined descriptions.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;


namespace TORMETO.LawOffice.Messages
{


	[JoinAttribute(typeof(MADTAdiantamentoLancamento), "cdFuncionario", JoinType.LeftOuter, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
	[JoinAttribute(typeof(MADTAdiantamentoLancamento), "nrChave", JoinType.LeftOuter, typeof(MClienteBase), "nrCliente")]
	[JoinAttribute(typeof(MADTAdiantamentoLancamento), "nrChave", JoinType.LeftOuter, typeof(MCLIContratoBase), "nrContrato")]
	[JoinAttribute(typeof(MADTAdiantamentoLancamento), "nrChave", JoinType.LeftOuter, typeof(MProcessoBase), "nrSequencia")]
	[Serializable()]
	public class MADTAdiantamentoLancamento : MADTAdiantamentoLancamentoBase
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
        /// DataReference para MClienteBase campo dsNome
        /// </summary>
        [DataReference(typeof(MClienteBase), "dsNome")]
        public string dsCliente
        {
            get; set;
        }
     
        /// <summary>
        /// DataReference para MCLIContratoBase campo dsTitulo
        /// </summary>
        [DataReference(typeof(MCLIContratoBase), "dsTitulo")]
        public string dsContrato
        {
            get; set;
        }
        
        /// <summary>
        /// DataReference para MProcessoBase campo dsTitulo
        /// </summary>
        [DataReference(typeof(MProcessoBase), "dsTitulo")]
        public string dsProcesso
        {
            get; set;
        }

        /// <summary>
        /// A decimal with no counterpart in the base entry, marked NoAutoDataLayerFill.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlSaldo
        {
            get; set;
        }

        /// <summary>
        /// Builds "key - description". For example, nrOrigem equal to the Contrato value with
        /// nrChave 15 gives "15 - " followed by dsContrato, and a null description leaves just "15
        /// - ". Any nrOrigem that matches none of Cliente, Contrato or Caso returns an empty
        /// string.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsClienteContratoCaso
        {
            get 
            {
                if (this.nrOrigem == (int)eFATClienteContratoCaso.Cliente)
                    return this.nrChave.ToString() + " - " + this.dsCliente;
                else if (this.nrOrigem == (int)eFATClienteContratoCaso.Contrato)
                    return this.nrChave.ToString() + " - " + this.dsContrato;
                else if (this.nrOrigem == (int)eFATClienteContratoCaso.Caso)
                    return this.nrChave.ToString() + " - " + this.dsProcesso;

                return string.Empty;
            }
        }

    }
}
