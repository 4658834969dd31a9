using System;
using TORMETO.Framework.Data;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Mensagem com as informações do funcionário do lançamento financeiro
	///</summary>
	[Serializable()]
	public class  MMONLancamentoFinanceiroParaFuncionarioRecorrente : MMONLancamentoFinanceiroParaFuncionario , IMONLancamentoRecorrente, ICloneable, IMONLancamentoIndividual
	{	
		/// <summary>
		/// <para>Indica se o lançamento financeiro excluído.</para>
		/// <para>Enumerations:</para>		
		/// <para>true - Excluído;false - Não excluído.</para>
		///</summary>
		[NoAutoDataLayerFill()]
		public bool inExcluido
		{
			// Marks this entry as deleted. It only sits on the message, because
			// NoAutoDataLayerFill keeps the data layer from filling it.
			get { return _inExcluido; }
			set { _inExcluido = value; }
		}		
		
		/// <summary>
		/// <para>Número de série do lançamento financeiro.</para>
		///</summary>
		[NoAutoDataLayerFill()]
		public Int32 nrSerie
		{
			// Int32.MinValue (the field default) means no series number has been given.
			get { return _nrSerie; }
			set { _nrSerie = value; }
		}		
		
		/// <summary>
		/// <para>Flag que indica o tipo de aprovação do(s) registro(s) independente(s) de um movimento em série.</para>
		///</summary>
		public AprovacaoSerieLancamentos nrAprovacaoSerie
		{
			get { return _nrAprovacaoSerie; }
			set { _nrAprovacaoSerie = value; }
		}		
		
		/// <summary>
		/// <para>Número de série maximo do lançamento financeiro.</para>
		///</summary>
		public Int32 nrSerieMax
		{
			// Starts as Int32.MinValue, meaning not set. Check for that value before using it as
			// an upper bound.
			get { return _nrSerieMax; }
			set { _nrSerieMax = value; }
		}		
		
		/// <summary>
		/// <para>Frequência de um lançamento recorrente.</para>
		///</summary>
		public FrequenciaLancamento nrFrequencia
		{
			get { return _nrFrequencia; }
			set { _nrFrequencia = value; }
		}		
		
		/// <summary>
		/// <para>Número de série associado ao lançamento atual.</para>
		///</summary>
		[NoAutoDataLayerFill()]
		public Int32 nrSerieAtual
		{
			get
			{
				// Zero, negatives and the Int32.MinValue default all count as not yet known. Any
				// of them makes the getter call the helper.
				if (this._nrSerieAtual != int.MinValue && this._nrSerieAtual > 0)
				{
					return this._nrSerieAtual;
				}

				// The field is read again after the helper runs, so the getter returns whatever
				// the helper left there. If the helper sets nothing valid, every later read calls
				// it again.
				MMONLancamentoFinanceiroHelper.DeterminaSerieAtual(this);
				return this._nrSerieAtual;
			}
			set { _nrSerieAtual = value; }
		}


        /// <summary>
        /// Unlike the series fields, this code starts at 0, not at Int32.MinValue.
        /// </summary>
        [NoAutoDataLayerFill()]
        public Int32 cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        /// <summary>
        /// Lista das alocações de Centro de Custo do Lançamento Financeiro para o Funcionario.
        /// </summary>
        [NoAutoDataLayerFill()]
        public TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao[] AlocacoesCentroCusto
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._AlocacoesCentroCusto;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this._AlocacoesCentroCusto = value;
            }
        }

        [NoAutoDataLayerFill()]
        public int[] nrSeriesFiltrados
        {
            // This property has no setter. The array stays null unless the field is set some other
            // way.
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._nrSeriesFiltrados;
            }
        }

        [NoAutoDataLayerFill()]
        public bool nrSeriesFiltradosDevemSumir
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._nrSeriesFiltradosDevemSumir;
            }
        }


		/// <summary>
		/// Exceções do lançamento recorrente
		/// </summary>
		public MMONExcecaoLancamentoRecorrente[] Excecoes
		{
			[System.Diagnostics.DebuggerStepThrough()]
			get
			{
				return this._Excecoes;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set
			{
				this._Excecoes = value;
			}
		}

        /// <summary>
        /// Detalhamento do lançamento financeiro proprietário da classe.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MMONLancamentoFinanceiroSimples LancamentoRecorrente
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._LancamentoRecorrente;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this._LancamentoRecorrente = value;
            }
        }

        private MMONExcecaoLancamentoRecorrente[] _Excecoes;
        private bool _inExcluido;
        private MMONLancamentoFinanceiroSimples _LancamentoRecorrente;
        private Int32 _cdCategoriaLancamento;
        private TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao[] _AlocacoesCentroCusto;
        private int[] _nrSeriesFiltrados;
        private bool _nrSeriesFiltradosDevemSumir;
        /// <summary>
        /// Int32.MinValue is the "not filled" marker that the nrSerieAtual getter checks for.
        /// </summary>
        private Int32 _nrSerieAtual = int.MinValue;
		private Int32 _nrSerieMax = int.MinValue;
		private AprovacaoSerieLancamentos _nrAprovacaoSerie = AprovacaoSerieLancamentos.None;
		private FrequenciaLancamento _nrFrequencia = FrequenciaLancamento.None;
		private Int32 _nrSerie = int.MinValue;
	}
}
