/*
 * Describes a fees note and its service items as XML: XmlSerializer writes each property under the
 * element name in its XmlElement attribute, and the note's itensNota list adds one ItensTransacao
 * element per item. Both classes only hold values, and nothing here derives counts or totals from
 * the items, so the caller sets qtdItensNota and the header amounts itself. Money and quantity
 * properties keep the raw double in a private field and round it on every read, so serialized
 * output carries the rounded value while the stored value stays as assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.IntegracaoSapiens
{
	[Serializable]
	public class SapiensNotaHonorarios
	{
		/// <summary>
		/// Has no XmlElement attribute, so XmlSerializer writes it under its own property name,
		/// cdRegistroSapiens, unlike the coded element names around it.
		/// </summary>
		[Description("Codigo do registro da Nota")]
		public string cdRegistroSapiens { get; set; }

		[XmlElement("CODEMP")]
		[Description("Codigo da empresa")]
		public string codEmpresa { get; set; }

		[XmlElement("CODFIL")]
		[Description("Codigo da Filial")]
		public string codFilial { get; set; }

		/// <summary>
		/// DefaultValue does not assign anything; the property starts null like the other strings
		/// here.
		/// </summary>
		[XmlElement("CODSNF")]
		[Description("Codigo da serie da nota de honorarios")]
		[DefaultValue("NH")]
		public string nrAplicabilidade { get; set; }

		[XmlElement("NUMNFV")]
		[Description("Numero da nota de honorarios")]
		public int nrNota { get; set; }

		[XmlElement("TIPNFS")]
		[Description("Tipo da nota de honorarios")]
		public int tipoNotaHonorarios { get; set; }

		/// <summary>
		/// DefaultValue("") makes XmlSerializer omit the element when the value is an empty string,
		/// and a null string is omitted as well, so TNSSER appears only when it holds text.
		/// </summary>
		[XmlElement("TNSSER")]
		[Description("Transacao de faturamento para servicos")]
		[DefaultValue("")]
		public string codTransacaoParaServicos { get; set; }

		[XmlElement("DATEMI")]
		[Description("Data de emissao da nota de honorarios")]
		public DateTime dtEmissaoNota { get; set; }

		[XmlElement("CODCLI")]
		[Description("Codigo do cliente da nota de honorarios")]
		public string codCliente { get; set; }

		[XmlElement("CODCPG")]
		[Description("Codigo da condicao de pagamento da nota de honorarios")]
		[DefaultValue("")]
		public string codPagamento { get; set; }

		/// <summary>
		/// Nothing here ties this count to itensNota.Count.
		/// </summary>
		[XmlElement("QTDITS")]
		[Description("Quantidade de itens de servicos da nota")]
		public int qtdItensNota { get; set; }

		/// <summary>
		/// The header VLRBIR is set by the caller; no code here adds up the items' vlBaseIRRF.
		/// </summary>
		private double _vlTotalNota = 0;
		/// <summary>
		/// The getter casts to decimal and rounds to 2 places with Math.Round's default to-even
		/// rule: 10.125 reads as 10.12, while 10.135 reads as 10.14. The cast throws
		/// OverflowException for NaN, infinities or magnitudes beyond decimal's range.
		/// </summary>
		[XmlElement("VLRBIR")]
		[Description("Soma dos valores base do IRRF dos itens de servico")]
		public double vlTotalNota { get { return (double)Math.Round((decimal)_vlTotalNota, 2); } set { _vlTotalNota = value; } }

		/// <summary>
		/// vlLiquidoFinanceiroNota reads this getter, so VLRLIQ and VLRFIN always serialize to the
		/// same rounded number.
		/// </summary>
		private double _vlLiquidoNota = 0;
		[XmlElement("VLRLIQ")]
		[Description("Total liquido da nota de honorarios")]
		public double vlLiquidoNota { get { return (double)Math.Round((decimal)_vlLiquidoNota, 2); } set { _vlLiquidoNota = value; } }

		/// <summary>
		/// This property only mirrors vlLiquidoNota as already rounded. Its setter does nothing and
		/// is there because XmlSerializer writes only read-write properties.
		/// </summary>
		[XmlElement("VLRFIN")]
		[Description("Valor liquido da nota de honorarios para o financeiro")]
		public double vlLiquidoFinanceiroNota { get { return vlLiquidoNota; } set { } }

		/// <summary>
		/// The three NFSe fields are plain strings, so DATAUT is written exactly as the caller
		/// formatted it, unlike the DateTime in DATEMI.
		/// </summary>
		[XmlElement("NUMNFS")]
		public string NumeroNFSe { get; set; }

		[XmlElement("CODVER")]
		public string CodigoNFSe { get; set; }

		[XmlElement("DATAUT")]
		public string DataEmissaoNFSe { get; set; }

		/// <summary>
		/// XmlElement on a list makes XmlSerializer write each item as its own ItensTransacao
		/// element directly inside the note, with no wrapping collection element; a null list
		/// writes nothing.
		/// </summary>
		[XmlElement("ItensTransacao")]
		public List<SapiensItemNotaHonorarios> itensNota { get; set; }
	}
	/// <summary>
	/// One service line of the note. It repeats the note's CODEMP, CODFIL, CODSNF, NUMNFV and
	/// TNSSER elements, so each ItensTransacao element carries the note's key on its own; nothing
	/// copies them from the header.
	/// </summary>
	public class SapiensItemNotaHonorarios
	{
		[Description("Codigo do registro da Nota")]
		public string cdRegistroSapiens { get; set; }

		[XmlElement("CODEMP")]
		[Description("Codigo da empresa")]
		public string codEmpresa { get; set; }

		[XmlElement("CODFIL")]
		[Description("Codigo da Filial")]
		public string codFilial { get; set; }

		[XmlElement("CODSNF")]
		[Description("Codigo da serie da nota de honorarios")]
		[DefaultValue("NH")]
		public string nrAplicabilidade { get; set; }

		[XmlElement("NUMNFV")]
		[Description("Numero da nota de honorarios")]
		public int nrNota { get; set; }

		[XmlElement("SEQISV")]
		[Description("Sequencia do item na nota de honorarios")]
		public int nrSequenciaItem { get; set; }

		[XmlElement("TNSSER")]
		[Description("Transacao de faturamento para servicos")]
		[DefaultValue("")]
		public string codTransacaoParaServicos { get; set; }

		[XmlElement("CODSER")]
		[Description("Codigo do servico da nota de honorarios")]
		[DefaultValue("1")]
		public string codServicosNota { get; set; }

		/// <summary>
		/// Quantity is rounded to 5 decimal places instead of 2, so 1.234567 reads as 1.23457.
		/// </summary>
		private double _qtdFaturadaServico = 0;
		[XmlElement("QTDFAT")]
		[Description("Quantidade faturada do servico na nota de honorarios")]
		public double qtdFaturadaServico { get { return (double)Math.Round((decimal)_qtdFaturadaServico, 5); } set { _qtdFaturadaServico = value; } }

		private double _vlUnitario = 0;
		[XmlElement("PREUNI")]
		[Description("Preco unitario do servico na nota de honorarios")]
		[DefaultValue(null)]
		public double vlUnitario { get { return (double)Math.Round((decimal)_vlUnitario, 2); } set { _vlUnitario = value; } }

		[XmlElement("CODCCU")]
		[Description("Código do centro de custos")]
		[DefaultValue("")]
		public string codCentroCusto { get; set; }

		private double _vlLancamentoNota = 0;
		[XmlElement("VLRBRU")]
		[Description("Valor bruto do servico da nota de honorarios")]
		public double vlLancamentoNota { get { return (double)Math.Round((decimal)_vlLancamentoNota, 2); } set { _vlLancamentoNota = value; } }

		private double _vlDescontoLancamento = 0;
		[XmlElement("VLRDSC")]
		[Description("Valor do desconto do servico da nota de honorarios")]
		public double vlDescontoLancamento { get { return (double)Math.Round((decimal)_vlDescontoLancamento, 2); } set { _vlDescontoLancamento = value; } }

		private double _vlBaseIRRF = 0;
		[XmlElement("VLRBIR")]
		[Description("Valor base IRRF")]
		public double vlBaseIRRF { get { return (double)Math.Round((decimal)_vlBaseIRRF, 2); } set { _vlBaseIRRF = value; } }

		private double _vlIRRF = 0;
		private double _vlServico = 0;
		[XmlElement("VLRLSE")]
		[Description("Valor do servico")]
		public double vlServico { get { return (double)Math.Round((decimal)_vlServico, 2); } set { _vlServico = value; } }

		private double _vlLiquidoLancamento = 0;
		[XmlElement("VLRLIQ")]
		[Description("Total liquido do item do servico fiscal")]
		public double vlLiquidoLancamento { get { return (double)Math.Round((decimal)_vlLiquidoLancamento, 2); } set { _vlLiquidoLancamento = value; } }

		/// <summary>
		/// This property mirrors the rounded vlLiquidoLancamento. Its setter does nothing and is
		/// there because XmlSerializer writes only read-write properties.
		/// </summary>
		[XmlElement("VLRFIN")]
		[Description("Valor do item valido para o financeiro")]
		public double vlLiquidoFinanceiro { get { return vlLiquidoLancamento; } set { } }
	}
}
