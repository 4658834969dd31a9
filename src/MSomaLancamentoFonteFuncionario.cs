/*
 * Reads from TMONLancamentoFinanceiro only the employee payer-source code, amount, paid flag,
 * modality, approval state and inclusion date. It declares no key or other columns.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TMONLancamentoFinanceiro")]
	[Serializable]
	public class MSomaLancamentoFonteFuncionario : IMessage
    {
        #region Atributos
        /// <summary>
        /// MinValue marks a value that was not loaded, so a zero amount stays distinct from a
        /// missing one.
        /// </summary>
        private int _cdFontePagRecFuncionario = Int32.MinValue;
        private decimal _vlValorLancamento = decimal.MinValue;
        /// <summary>
        /// Defaults to false, so a row with no paid value reads as unpaid.
        /// </summary>
        private bool _inPago = false;
        /// <summary>
        /// Both enums start at None, which is what a default instance holds for modality and
        /// approval until a value is assigned.
        /// </summary>
        private ModalidadeDeLancamentoFinanceiro _nrModalidade = ModalidadeDeLancamentoFinanceiro.None;
        private AprovacaoLancamentoFinanceiro _nrAprovacao = AprovacaoLancamentoFinanceiro.None;
        private DateTime _dtInclusaoRegistro = DateTime.MinValue;

        #endregion

        #region Propriedades
        public int cdFontePagRecFuncionario
		{
            get { return _cdFontePagRecFuncionario; }
            set { _cdFontePagRecFuncionario = value; }
		}
		public decimal vlValorLancamento
		{
			get { return _vlValorLancamento; }
			set { _vlValorLancamento = value; }
		}
        public bool inPago
		{
            get { return _inPago; }
            set { _inPago = value; }
		}
        public ModalidadeDeLancamentoFinanceiro nrModalidade
        {
            get { return _nrModalidade; }
            set { _nrModalidade = value; }
        }
        public AprovacaoLancamentoFinanceiro nrAprovacao
        {
            get { return _nrAprovacao; }
            set { _nrAprovacao = value; }
        }
        public DateTime dtInclusaoRegistro
		{
            get { return _dtInclusaoRegistro; }
            set { _dtInclusaoRegistro = value; }
		}

		#endregion
	}
}
