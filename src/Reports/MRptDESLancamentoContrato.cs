/*
 * The base class maps a TDESLancamentoContrato row, and the derived class adds names read through
 * left joins plus formatted labels for display. In the base class, the integer and decimal fields
 * start at MinValue to mean "not set".
 */
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages.Reports 
{
    [Serializable]
    [DefaultTableName("TDESLancamentoContrato")]
    public class MRptDESLancamentoContratoBase : TORMETO.Framework.IMessage
	{
		[PrimaryKey]
		[Identity]
		public int cdLancamentoContrato 
		{ 
			get { return _cdLancamentoContrato; }
			set { _cdLancamentoContrato = value; }
		}

		public int cdLancamento 
		{ 
			get { return _cdLancamento; }
			set { _cdLancamento = value; }
		}

		public int cdCliente 
		{ 
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

		public int cdContrato 
		{ 
			get { return _cdContrato; }
			set { _cdContrato = value; }
		}

		public int cdProcesso 
		{ 
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}

		public decimal pctDespesa
		{
			get { return _pctDespesa; }
			set { _pctDespesa = value; }
		}

		public decimal vlDespesa 
		{ 
			get { return _vlDespesa; }
			set { _vlDespesa = value; }
		}

		public int cdFechamento
		{ 
			get { return _cdFechamento; }
			set { _cdFechamento = value; }
		}

        /// <summary>
        /// The setter returns early when the new value equals the current one. Either way, the
        /// field ends up equal to the value given.
        /// </summary>
        public int cdCategoriaLancamento
        {
            get
            {
                return _cdCategoriaLancamento;
            }
            set
            {
                if (_cdCategoriaLancamento == value)
                {
                    return;
                }
                _cdCategoriaLancamento = value;
            }
        }

		private int _cdLancamentoContrato = int.MinValue;
		private int _cdLancamento = int.MinValue;
		private int _cdCliente = int.MinValue;
		private int _cdContrato = int.MinValue;
		private int _cdProcesso = int.MinValue;
		/// <summary>
		/// The percentage and amount also start at decimal.MinValue rather than zero, so an unset
		/// value can be told apart from a real 0.
		/// </summary>
		private decimal _pctDespesa = decimal.MinValue;
		private decimal _vlDespesa = decimal.MinValue;
		private int _cdFechamento = int.MinValue;
        private int _cdCategoriaLancamento = int.MinValue;
	}

	/// <summary>
	/// The joins are left joins, so an entry without a client, contract or case is still loaded,
	/// and its referenced fields keep their defaults.
	/// </summary>
	[Serializable]
    [Join(typeof(MDESLancamentoContrato), "cdCliente", JoinType.LeftJoin, typeof(MClienteBase), "cdCliente")]
    [Join(typeof(MDESLancamentoContrato), "cdContrato", JoinType.LeftJoin, typeof(MCLIContratoBase), "cdContrato")]
    [Join(typeof(MDESLancamentoContrato), "cdProcesso", JoinType.LeftJoin, typeof(MProcessoBaseNumeroExterno), "cdProcesso")]
    [Join(typeof(MDESLancamentoContrato), "cdCategoriaLancamento", JoinType.LeftJoin, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    public class MRptDESLancamentoContrato : MRptDESLancamentoContratoBase
    {
        [DataReference(typeof(MClienteBase), "dsNome")]
        public string dsCliente { get; set; }

        /// <summary>
        /// nrCliente, nrContrato and nrProcesso are auto-properties, so they start at 0 rather than
        /// int.MinValue. This is why the formatted getters test for both values.
        /// </summary>
        [DataReference(typeof(MClienteBase), "nrCliente")]
        public int nrCliente { get; set; }

        [DataReference(typeof(MCLIContratoBase), "dsTitulo")]
        public string dsContrato { get; set; }

        [DataReference(typeof(MCLIContratoBase), "nrContrato")]
        public int nrContrato { get; set; }

        [DataReference(typeof(MProcessoBaseNumeroExterno), "dsTitulo")]
        public string dsProcesso { get; set; }

        /// <summary>
        /// Filled from the nrSequencia column of MProcessoBaseNumeroExterno.
        /// </summary>
        [DataReference(typeof(MProcessoBaseNumeroExterno), "nrSequencia")]
        public int nrProcesso { get; set;  }

        /// <summary>
        /// Returns an empty string when no client number is set, the number alone when the name is
        /// empty, and otherwise a form such as "12 - Name".
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsClienteFormatado
        {
            get
            {
                if (nrCliente == int.MinValue || nrCliente == 0)
                {
                    return "";
                }
                else if (string.IsNullOrEmpty(dsCliente))
                {
                    return nrCliente.ToString();
                }
                return string.Format("{0} - {1}", nrCliente, dsCliente);
            }
        }

        /// <summary>
        /// Follows the same three cases as dsClienteFormatado, using the contract number and title.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsContratoFormatado
        {
            get
            {
                if (nrContrato == int.MinValue || nrContrato == 0)
                {
                    return "";
                }
                else if (string.IsNullOrEmpty(dsContrato))
                {
                    return nrContrato.ToString();
                }
                return string.Format("{0} - {1}", nrContrato, dsContrato);
            }
        }

        /// <summary>
        /// Follows the same three cases, using the case sequence number and title.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsProcessoFormatado
        {
            get
            {
                if (nrProcesso == int.MinValue || nrProcesso == 0)
                {
                    return "";
                }
                else if (string.IsNullOrEmpty(dsProcesso))
                {
                    return nrProcesso.ToString();
                }
                return string.Format("{0} - {1}", nrProcesso, dsProcesso);
            }
        }

        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
        public string dsCategoriaLancamento { get; set; }
    }
}	
