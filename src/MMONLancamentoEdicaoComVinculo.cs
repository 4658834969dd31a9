/*
 * Extends the financial-entry base with links to a client, a process and an area. It also adds
 * approval, modality and status flags. Two Join attributes left-join the entry table to MProcesso
 * on cdProcesso and to MClienteBase on cdCliente. DataReference properties then name the joined
 * columns they carry: the client's name and the process's internal number, external number and
 * title. The class stays abstract, and its status, approval and modality members are virtual so
 * subclasses can override them. Clone returns a member-wise copy of the whole message.
 */
namespace TORMETO.LawOffice.Messages
{
	#region Usings
	using System;

	using TORMETO.Framework;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;	
	#endregion

	[Serializable()]
	[Join( typeof( MMONLancamentoFinanceiro ), "cdProcesso", JoinType.LeftJoin, typeof( MProcesso ), "cdProcesso" )]	
	[Join( typeof( MMONLancamentoFinanceiro ), "cdCliente", JoinType.LeftJoin, typeof( MClienteBase ), "cdCliente" )]
    public abstract class MMONLancamentoEdicaoComVinculo : MMONLancamentoEdicao, IMONLancamentoAgrupamento, TORMETO.Framework.IMessage, ICloneable
    {
        #region Atributos
        
        /// <summary>
        /// The link codes use int.MinValue as their unset default, like the base class. This means
        /// an entry with no client or process keeps that marker in the key.
        /// </summary>
        private int _cdCliente = int.MinValue;								// cdCliente										
		private int _cdProcesso = int.MinValue;								// cdProcesso						
		private int _cdArea = int.MinValue;									// cdArea							
        private AprovacaoLancamentoFinanceiro _nrAprovacao = AprovacaoLancamentoFinanceiro.None;

		private string _dsNomeCliente = null;		
		private string _nrInterno = null;
		private string _dsNumeroExterno = null;
		private string _dsTitulo = null;
		/// <summary>
		/// The percentage starts at 0 rather than a MinValue marker. It carries
		/// NoAutoDataLayerFill, so it is not one of the columns named by the mapping attributes.
		/// </summary>
		private decimal _nrPorcentagem = 0;
		private int _cdPasta = int.MinValue;
		private bool _inLancamentoPrevisto = false;
		private bool _inPago = false;
		private bool _inCobrarDoCliente = false;
		private ModalidadeDeLancamentoFinanceiro _nrModalidade = ModalidadeDeLancamentoFinanceiro.None;
        #endregion


        #region Propriedades

        public int cdCliente
		{
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

		/// <summary>
		/// Maps to the dsNome column of MClienteBase, which is reached through the cdCliente join
		/// declared on the class.
		/// </summary>
		[DataReference( typeof( MClienteBase ), "dsNome" )]
		public string dsNomeCliente
		{
			get { return _dsNomeCliente; }
			set { _dsNomeCliente = value; }
		}
		
		public int cdProcesso
		{
			get { return _cdProcesso; }
			set { _cdProcesso = value; }
		}
				
		/// <summary>
		/// This and the next two properties take their columns from MProcesso through the
		/// cdProcesso join.
		/// </summary>
		[DataReference( typeof( MProcesso ), "nrInterno" )]			
		public string nrInterno
		{
			get { return _nrInterno; }
			set { _nrInterno = value; }
		}

		[DataReference( typeof( MProcesso ), "dsNumeroExterno" )]			
		public string dsNumeroExterno
		{
			get { return _dsNumeroExterno; }
			set { _dsNumeroExterno = value; }
		}

		[DataReference( typeof( MProcesso ), "dsTitulo" )]			
		public string dsTitulo
		{
			get { return _dsTitulo; }
			set { _dsTitulo = value; }
		}

		public int cdArea
		{
			get { return _cdArea; }
			set { _cdArea = value; }
		}

		[NoAutoDataLayerFill()]
		public decimal nrPorcentagem
		{
			get { return _nrPorcentagem; }
			set { _nrPorcentagem = value; }
		}

		[NoAutoDataLayerFill()]
		public int cdPasta
		{
			get { return _cdPasta; }
			set { _cdPasta = value; }
		}

		/// <summary>
		/// The status flags, approval and modality are virtual, so a subclass can replace how they
		/// are read or stored. Callers should use the properties rather than assume the backing
		/// fields hold the value.
		/// </summary>
		public virtual bool inLancamentoPrevisto
		{
			get { return _inLancamentoPrevisto; }
			set { _inLancamentoPrevisto = value; }
		}

		public virtual bool inPago
		{
			get { return _inPago; }
			set { _inPago = value; }
		}

		public virtual bool inCobrarDoCliente
		{
			get { return _inCobrarDoCliente; }
			set { _inCobrarDoCliente = value; }
		}

        public virtual AprovacaoLancamentoFinanceiro nrAprovacao
		{
			get { return _nrAprovacao; }
			set { _nrAprovacao = value; }
		}

		public virtual ModalidadeDeLancamentoFinanceiro nrModalidade
		{
			get { return _nrModalidade; }
			set { _nrModalidade = value; }
		}

		#endregion

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Value fields and strings end up independent in
        /// practice, but any reference-type member, including those of subclasses, is shared
        /// between the original and the copy.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
