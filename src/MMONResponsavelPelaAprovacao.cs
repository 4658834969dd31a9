using TORMETO.Framework;
namespace TORMETO.LawOffice.Messages{
	using System;

	using TORMETO.Framework.Windows.Forms;
	using TORMETO.Framework.Data;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	#region Organização dos usings no Visual Studio
//
	//Requisitos:
	//  1. Manter as referencias ordenadas em ordem alfabética, onde references do
	//     Framework devem ser as primeiras e references de todo o resto devem ser as últimas,
	//     exceto a referência ao namespace da própria DLL.
	//  2. Todos os namespaces devem estar indentados (conforme ilustrado no exemplo abaixo).
	//
	// using ...[8 espaços]
	//
	//          using TORMETO.Framework.x;
	//          using TORMETO.Framework.y;
	//              using TORMETO.Framework.z;  <-- indentado, fora da ordem alfabética
	//          using System;
	//          using System.Collections.Generic;
	//              using System.Drawing;   <-- indentado, fora da ordem alfabética
	//          using TORMETO.y.Data;           <-- fora do bloco de References do TORMETO.Framework
	//
	#endregion

	#pragma warning disable
	/// <summary>Define o responsável pela aprovação dos lançamentos de acordo com a área e a categoria do lançamento</summary>
	[Serializable()]//Para que os objetos não precisem de controles especiais durante serialização.
	[DefaultTableName("TMONResponsavelPelaAprovacao")]//Para mapear o nome da tabela diretamente ao objeto.
	[Join(typeof(MMONResponsavelPelaAprovacao), "cdCategoriaLancamento", JoinType.LeftJoin,
		typeof(MMONCategoriaLancamento),"cdCategoriaLancamento")]
	[Join(typeof(MMONResponsavelPelaAprovacao), "cdArea", JoinType.LeftJoin,
		typeof(MArea), "cdArea")]
	[Join(typeof(MMONResponsavelPelaAprovacao),"cdFuncionarioAprovador",JoinType.LeftJoin,typeof(MFuncionarioBase),"cdFuncionario")]
	public class MMONResponsavelPelaAprovacao: IMessage
	{
		/// <remarks>
		/// <para>Usa data Binding da classe DataBind do TORMETO</para>
		/// </remarks>
		/// <summary>Default constructor.</summary>
		public MMONResponsavelPelaAprovacao()
        {
		}

		#region Fields
		//Variáveis do membro
		private int _cdRegraAprovacao = int.MinValue;
		/// <summary>
		/// int.MinValue here means the rule applies to any category. dsNomeCategoria then shows
		/// "Qualquer categoria".
		/// </summary>
		private int _cdCategoriaLancamento = int.MinValue;
		/// <summary>
		/// int.MinValue here means the rule applies to any area. dsNomeArea then shows "Qualquer
		/// área".
		/// </summary>
		private int _cdArea = int.MinValue;
		/// <summary>
		/// The threshold starts at Decimal.MinValue. vlValorText only shows "Qualquer valor" for
		/// exactly zero, so an unset value is formatted as a large negative amount.
		/// </summary>
		private Decimal _vlValor = Decimal.MinValue;
		private int _cdFuncionarioAprovador = int.MinValue;
		private int _cdEscritorio = int.MinValue;
		/// <summary>
		/// Defaults to false, so a rule leaves grouped allocation dialogs out unless this is set.
		/// </summary>
		private bool _inAgrupamentoRateio;
		/// <summary>
		/// The mode decides whether the category and area names apply at all. Transferencia rules
		/// hide both.
		/// </summary>
		private ModalidadeRegraAprovacaoLancamento _nrModalidadeRegra = ModalidadeRegraAprovacaoLancamento.None;
		#endregion

		#region Properties
		//
		// Propriedades públicas
		//
		/// <summary>Código identificador do responsável pela aprovação.</summary>
		[PrimaryKey(), Identity()]
		public int cdRegraAprovacao{
			get{
				return _cdRegraAprovacao;
			}
			set{
				_cdRegraAprovacao = value;
			}
		} // fim da propriedade cdRegraAprovacao

		/// <summary>O código de categoria de lançamento onde o usuário deve ser notificado para efetuar a aprovação</summary>
		public int cdCategoriaLancamento{
			get{
				return _cdCategoriaLancamento;
			}
			set{
				_cdCategoriaLancamento = value;
			}
		} // fim da propriedade cdCategoriaLancamento

