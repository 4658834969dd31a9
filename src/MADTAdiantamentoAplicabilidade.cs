/*
 * Adds display columns to an advance applicability row by declaring three left outer joins, to
 * client, contract and process, on cdCliente, cdContrato and cdProcesso. Each joined type supplies
 * a number and a title or name through the DataReference properties below, so each of the three
 * keys gets a readable number and description.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;


namespace TORMETO.LawOffice.Messages
{

	[JoinAttribute(typeof(MADTAdiantamentoAplicabilidade), "cdCliente", JoinType.LeftOuter, typeof(MClienteBase), "cdCliente")]
	[JoinAttribute(typeof(MADTAdiantamentoAplicabilidade), "cdContrato", JoinType.LeftOuter, typeof(MCLIContratoBase), "cdContrato")]
	[JoinAttribute(typeof(MADTAdiantamentoAplicabilidade), "cdProcesso", JoinType.LeftOuter, typeof(MProcessoBaseNumeroExterno), "cdProcesso")]
	[Serializable()]
	public class MADTAdiantamentoAplicabilidade : MADTAdiantamentoAplicabilidadeBase
	{
        [DataReference(typeof(MClienteBase), "nrCliente")]
		public int nrCliente
        {
			get; set;
		}

        [DataReference(typeof(MCLIContratoBase), "nrContrato")]
        public int nrContrato
        {
            get; set;
        }

        /// <summary>
        /// The process number comes from MProcessoBaseNumeroExterno's nrSequencia, and its title
        /// from the same type's dsTitulo.
        /// </summary>
        [DataReference(typeof(MProcessoBaseNumeroExterno), "nrSequencia")]
        public int nrProcesso
        {
            get; set;
        }

        [DataReference(typeof(MClienteBase), "dsNome")]
        public string dsCliente
        {
            get; set;
        }

        [DataReference(typeof(MCLIContratoBase), "dsTitulo")]
        public string dsContrato
        {
            get; set;
        }

        [DataReference(typeof(MProcessoBaseNumeroExterno), "dsTitulo")]
        public string dsProcesso
        {
            get; set;
        }


    }
}
