namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
	using TORMETO.Framework.Data;
	using TORMETO.Framework;

	//##CodGenCustomUsingStart
	//##CodGenCustomUsingEnd

	//##CodGenCustomNamespaceStart
	//##CodGenCustomNamespaceEnd
	/// <summary>
	/// <para>Definição da Mensagem:	MMONFechamentoOnlineValorFixo</para>
	/// <para>Descrição Mensagem	: None</para>
	/// </summary>
	public class MMONFechamentoOnlineValorFixo : MMONFechamentoOnlineEvento
	{
		#region Variáveis Locais
		//##VariaveisLocaisStart
		//##VariaveisLocaisEnd
		#endregion Variáveis Locais
		#region Construtores

		/// <summary>Contrutor</summary>
		public MMONFechamentoOnlineValorFixo():base()
		{
			//##PersontalizacaoConstrutorStart
			//##PersontalizacaoConstrutorEnd
		}
		#endregion Construtores
		#region Propriedades Publicas

		//##PropriedadesPublicasStart
		//##PropriedadesPublicasEnd

		#endregion Propriedades Publicas
		#region Metodos Publicos

		//##MetodosPublicosStart
		//##MetodosPublicosEnd

		#endregion Metodos Publicos
		#region Metodos Privados

		//##MetodosPrivadosStart
		//##MetodosPrivadosEnd

		#endregion Metodos Privados
	}

	/// <summary>
	/// <para>Definição da Mensagem:	MMONFechamentoOnlineCobrancaEventual</para>
	/// <para>Descrição Mensagem	: None</para>
	/// </summary>
	[Serializable()]	
	[JoinAttribute(typeof(MMONFechamentoOnlineCobrancaEventual), "cdTituloCobranca", JoinType.Inner, typeof(MTituloCobranca), "cdTituloCobranca")]
	public class MMONFechamentoOnlineCobrancaEventual : MMONFechamentoOnlineEvento
	{
		#region Variáveis Locais
		/// <summary>
		/// int.MinValue marks an unset id, as in the other fields here.
		/// </summary>
		private int _cdCompromissoOrigem = int.MinValue;
		/// <summary>
		/// int.MinValue until loaded. The inner join on cdTituloCobranca means only rows with a
		/// matching title are returned.
		/// </summary>
		private int _cdTituloCobranca = int.MinValue;
		/// <summary>
		/// Filled from MTituloCobranca.dsTitulo through the join, and null when it is not loaded.
		/// </summary>
		private string _dsTituloCobranca;

		//##VariaveisLocaisStart
		//##VariaveisLocaisEnd
		#endregion Variáveis Locais
		#region Construtores

		/// <summary>Contrutor</summary>
		public MMONFechamentoOnlineCobrancaEventual():base()
		{
			//##PersontalizacaoConstrutorStart
			//##PersontalizacaoConstrutorEnd
		}
		#endregion Construtores
		#region Propriedades Publicas
		/// <summary>
		/// <para>Definição do Campo:cdCompromissoOrigem</para>
		/// <para>Tipo do Dado: System.Int32</para>
		/// <para>Tipo SQL: int</para>
		/// </summary>
		public int cdCompromissoOrigem
		{
			get{ return _cdCompromissoOrigem; }
			set{ _cdCompromissoOrigem = value; }
		}

		/// <summary>
		/// <para>Definição do Campo:cdTituloCobranca</para>
		/// <para>Tipo do Dado: System.Int32</para>
		/// <para>Tipo SQL: int</para>
		/// </summary>
		public int cdTituloCobranca
		{//##PropriedadeRegiao_cdTituloCobranca_Start
			get{ return _cdTituloCobranca; }
			set{ _cdTituloCobranca = value; }
			//##PropriedadeRegiao_cdTituloCobranca_End
		}

		/// <summary>
		/// <para>Definição do Campo:dsTituloCobranca</para>
		/// <para>Tipo do Dado: System.String</para>
		/// <para>Tipo SQL: varchar(200)</para>
		/// </summary>
		[DataReferenceAttribute(typeof(MTituloCobranca), "dsTitulo")]
		public string dsTituloCobranca
		{
			get{ return _dsTituloCobranca; }
			set{ _dsTituloCobranca = value; }
		}
		#endregion Propriedades Publicas
		#region Metodos Publicos

		//##MetodosPublicosStart
		//##MetodosPublicosEnd

		#endregion Metodos Publicos
		#region Metodos Privados

		//##MetodosPrivadosStart
		//##MetodosPrivadosEnd

		#endregion Metodos Privados
	}
	/// <summary>
	/// <para>Definição da Mensagem:	MMONFechamentoOnlineCobrancaEventualTitulo</para>
	/// <para>Descrição Mensagem	: None</para>
	/// </summary>
	[Serializable()]
	[JoinAttribute(typeof(MMONFechamentoOnlineCobrancaEventualTitulo), "cdRegraDeCobranca", JoinType.Left, typeof(MRegraDeCobranca), "cdRegraDeCobranca")]
	[JoinAttribute(typeof(MRegraDeCobranca), "cdRegraDeCobranca", JoinType.Inner, typeof(MRegraDeCobrancaEventual), "cdRegraDeCobranca")]
	public class MMONFechamentoOnlineCobrancaEventualTitulo : MMONFechamentoOnlineEventoFechado, ICloneable
	{
		#region Variáveis Locais
		private int _cdCompromissoOrigem = int.MinValue;
		private int _cdTituloCobranca = int.MinValue;
		/// <summary>
		/// None marks a charge type that was not loaded. The Text property relies on it to return
		/// empty text.
		/// </summary>
		private TipoEventoDeCobranca _nrTipoCobrancaEvento = TipoEventoDeCobranca.None;
		/// <summary>
		/// None marks a rule type not loaded. With the left join to the rule, a title without a
		/// rule may keep this value.
		/// </summary>
		private TipoRegraCobrancaEventual _nrTipoRegraCobrancaEventual = TipoRegraCobrancaEventual.None;
		/// <summary>
		/// This stays null until assigned. It is marked NoAutoDataLayerFill, so loading from the
		/// database never fills it, and callers must check for null.
		/// </summary>
		private MMONFechamentoOnlineEventoFechado[] _fechamentos;

		//##VariaveisLocaisStart
		//##VariaveisLocaisEnd
		#endregion Variáveis Locais
		#region Construtores

		/// <summary>Contrutor</summary>
		public MMONFechamentoOnlineCobrancaEventualTitulo():base()
		{
			//##PersontalizacaoConstrutorStart
			//##PersontalizacaoConstrutorEnd
		}
		#endregion Construtores
		#region Propriedades Publicas
		/// <summary>
		/// <para>Definição do Campo:cdCompromissoOrigem</para>
		/// <para>Tipo do Dado: System.Int32</para>
		/// <para>Tipo SQL: int</para>
		/// </summary>
		public int cdCompromissoOrigem
		{
			get{ return _cdCompromissoOrigem; }
			set{ _cdCompromissoOrigem = value; }
		}

		/// <summary>
		/// <para>Definição do Campo:cdTituloCobranca</para>
		/// <para>Tipo do Dado: System.Int32</para>
		/// <para>Tipo SQL: int</para>
		/// </summary>
		public int cdTituloCobranca
		{//##PropriedadeRegiao_cdTituloCobranca_Start
			get{ return _cdTituloCobranca; }
			set{ _cdTituloCobranca = value; }
			//##PropriedadeRegiao_cdTituloCobranca_End
		}

		/// <summary>
		/// <para>Definição do Campo:nrTipoCobrancaEvento</para>
		/// <para>Tipo do Dado: TORMETO.LawOffice.Messages.TipoEventoDeCobranca</para>
		/// <para>Tipo SQL: numeric</para>
		/// </summary>
		[DataReferenceAttribute(typeof(MTituloCobranca), "nrTipoCobrancaEvento")]
		public TipoEventoDeCobranca nrTipoCobrancaEvento
		{
			get{ return _nrTipoCobrancaEvento; }
			set{ _nrTipoCobrancaEvento = value; }
		}
		/// <summary>
		/// <para>Definição do Campo:nrTipoCobrancaEventoText</para>
		/// <para>Tipo do Dado: System.String</para>
		/// <para>Tipo SQL: varchar(300)</para>
		/// </summary>
		[NoAutoDataLayerFillAttribute()]
		public string nrTipoCobrancaEventoText
		{
			get
			{
				// The unset value None shows as empty text instead of being sent to Translate.
				if (nrTipoCobrancaEvento == TipoEventoDeCobranca.None)
				{
					return "";
				}
				else
				{
					// Translate receives the enum member name from ToString(). A numeric value
					// with no named member is passed as its digits.
					return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoEventoDeCobranca), nrTipoCobrancaEvento.ToString());
				}
			}
		}
		
		/// <summary>
		/// <para>Definição do Campo:nrTipoRegraCobrancaEventual</para>
		/// <para>Tipo do Dado: TORMETO.LawOffice.Messages.TipoRegraCobrancaEventual</para>
		/// <para>Tipo SQL: int</para>
		/// </summary>
		[DataReferenceAttribute(typeof(MRegraDeCobrancaEventual), "nrTipoRegraCobrancaEventual")]
		public TipoRegraCobrancaEventual nrTipoRegraCobrancaEventual
		{
			get{ return _nrTipoRegraCobrancaEventual; }
			set{ _nrTipoRegraCobrancaEventual = value; }
		}
		/// <summary>
		/// <para>Definição do Campo:nrTipoRegraCobrancaEventualText</para>
		/// <para>Tipo do Dado: System.String</para>
		/// <para>Tipo SQL: varchar(300)</para>
		/// </summary>
		[NoAutoDataLayerFillAttribute()]
		public string nrTipoRegraCobrancaEventualText
		{
			get
			{
				// As with the charge type, None yields empty text and is not translated.
				if (nrTipoRegraCobrancaEventual == TipoRegraCobrancaEventual.None)
				{
					return "";
				}
				else
				{
					// The rule type name is translated through the TipoRegraCobrancaEventual enum
					// type.
					return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(TipoRegraCobrancaEventual), nrTipoRegraCobrancaEventual.ToString());
				}
			}
		}
	
		/// <summary>
		/// <para>Definição do Campo:Fechamentos</para>
		/// <para>Tipo do Dado: TORMETO.LawOffice.Messages.MMONFechamentoOnlineEventoFechado[]</para>
		/// </summary>
		[NoAutoDataLayerFillAttribute()]
		public MMONFechamentoOnlineEventoFechado[] Fechamentos
		{//##PropriedadeRegiao_Fechamentos_Start
			get{ return _fechamentos; }
			set{ _fechamentos = value; }
			//##PropriedadeRegiao_Fechamentos_End
		}
		#endregion Propriedades Publicas
		#region Metodos Publicos

		//##MetodosPublicosStart
		/// <returns><para>Tipo: object</para> <para>Descrição: None</para></returns>
		public object Clone()
		{//##DocMetClone_Start
			// MemberwiseClone makes a shallow copy. The clone shares the same Fechamentos array
			// instance, so replacing an element through one object is seen through the other.
			// Assigning a new array to one object does not affect the other.
			return this.MemberwiseClone();
			//##DocMetClone_End
		}
		//##MetodosPublicosEnd

		#endregion Metodos Publicos
		#region Metodos Privados

		//##MetodosPrivadosStart
		//##MetodosPrivadosEnd

		#endregion Metodos Privados
	}
	
	/// <summary>
	/// <para>Definição da Mensagem:	MMONFechamentoOnlineValorFixoMensal</para>
	/// <para>Descrição Mensagem	: None</para>
	/// </summary>
	[Serializable()]	
	public class MMONFechamentoOnlineValorFixoMensal : MMONFechamentoOnlineEvento
	{
		#region Variáveis Locais
		/// <summary>
		/// DateTime.MinValue marks an end date that has not been set.
		/// </summary>
		private System.DateTime _dtFimValor = System.DateTime.MinValue;
		/// <summary>
		/// Filled from MCliente.dsNome and null when it is not loaded.
		/// </summary>
		private string _dsNomeCliente;

		//##VariaveisLocaisStart
		//##VariaveisLocaisEnd
		#endregion Variáveis Locais
		#region Construtores

		/// <summary>Contrutor</summary>
		public MMONFechamentoOnlineValorFixoMensal():base()
		{
			//##PersontalizacaoConstrutorStart
			//##PersontalizacaoConstrutorEnd
		}
		#endregion Construtores
		#region Propriedades Publicas
		/// <summary>
		/// <para>Definição do Campo:dtFimValor</para>
		/// <para>Tipo do Dado: System.DateTime</para>
		/// <para>Tipo SQL: datetime</para>
		/// </summary>
		public System.DateTime dtFimValor
		{//##PropriedadeRegiao_dtFimValor_Start
			get{ return _dtFimValor; }
			set{ _dtFimValor = value; }
			//##PropriedadeRegiao_dtFimValor_End
		}
        /// <summary>
        /// <para>Definição do Campo:dsNomeCliente</para>
        /// <para>Tipo do Dado: System.String</para>
        /// <para>Tipo SQL: varchar(200)</para>
        /// </summary>
        [DataReferenceAttribute(typeof(MCliente), "dsNome")]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        /// <summary>
        /// <para>Definição do Campo:dsVerificacaoUnicidadeEventoDataClienteProcesso</para>
        /// Concatenação padrão de IdMesAno Cliente Processo usada para facilitar a verificação do usuário
        /// <para>Tipo do Dado: System.String</para>
        /// <para>Tipo SQL: varchar(200)</para>
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public string dsVerificacaoUnicidadeEventoDataClienteProcesso
        {//##PropriedadeRegiao_dsVerificacaoUnicidadeEventoDataClienteProcesso_Start
            get
            {
                // With a base closing set (not int.MinValue) this entry gets no key and returns an
                // empty string. The month, client and case are then not combined at all.
                if (cdFechamentoBase != int.MinValue)
                    return "";
                // This calls the same static builder as MMONFechamentoOnlineDataClienteProcesso. A
                // monthly fixed fee and a stored row for the same month, client and case then give
                // identical strings that can be compared directly.
                return TORMETO.LawOffice.Messages.MMONFechamentoOnlineDataClienteProcesso.ObtemCombinacao(this.dtInicioValor, this.cdCliente, this.cdProcesso);
            }
            //##PropriedadeRegiao_dsVerificacaoUnicidadeEventoDataClienteProcesso_End
        }
		#endregion Propriedades Publicas
		#region Metodos Publicos

		//##MetodosPublicosStart
		/// <summary>
		/// <para>Definição da Classe:	SortAscBy_DataInicio</para>
		/// <para>Descrição Classe	: None</para>
		/// </summary>
		public class SortAscBy_DataInicio : System.Collections.IComparer
		{//##ClasseSortAscBy_DataInicio_Start
			#region Classe
			#region Metodos Publicos
			//##MetodosPublicosClasseSortAscBy_DataInicioStart
			/// <param name="x"><para>Tipo: System.Object</para> <para>Descrição: None</para></param>
			/// <param name="y"><para>Tipo: System.Object</para> <para>Descrição: None</para></param>
			/// <returns><para>Tipo: System.Int32</para> <para>Descrição: None</para></returns>
			public int Compare(object x, object y)
			{//##DocMetCompare_Start
			    // Both arguments must be MMONFechamentoOnlineValorFixoMensal. Any other type makes
			    // the cast throw InvalidCastException. A null argument passes the cast but fails
			    // when its dtInicioValor is read.
			    MMONFechamentoOnlineValorFixoMensal cell = (MMONFechamentoOnlineValorFixoMensal)x;
				MMONFechamentoOnlineValorFixoMensal otherCell = (MMONFechamentoOnlineValorFixoMensal)y;
				// Sorts ascending by the full start date, time included, not by month alone.
				// Entries left at DateTime.MinValue sort first.
				return cell.dtInicioValor.CompareTo(otherCell.dtInicioValor);
			    //##DocMetCompare_End
			}
			//##MetodosPublicosClasseSortAscBy_DataInicioEnd
			#endregion Metodos Publicos
			#endregion Classe
		}//##ClasseSortAscBy_DataInicio_End
		//##MetodosPublicosEnd

		#endregion Metodos Publicos
		#region Metodos Privados

		//##MetodosPrivadosStart
		//##MetodosPrivadosEnd

		#endregion Metodos Privados
	}
	/// <summary>
	/// <para>Definição da Mensagem:	MMONFechamentoOnlineDataClienteProcesso</para>
	/// <para>Descrição Mensagem	: None</para>
	/// </summary>
	[DefaultTableName("TMONFechamentoOnline")]
	public class MMONFechamentoOnlineDataClienteProcesso : IMessage
	{
		#region Variáveis Locais
        /// <summary>
        /// int.MinValue marks no client. It still takes part in the key as "-2147483648".
        /// </summary>
        private int _cdCliente = int.MinValue;
        /// <summary>
        /// int.MinValue marks no case. It takes part in the key the same way as the client.
        /// </summary>
        private int _cdProcesso = int.MinValue;
		private int _cdRegraDeCobranca = int.MinValue;
		/// <summary>
		/// DateTime.MinValue marks no start date. The key then starts with the first day of year 1.
		/// </summary>
		private System.DateTime _dtInicioValor = System.DateTime.MinValue;
        

		//##VariaveisLocaisStart
		//##VariaveisLocaisEnd
		#endregion Variáveis Locais
		#region Construtores

		/// <summary>Contrutor</summary>
		public MMONFechamentoOnlineDataClienteProcesso():base()
		{
			//##PersontalizacaoConstrutorStart
			//##PersontalizacaoConstrutorEnd
		}
		#endregion Construtores
		#region Propriedades Publicas
        /// <summary>
        /// <para>Definição do Campo:cdCliente</para>
        /// <para>Tipo do Dado: System.Int32</para>
        /// <para>Tipo SQL: int</para>
        /// </summary>
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
		/// <summary>
		/// <para>Definição do Campo:cdProcesso</para>
		/// <para>Tipo do Dado: System.Int32</para>
		/// <para>Tipo SQL: int</para>
		/// </summary>
		public int cdProcesso
		{//##PropriedadeRegiao_cdProcesso_Start
			get{ return _cdProcesso; }
			set{ _cdProcesso = value; }
			//##PropriedadeRegiao_cdProcesso_End
		}

		/// <summary>
		/// <para>Definição do Campo:dtInicioValor</para>
		/// <para>Tipo do Dado: System.DateTime</para>
		/// <para>Tipo SQL: datetime</para>
		/// </summary>
		public System.DateTime dtInicioValor
		{//##PropriedadeRegiao_dtInicioValor_Start
			get{ return _dtInicioValor; }
			set{ _dtInicioValor = value; }
			//##PropriedadeRegiao_dtInicioValor_End
		}

		/// <summary>
		/// <para>Definição do Campo:cdRegraDeCobranca</para>
		/// <para>Tipo do Dado: System.Int32</para>
		/// <para>Tipo SQL: int</para>
		/// </summary>
		public int cdRegraDeCobranca
		{
			get{ return _cdRegraDeCobranca; }
			set{ _cdRegraDeCobranca = value; }
		}
		/// <summary>
		/// <para>Definição do Campo:dsVerificacaoUnicidadeEventoDataClienteProcesso</para>
		/// Concatenação padrão de IdMesAno Cliente Processo usada para facilitar a verificação do usuário
		/// <para>Tipo do Dado: System.String</para>
		/// <para>Tipo SQL: varchar(200)</para>
		/// </summary>
		[NoAutoDataLayerFillAttribute()]
		public string dsVerificacaoUnicidadeEventoDataClienteProcesso
		{//##PropriedadeRegiao_dsVerificacaoUnicidadeEventoDataClienteProcesso_Start
			get
            {
                // The key is computed on every read and never stored. Changing dtInicioValor,
                // cdCliente or cdProcesso changes it at once.
                return ObtemCombinacao(this.dtInicioValor, this.cdCliente, this.cdProcesso);
            }
			//##PropriedadeRegiao_dsVerificacaoUnicidadeEventoDataClienteProcesso_End
		}
		#endregion Propriedades Publicas
		#region Metodos Publicos

		//##MetodosPublicosStart
        public static string ObtemCombinacao(System.DateTime dtInicioValor, int cdCliente, int cdProcesso)
        {
            // Resets the date to the first day of its month and drops the time, so every date in
            // one month yields the same key. For example, 17 Mar 2014 15:30 and 3 Mar 2014 08:00
            // both become 1 Mar 2014 00:00. DateTime.MinValue is already the first of its month
            // and stays unchanged.
            dtInicioValor = new System.DateTime(dtInicioValor.Year, dtInicioValor.Month, 1);
            // The key is the month date in its default ToString form, then client and case joined
            // with "-". DateTime.ToString() follows the current culture, so keys match only when
            // built under the same culture. An unset id adds "-2147483648", which carries its own
            // minus sign.
            return dtInicioValor.ToString() + "-" + cdCliente.ToString() + "-" + cdProcesso.ToString();
        }
		//##MetodosPublicosEnd

		#endregion Metodos Publicos
		#region Metodos Privados

		//##MetodosPrivadosStart
		//##MetodosPrivadosEnd

		#endregion Metodos Privados
	}
	/// <summary>
	/// <para>Definição da Mensagem:	MMONFechamentoOnlineDataFechamentoBase</para>
	/// <para>Descrição Mensagem	: None</para>
	/// </summary>
	[DefaultTableName("TMONFechamentoOnline", "TMONFechamentoOnline2")]
	[JoinAttribute(typeof(MMONFechamentoOnlineDataFechamentoBase), "cdFechamentoBase", JoinType.Left, typeof(MMONFechamentoOnline), "cdFechamentoOnLine")]
	public class MMONFechamentoOnlineDataFechamentoBase : IMessage
	{
		#region Variáveis Locais
		/// <summary>
		/// int.MinValue marks no base closing. The left join to MMONFechamentoOnline keeps such
		/// rows.
		/// </summary>
		private int _cdFechamentoBase = int.MinValue;
		/// <summary>
		/// DateTime.MinValue marks no start date. Only its year and month reach the key.
		/// </summary>
		private System.DateTime _dtInicioValor = System.DateTime.MinValue;

		//##VariaveisLocaisStart
		//##VariaveisLocaisEnd
		#endregion Variáveis Locais
		#region Construtores

		/// <summary>Contrutor</summary>
		public MMONFechamentoOnlineDataFechamentoBase():base()
		{
			//##PersontalizacaoConstrutorStart
			//##PersontalizacaoConstrutorEnd
		}
		#endregion Construtores
		#region Propriedades Publicas
		/// <summary>
		/// <para>Definição do Campo:cdFechamentoBase</para>
		/// <para>Tipo do Dado: System.Int32</para>
		/// <para>Tipo SQL: int</para>
		/// </summary>
		public int cdFechamentoBase
		{//##PropriedadeRegiao_cdFechamentoBase_Start
			get{ return _cdFechamentoBase; }
			set{ _cdFechamentoBase = value; }
			//##PropriedadeRegiao_cdFechamentoBase_End
		}

		/// <summary>
		/// <para>Definição do Campo:dtInicioValor</para>
		/// <para>Tipo do Dado: System.DateTime</para>
		/// <para>Tipo SQL: datetime</para>
		/// </summary>
		public System.DateTime dtInicioValor
		{//##PropriedadeRegiao_dtInicioValor_Start
			get{ return _dtInicioValor; }
			set{ _dtInicioValor = value; }
			//##PropriedadeRegiao_dtInicioValor_End
		}
		/// <summary>
		/// <para>Definição do Campo:dsVerificacaoUnicidadeEventoDataFechamentoBase</para>
		/// Concatenação padrão de IdMesAno Cliente Processo usada para facilitar a verificação do usuário
		/// <para>Tipo do Dado: System.String</para>
		/// <para>Tipo SQL: varchar(200)</para>
		/// </summary>
		[NoAutoDataLayerFillAttribute()]
		public string dsVerificacaoUnicidadeEventoDataFechamentoBase
        {//##PropriedadeRegiao_dsVerificacaoUnicidadeEventoDataFechamentoBase_Start
            get
            {
                // The key is computed on every read from dtInicioValor and cdFechamentoBase, and
                // the data layer does not fill it.
                return ObtemCombinacao(this.dtInicioValor, this.cdFechamentoBase);
            }
            //##PropriedadeRegiao_dsVerificacaoUnicidadeEventoDataFechamentoBase_End
        }
        #endregion Propriedades Publicas
        #region Metodos Publicos

        //##MetodosPublicosStart
        public static string ObtemCombinacao(System.DateTime dtInicioValor, int cdFechamentoBase)
        {
            // Same monthly truncation as the client and case key, so all dates in one month share
            // a key for the same base closing.
            dtInicioValor = new System.DateTime(dtInicioValor.Year, dtInicioValor.Month, 1);
            // The key is the month date under the current culture, then "-" and the base closing
            // id. An unset cdFechamentoBase shows as int.MinValue.
            return dtInicioValor.ToString() + "-" + cdFechamentoBase.ToString();
        }
		//##MetodosPublicosEnd

		#endregion Metodos Publicos
		#region Metodos Privados

		//##MetodosPrivadosStart
		//##MetodosPrivadosEnd

		#endregion Metodos Privados
	}
}
