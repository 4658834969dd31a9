/*
 * Maps TRESVendaCruzada rows, each tying an area to a client, contract or process for a
 * dtInicio–dtFinal range, with pctComissao and a type nrTipo. Names and numbers from MClienteBase,
 * MCLIContratoSimples and MProcessoSimples come through left joins on cdCliente, cdContrato and
 * cdProcesso. MRESVendaCruzadaEArea adds nrCliente, nrTipoPesquisado and an array of
 * MRESVendaCruzadaArea rows, and XmlInclude lets XmlSerializer handle it through a base reference.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.RES
{
	/// <summary>
	/// Descrição resumida de MRESVendaCruzada.
	/// </summary>
	[DefaultTableNameAttribute("TRESVendaCruzada")]
	[XmlInclude(typeof(MRESVendaCruzadaEArea))]
    [Join(typeof(MRESVendaCruzada), "cdCliente", JoinType.left, typeof(MClienteBase), "cdCliente")]
    [Join(typeof(MRESVendaCruzada), "cdContrato", JoinType.left, typeof(MCLIContratoSimples), "cdContrato")]
    [Join(typeof(MRESVendaCruzada), "cdProcesso", JoinType.left, typeof(MProcessoSimples), "cdProcesso")]
	[Serializable()]
	public class MRESVendaCruzada: IMessage
	{

        /// <summary>
        /// Defaults are set here because the auto-properties have no initialisers. Codes and
        /// pctComissao start at MinValue, both dates at DateTime.MinValue and nrTipo at
        /// eVendaCruzada.None. inTodas is left false and the strings null.
        /// </summary>
        public MRESVendaCruzada()
        {
            cdVendaCruzada = Int32.MinValue;
            cdArea = Int32.MinValue;
            cdCliente = Int32.MinValue;
            cdContrato = Int32.MinValue;
            cdProcesso = Int32.MinValue;
            dtInicio = DateTime.MinValue; 
            dtFinal = DateTime.MinValue; 
            pctComissao = Decimal.MinValue; 
            nrTipo = eVendaCruzada.None;
        }


		[PrimaryKeyAttribute]
		[IdentityAttribute]
        public int cdVendaCruzada { get; set; }
        public int cdArea { get; set; }
        public int cdCliente { get; set; }
        public int cdContrato { get; set; }
        public int cdProcesso { get; set; }
        public DateTime dtInicio { get; set; }
        public DateTime dtFinal { get; set; }
        public Boolean inTodas { get; set; }
        public Decimal pctComissao { get; set; }
        public eVendaCruzada nrTipo { get; set; }

        [DataReference(typeof(MClienteBase), "dsNome")]
        public string dsNome { get; set; }

        /// <summary>
        /// nrContrato and nrSequenciaProcesso are not set in the constructor, so they start at 0
        /// rather than Int32.MinValue.
        /// </summary>
        [DataReference(typeof(MCLIContratoSimples), "nrContrato")]
        public int nrContrato { get; set; }
        [DataReference(typeof(MCLIContratoSimples), "dsTitulo")]
        public string dsTitulo { get; set; }

        [DataReference(typeof(MProcessoSimples), "dsTitulo")]
        public string dsTituloProcesso { get; set; }
        [DataReference(typeof(MProcessoSimples), "nrSequencia")]
        public int nrSequenciaProcesso { get; set; }
        [DataReference(typeof(MProcesso), "nrInterno")]
        public string nrInterno { get; set; }
        [DataReference(typeof(MProcesso), "dsNomeRito")]
        public string dsNomeRito { get; set; }

    }


    [Serializable()]
    public class MRESVendaCruzadaEArea : MRESVendaCruzada
    {
        /// <summary>
        /// Both members are marked NoAutoDataLayerFill and have no default, so VendasCruzadas is
        /// null until the caller assigns it.
        /// </summary>
        [NoAutoDataLayerFill]
        public MRESVendaCruzadaArea[] VendasCruzadas { get; set; }

        [NoAutoDataLayerFill]
        public eVendaCruzada nrTipoPesquisado { get;set;}

        [DataReference(typeof(MClienteBase), "nrCliente")]
        public int nrCliente { get; set; }
    }
}