		/// <summary>
		/// Holds the joined category name. The getter may ignore it depending on the mode and on
		/// cdCategoriaLancamento.
		/// </summary>
		private string _dsNomeCategoria;
		/// <summary>Nome da categoria de lançamento onde o usuário deve ser notificado para efetuar a aprovação</summary>
		[DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
		public string dsNomeCategoria{
			// The checks run in order: a Transferencia rule returns null even when a category code
			// is set, and only then does an unset code give the "any" label.
			get {
				if (nrModalidadeRegra == ModalidadeRegraAprovacaoLancamento.Transferencia) {
					return null;
				}
				if (_cdCategoriaLancamento == int.MinValue) {
					return "Qualquer categoria";
				}
				return _dsNomeCategoria;
			}
			set{
				_dsNomeCategoria = value;
			}
		} // fim da propriedade dsNomeCategoria

		/// <summary>O código da área de onde o usuário deve ser notificado para efetuar a aprovação</summary>
		public int cdArea{
			get{
				return _cdArea;
			}
			set{
				_cdArea = value;
			}
		} // fim da propriedade cdArea

		/// <summary>
		/// Holds the joined area name; the getter may override it the same way as the category
		/// name.
		/// </summary>
		private string _dsNomeArea;
		/// <summary>Nome da área onde o usuário deve ser notificado para efetuar a aprovação</summary>
		[DataReference(typeof(MArea), "dsNome")]
		public string dsNomeArea{
			// Same order as for the category: Transferencia first returns null, then an unset area
			// returns "Qualquer área".
			get{
				if (nrModalidadeRegra == ModalidadeRegraAprovacaoLancamento.Transferencia) {
					return null;
				}
				if (_cdArea == int.MinValue) {
					return "Qualquer área";
				}
				return _dsNomeArea;
			}
			set{
				_dsNomeArea = value;
			}
		} // fim da propriedade dsNomeArea

		/// <summary>O valor da operação a partir do qual o usuário deve ser notificado para efetuar a aprovação</summary>
		public Decimal vlValor{
			get{
				return _vlValor;
			}
			set{
				_vlValor = value;
			}
		} // fim da propriedade vlValor

		/// <summary>Apenas informativo</summary>
		[NoAutoDataLayerFill]
		public string vlValorText {
			// Not persisted; built from vlValor each time it is read. Example: 1234.5 gives "R$
			// 1,234.50" with the current culture's separators.
			get{
				if(vlValor == Decimal.Zero){
					return "Qualquer valor";
				}
				return "R$ " + vlValor.ToString("#,##0.00");
			}
		} // fim da propriedade vlValorText

		/// <summary>O código do funcionário que deve ser notificado para efetuar a aprovação</summary>
		public int cdFuncionarioAprovador{
			get{
				return _cdFuncionarioAprovador;
			}
			set{
				_cdFuncionarioAprovador = value;
			}
		} // fim da propriedade cdFuncionarioAprovador

		/// <summary>
		/// Filled from the dsNome column of the joined MFuncionarioBase row. Because the join is a
		/// left join, it stays null when no employee matches.
		/// </summary>
		private string _dsNomeFuncionarioAprovador;
		/// <summary>Nome do funcionário que deve ser notificado para efetuar a aprovação</summary>
		[DataReference(typeof(MFuncionarioBase), "dsNome")]
		public string dsNomeFuncionarioAprovador{
			get{
				return _dsNomeFuncionarioAprovador;
			}
			set{

				_dsNomeFuncionarioAprovador = value;
			}
		} // fim da propriedade dsNomeFuncionarioAprovador

		/// <summary>Código do escritório</summary>
		public int cdEscritorio{
			get{
				return _cdEscritorio;
			}
			set{
				_cdEscritorio = value;
			}
		} // fim da propriedade cdEscritorio
		/// <summary>Informa se esse responsável deve ou não ser mostrado / receber caixas de diálogo para alocação dos lançamentos agrupados</summary>
		public bool inAgrupamentoRateio{
			get{
				return _inAgrupamentoRateio;
			}
			set{
				_inAgrupamentoRateio = value;
			}
		} // fim da propriedade inAgrupamentoRateio

		/// <summary>
		/// Stored through the auto data layer like the other columns; None is the default when no
		/// mode has been chosen.
		/// </summary>
		public ModalidadeRegraAprovacaoLancamento nrModalidadeRegra {
			get {
				return _nrModalidadeRegra;
			}
			set {
				_nrModalidadeRegra = value;
			}
		} // fim da propriedade nrModalidadeRegra
		#endregion
	} // fim da classe MMONResponsavelPelaAprovacao
} // fim do namespace TORMETO.LawOffice.Messages
