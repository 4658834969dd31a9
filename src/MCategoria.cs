/*
 * Holds one TCategoria row: hourly rate, currency, grouping flag, status and office, plus arrays
 * of employees and price table entries. dsHoraTrabalhada and nrMoedaText build display text from
 * nrMoeda through BindListObject.Translate. The nested comparer orders categories by
 * vlHoraTrabalhadaReal. Some fields are declared in later regions than the properties that use
 * them; _funcionarios, read near the top, is declared in the Mapa de Preços region.
 */
using System;
using System.Collections;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Collections.Generic;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[DefaultTableName("TCategoria")]
	public class MCategoria : IMessage
	{
		#region Private Variables
		private int _cdCategoria = int.MinValue;
		private string _dsNome;
        /// <summary>
        /// Both rates start at decimal.MinValue. A rate never set is printed as that large negative
        /// number by dsHoraTrabalhada, not as zero.
        /// </summary>
        private decimal _vlHoraTrabalhada = decimal.MinValue;
        private decimal _vlHoraTrabalhadaReal = decimal.MinValue;
    	private bool _inAgruparCategoria;
        private Moeda _nrMoeda = Moeda.Real;
		#endregion

        #region Private Class Definitions
        /// <summary>
        /// Compares y against x, which reverses the usual order, so a sort puts the highest
        /// vlHoraTrabalhadaReal first. For categories with rates 50 and 80, Compare(fifty, eighty)
        /// is positive, so the 80 category comes first. It sorts by vlHoraTrabalhadaReal, not
        /// vlHoraTrabalhada, and both arguments are cast to MCategoria, so any other type throws
        /// InvalidCastException.
        /// </summary>
        public class SortDescBy_vlHoraTrabalhada : IComparer
        {
            public int Compare(object x, object y)
            {
                return ((MCategoria)y).vlHoraTrabalhadaReal.CompareTo(((MCategoria)x).vlHoraTrabalhadaReal);
            }
        }
        #endregion

		#region Public Properties

		[PrimaryKey,Identity]
		public int cdCategoria
		{
			get {	return _cdCategoria;}
			set {	_cdCategoria = value;}
		}

        [NoAutoDataLayerFill]
        public MFuncionario[] funcionarios
        {
            get { return _funcionarios; }
            set { _funcionarios = value; }
        }

		public string dsNome
		{
			get { return _dsNome; }
			set { _dsNome = value; }
		}
		
        public bool inAgruparCategoria
		{
            get { return _inAgruparCategoria; }
            set { _inAgruparCategoria = value; }
		}

        public decimal vlHoraTrabalhada
        {
            get { return _vlHoraTrabalhada; }
            set { _vlHoraTrabalhada = value; }
        }

        [NoAutoDataLayerFill]
        public string dsHoraTrabalhada
        {
            get {
                // When a currency is set, the output is the nrMoeda name translated against
                // MoedaSigla, a space, the rate and a fixed suffix. Moeda.None falls back to a
                // literal "R$ " prefix. The format "#,##0.00" groups thousands with two decimals,
                // so 1234.5 gives 1,234.50 where the current culture groups with commas.
                if (nrMoeda != Moeda.None)
                    return string.Format("{0} {1:#,##0.00} (Valor Padrão)", BindListObject.Translate(typeof(MoedaSigla), nrMoeda.ToString()), vlHoraTrabalhada);
                else
                    return "R$ " + vlHoraTrabalhada.ToString("#,##0.00") + " (Valor Padrão)";
            }
        }

        [NoAutoDataLayerFill]
        public decimal vlHoraTrabalhadaReal
        {
            get { return _vlHoraTrabalhadaReal; }
            set { _vlHoraTrabalhadaReal = value; }
        }

        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        [NoAutoDataLayerFill]
        public string nrMoedaText
        {
            // Passes the nrMoeda name with typeof(Moeda), whereas dsHoraTrabalhada passes the same
            // name with typeof(MoedaSigla).
            get { return BindListObject.Translate(typeof(Moeda), nrMoeda.ToString()); }
        }
        #endregion

        #region  Ativação e Inativação

        /// <summary>
        /// Starts at SituacaoDaCategoria.None until a status is assigned.
        /// </summary>
        private SituacaoDaCategoria _nrSituacao = SituacaoDaCategoria.None;

        public SituacaoDaCategoria nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        #endregion

        #region Mapa de Preços

        private int _cdEscritorio = int.MinValue;
        private MTabelaPrecoCategoria[] _TabelaPrecoCategorias ;
        /// <summary>
        /// Backing field for the funcionarios property, which is declared earlier in the class.
        /// </summary>
        private MFuncionario[] _funcionarios;

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        [NoAutoDataLayerFill]
        public MTabelaPrecoCategoria[] TabelaPrecoCategorias
        {
            get { return _TabelaPrecoCategorias; }
            set { _TabelaPrecoCategorias = value; }
        }
		
        /// <summary>
        /// True only for a non-null array with one or more entries; null and empty both give false.
        /// </summary>
        public bool _hasTabelaPrecoCategorias
        {
            get { return (_TabelaPrecoCategorias != null && _TabelaPrecoCategorias.Length > 0); }
        }
		#endregion
    }
}
