// ************************************************************
// Projeto Generator - Classe gerada - APENAS MODIFICAR QUANDO FOR PARA RECRIAR
// Classe Wrapper da tabela TFATFechamentoTaxaCambio 
// gerado por Projetoj Auto Generator em: 11/09/2013 10:33:51
// ************************************************************
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Holds one row of TFATFechamentoTaxaCambio: an identity key, the cdFechamento also found in
    /// MFATFechamentoLancamento, a cdTaxaDeCambio key, a Moeda, and a dated vlCotacao, plus
    /// dsMoedaText computed from cdMoeda on each read.
    /// </summary>
    [Serializable]

    [DefaultTableNameAttribute("TFATFechamentoTaxaCambio")]

    public class MFATFechamentoTaxaCambio : IMessage
    {

		private int _cdFechamentoTaxaCambio = Int32.MinValue;

		[PrimaryKeyAttribute]
		[IdentityAttribute]
		public int cdFechamentoTaxaCambio
		{
			get { return _cdFechamentoTaxaCambio; }
			set { _cdFechamentoTaxaCambio = value; }
		}

        private int _cdFechamento = Int32.MinValue;

		public int cdFechamento
		{
			get { return _cdFechamento; }
			set { _cdFechamento = value; }
		}

        private int _cdTaxaDeCambio = Int32.MinValue;

		public int cdTaxaDeCambio
		{
			get { return _cdTaxaDeCambio; }
			set { _cdTaxaDeCambio = value; }
		}

		private Moeda _cdMoeda = Moeda.None;

		public Moeda cdMoeda
		{
			get { return _cdMoeda; }
			set { _cdMoeda = value; }
		}

		// Data Codigo ou Horario
        private DateTime _dtCotacao = DateTime.MinValue;

		public DateTime dtCotacao
		{
			get { return _dtCotacao; }
			set { _dtCotacao = value; }
		}

        /// <summary>
        /// Stays Decimal.MinValue until set. No rule here keeps it positive or ties it to dtCotacao
        /// or cdTaxaDeCambio.
        /// </summary>
        private decimal _vlCotacao = Decimal.MinValue;

		public decimal vlCotacao
		{
			get { return _vlCotacao; }
			set { _vlCotacao = value; }
		}

		[NoAutoDataLayerFillAttribute]
		public string dsMoedaText
		{
			// Passes typeof(Moeda) and the member name to BindListObject.Translate each time it is
			// read, with "None" on a fresh instance.
			get { return BindListObject.Translate(typeof(Moeda), cdMoeda.ToString()); }
		}

	}
}
