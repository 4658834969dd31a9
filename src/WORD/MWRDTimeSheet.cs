using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages.WORD
{
	/// <summary>
	/// Esta classe vai funcionar como mensagem manual para trazer informações
	/// sobre uma planilha de horas e para ser usada nos textos dinâmicos
	/// que tenham algo a ver com planilha de horas.
	/// Esta classe está preparada para atender ao Timesheet do caso que
	/// será montado a partir de toda planilha de horas daquele processo.
	/// É importante lembrar que os getters e setters assim como a decoração
	/// em si faz toda a diferença.
	/// </summary>
	[Serializable]
	[DefaultTableName("TPlanilhaHoras")]
	//Join com a tabela de profissional
	[Join(typeof(MWRDTimeSheetDoCaso), "cdfuncionario", JoinType.NoJoin,
	typeof(MWRDProfissionalDoTimesheet), "cdFuncionario")]
	//Join com a tabela de clientes
	[Join(typeof(MWRDTimeSheetDoCaso), "cdCliente",JoinType.NoJoin,
	typeof(MWRDCliente), "cdCliente")]
	//Join com a tabela de contratos
	[Join(typeof(MWRDTimeSheetDoCaso), "cdContrato", JoinType.NoJoin,
	typeof(MWRDContrato), "cdContrato")]
	//Join com a tabela de área
	[Join(typeof(MWRDTimeSheetDoCaso), "cdArea", JoinType.NoJoin,
	typeof(MWRDArea), "cdArea")]
	//Join com a tabela de classificação
	[Join(typeof(MWRDTimeSheetDoCaso), "cdClassificacao", JoinType.NoJoin,
	typeof(MWRDClassificacaoDoTimeSheet), "cdClassificacaoHorasDebitaveisTitulos")]
	[WordTable(dsName = "TimeSheet", dsTag = "TimeSheetDoCaso", ParentType=typeof(MWRDCaso), geraFiltro=true)]
	public class MWRDTimeSheetDoCaso:IMessage, IWRDMessage
	{
		private string _profissional;
		private int _cdfuncionario;
		private string _classificacao;
		private int _cdClassificacao;
		private string _area;
		private int _cdArea;
		private DateTime _data;
		private int _tempoEmMinutos;
		private int _cdCliente;
		private int _cdContrato;
		private string _contrato;
		private string _descricao;
		private int _cdPlanilhaHoras;
		private int _cdProcesso;
		private string _cliente;

		/// <summary>
		/// Data de execução do trabalho na tabela de planilhas de horas
		/// </summary>
		[WordColumn(dsName="Data",dsTag="DataDeExecucaoTimSheetCaso",dsFilterText="Data",
			FilterType=WordColumnAttribute.FilterMethod.porData,geraFiltro=true,
			dsExampleText1="01/10/2014",dsExampleText2="31/08/2010",
			formatacao=WordColumnAttribute.FormatType.AnoMesDia,
            visivelPorPadrao = true)]
		[DataReference("dtExecucao")]
		public DateTime Data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}

		/// <summary>
		/// Profissional que trabalhou naquele processo. Haverá um join dessa coluna com a tabela de
		/// funcionário
		/// </summary>
		[WordColumn(dsName="Profissional",dsTag="ProfissionalDoTimeSheetCaso",visivelPorPadrao=true,
			dsFilterText="Profissional",FilterType=WordColumnAttribute.FilterMethod.porString,geraFiltro=true,
			dsExampleText1="Caio de Almeida (Tabela de Profissionais)",
			dsExampleText2="Lúcio José Carreras  (Tabela de Profissionais)")]
		[DataReference(typeof(MWRDProfissionalDoTimesheet),"dsNome")]
		public string Profissional { get { return _profissional; } set { _profissional = value; } }

		/// <summary>
		/// Campo formatado em horas para o Word de tempo
		/// </summary>
		[WordColumn(dsName="Tempo",dsTag="TempoTimeSheetDoCaso",visivelPorPadrao=true,formatacao=WordColumnAttribute.FormatType.HoraMinutos,
			dsFilterText="Tempo",FilterType=WordColumnAttribute.FilterMethod.porString,geraFiltro=true,
			dsExampleText1="01:00",dsExampleText2="04:37")]
		[NoAutoDataLayerFill]
		public string Tempo
		{
			// This is a read-only value derived from TempoEmMinutos. NoAutoDataLayerFill keeps the
			// data layer from trying to fill it, since there is no setter and no column behind it.
			get
			{
				// Integer division and remainder split the stored minutes, e.g. 277 minutes gives
				// 4 hours and 37 minutes, shown as "04:37", and 60 gives "01:00". Hours are never
				// wrapped at 24, so 1505 minutes gives "25:05".
				int horas=_tempoEmMinutos/60;
				int minutos=_tempoEmMinutos%60;
				//Normalizando as informações para colocar um 0 na frente dos valores de 0 a 9
				string stHoras=(horas<10 && horas.ToString().Length<2)? "0"+horas.ToString():horas.ToString();
				string stMinutos=(minutos<10 && minutos.ToString().Length<2)? "0"+minutos.ToString():minutos.ToString();

				// The result always has a colon between two parts, which matches the HoraMinutos
				// format and the "01:00" and "04:37" examples declared above.
				return stHoras+":"+stMinutos;
			}
		}

		/// <summary>
		/// Descrição do que se fez em termos de serviço prestado a esse caso na tabela de planilhas de horas
		/// </summary>
		[WordColumn(dsName="Descrição",dsTag="DescricaoTimeSheetCaso",visivelPorPadrao=true,
			dsFilterText="Descrição",FilterType=WordColumnAttribute.FilterMethod.porString,geraFiltro=true,
			dsExampleText1="Reunião com cliente",dsExampleText2="Redação de contestação.")]
		[DataReference("dsDescricao")]
		public string Descricao
		{
			get
			{
				return _descricao;
			}
			set
			{
				_descricao = value;
			}
		}

        /// <summary>
		/// Nome do Cliente
		/// </summary>
		[WordColumn(dsName = "Cliente", dsTag = "ClienteTimeSheetDoCliente", dsFilterText = "Cliente",
		FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Monica Clinton",
		dsExampleText2 = "Josué do Amor Divido de Jesus")]
		[DataReference(typeof(MWRDCliente), "Nome")]
		public string Cliente
		{
			get
			{
				return _cliente;
			}
			set
			{
				_cliente = value;
			}
		}

		/// <summary>
		/// Código do processo dono do timesheet
		/// </summary>
		[WordParentTableID]
		public int cdProcesso
		{
			get
			{
				return _cdProcesso;
			}
			set
			{
				_cdProcesso = value;
			}
		}
		/// <summary>
		/// Código da tabela de planilhas de horas para join com as tabelas parentes
		/// com informações do timesheet
		/// </summary>
		[WordTableID]
		public int cdPlanilhaHoras
		{
			get
			{
				return _cdPlanilhaHoras;
			}
			set
			{
				_cdPlanilhaHoras = value;
			}
		}

        /// <summary>
		/// Contrato
		/// </summary>
		[WordColumn(dsName = "Contrato", dsTag = "ContratoTimeSheetCaso", dsFilterText = "Contrato",
         FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Contrato de Honorários Advocatícios",
         dsExampleText2 = "Contrato por Hora Trabalhada")]
		[DataReference(typeof(MWRDContrato), "Titulo")]
		public string Contrato
		{
			get
			{
				return _contrato;
			}
			set
			{
				_contrato = value;
			}
		}
		
		//Código <Sigiloso> do Contrato para Joins, não está mapeado, pois para mapear basta
		//colocar o decorador.
		public int cdContrato
		{
			get
			{
				return _cdContrato;
			}
			set
			{
				_cdContrato = value;
			}
		}

		/// <summary>
		/// This is a join key for the client Join. It has no WordColumn, so it is never shown in
		/// Word. The property name must match the string "cdCliente" in the Join attribute.
		/// </summary>
		public int cdCliente
		{
			get
			{
				return _cdCliente;
			}
			set
			{
				_cdCliente = value;
			}
		}
		/// <summary>
		/// Minutos que representam a duração do tempo trabalhado na planilha de horas.
		/// </summary>
		[DataReference("nrQtdMinutos")]
		public int TempoEmMinutos
		{
			// This is the source for Tempo. It is filled from nrQtdMinutos, and changing it
			// changes the HH:mm text on the next read.
			get
			{
				return _tempoEmMinutos;
			}
			set
			{
				_tempoEmMinutos = value;
			}
		}

		/// <summary>
		/// Código da área mapeado para Joins... Aqui não precisa do decorador, pois ele será usado na query
		/// do word e não no momento do decompor.
		/// </summary>
		public int cdArea
		{
			get
			{
				return _cdArea;
			}
			set
			{
				_cdArea = value;
			}
		}

        /// <summary>
        /// Nome da área associada para reporting
        /// </summary>
        [WordColumn(dsName = "Área", dsTag = "AreaTimSheetCaso", dsFilterText = "Área",
        FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Cível",
        dsExampleText2 = "Criminal")]
        [DataReference(typeof(MWRDArea), "Nome")]
		public string Area
		{
			get
			{
				return _area;
			}
			set
			{
				_area = value;
			}
		}

		/// <summary>
		/// Código da classificação da planilha de horas para Joins... Como já dito,
		/// ele tb não precisa do decorador. Esta aqui pois no caso do nosso modelo
		/// operacional ele ficará aparecendo como HorasDebitaveisTitulos
		/// </summary>
		public int cdClassificacao
		{
			get
			{
				return _cdClassificacao;
			}
			set
			{
				_cdClassificacao = value;
			}
		}

        /// <summary>
        /// Título da classificação utilizada nessa planilha de horas
        /// </summary>
        [WordColumn(dsName = "Classificação", dsTag = "ClassificacaoTimeSheetCaso", dsFilterText = "Classificação",
        FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Horas Debitáveis ",
        dsExampleText2 = "Horas Não Debitáveis ")]
        [DataReference(typeof(MWRDClassificacaoDoTimeSheet), "dsDescricao")]
        public string Classificacao
		{
			get
			{
				return _classificacao;
			}
			set
			{
				_classificacao = value;
			}
		}

		/// <summary>
		/// Código do funcionário
		/// </summary>
		public int cdfuncionario
		{
			get
			{
				return _cdfuncionario;
			}
			set
			{
				_cdfuncionario = value;
			}
		}

		/// <summary>
		/// Método que retorna o resultado de processamento de uma tela
		/// </summary>
		/// <returns>Retorna o tipo de resultado Word</returns>
		public ResultadoWord Decompor()
		{	
			// A new Decompositor is built for each call, which turns the decorated properties of
			// this instance into a ResultadoWord.
			Decompositor<MWRDTimeSheetDoCaso> d = new Decompositor<MWRDTimeSheetDoCaso>();
			return d.Decompor(this);
		}

	}


	/// <summary>
	/// Esta classe vai funcionar como mensagem manual para trazer informações
	/// sobre uma planilha de horas e para ser usada nos textos dinâmicos
	/// que tenham algo a ver com planilha de horas.
	/// Esta classe está preparada para atender ao timesheet de contrato que
	/// será montado a partir de toda planilha de horas daquele processo.
	/// É importante lembrar que os getters e setters assim como a decoração
	/// em si faz toda a diferença. Vale lembrar que o timesheet pode derivar
	/// tanto de um caso quanto de un contrato. Os dois podem existir também
	/// sendo usados em textos diferentes.
	/// </summary>
	[Serializable]
	[DefaultTableName("TPlanilhaHoras")]
	//Join com a tabela de profissional
	[Join(typeof(MWRDTimesheetDoCliente), "cdfuncionario",JoinType.NoJoin,
		typeof(MWRDProfissionalDoTimesheet), "cdFuncionario")]
	//Join com a tabela de contratos
	[Join(typeof(MWRDTimesheetDoCliente), "cdContrato", JoinType.NoJoin,
		typeof(MWRDContrato), "cdContrato")]
	//Join com a tabela de área
	[Join(typeof(MWRDTimesheetDoCliente), "cdArea", JoinType.NoJoin,
		typeof(MWRDArea), "cdArea")]
	//Join com a tabela de classificação
	[Join(typeof(MWRDTimesheetDoCliente), "cdClassificacao", JoinType.NoJoin,
		typeof(MWRDClassificacaoDoTimeSheet), "cdClassificacaoHorasDebitaveisTitulos")]
	[WordTable(dsName = "TimeSheet", dsTag = "TimeSheetDoCliente", ParentType=typeof(MWRDCliente), geraFiltro=true)]
	public class MWRDTimesheetDoCliente : IMessage, IWRDMessage
	{
		private string _profissional;
		private int _cdfuncionario;
		private string _classificacao;
		private int _cdClassificacao;
		private string _area;
		private int _cdArea;
		private DateTime _data;
		private int _tempoEmMinutos;
		private int _cdCliente;
		private int _cdContrato;
		private string _contrato;
		private string _descricao;
		private int _cdPlanilhaHoras;

		/// <summary>
		/// Data de execução do tempo da tabela de planilhas de horas
		/// </summary>
		[WordColumn(dsName="Data",dsTag="DataDeExecucaoTimSheetCliente",dsFilterText="Data",
			FilterType=WordColumnAttribute.FilterMethod.porData,geraFiltro=true,
			dsExampleText1="01/10/2014",dsExampleText2="31/08/2010",
			formatacao=WordColumnAttribute.FormatType.AnoMesDia,
            visivelPorPadrao=true)]
		[DataReference("dtExecucao")]
		public DateTime Data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}

		/// <summary>
		/// Profissional que trabou no contrato ou seja colocou o tempo na planilha de horas
		/// </summary>
		[WordColumn(dsName="Profissional",dsTag="ProfissionalDoTimeSheetCliente",
			dsFilterText="Profissional",FilterType=WordColumnAttribute.FilterMethod.porString,geraFiltro=true,
			dsExampleText1="Caio de Almeida (Tabela de Profissionais)",
            visivelPorPadrao = true,
			dsExampleText2="Lúcio José Carreras  (Tabela de Profissionais)")]
		[DataReference(typeof(MWRDProfissionalDoTimesheet),"dsNome")]
		public string Profissional { get { return _profissional; } set { _profissional = value; } }

		/// <summary>
		/// A duração trabalhada em formato HH:mm
		/// </summary>
		[WordColumn(dsName="Tempo",dsTag="TempoTimeSheetDoCliente",dsFilterText="Tempo",
             FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1="01:00",
             dsExampleText2="04:37", visivelPorPadrao = true, formatacao = WordColumnAttribute.FormatType.HoraMinutos)]
		[NoAutoDataLayerFill]
		public string Tempo
		{
			// This is read-only and computed from TempoEmMinutos. It is marked NoAutoDataLayerFill
			// because it has no setter and no column.
			get
			{
				// This uses the same HH:mm derivation as the case timesheet, e.g. 277 minutes
				// gives "04:37". The two getters must stay identical or the two Word tables will
				// format time differently.
				int horas=_tempoEmMinutos/60;
				int minutos=_tempoEmMinutos%60;
				//Normalizando as informações para colocar um 0 na frente dos valores de 0 a 9
				string stHoras=(horas<10 && horas.ToString().Length<2)? "0"+horas.ToString():horas.ToString();
				string stMinutos=(minutos<10 && minutos.ToString().Length<2)? "0"+minutos.ToString():minutos.ToString();

				return stHoras+":"+stMinutos;
			}
		}

		/// <summary>
		/// Descrição da tabela de planilhas de horas
		/// </summary>
		[WordColumn(dsName="Descrição",dsTag="DescricaoTimeSheetCliente",dsFilterText="Descrição",
			FilterType=WordColumnAttribute.FilterMethod.porString,geraFiltro=true,
            dsExampleText1 = "Reunião com cliente", dsExampleText2="Redação de contestação.",
            visivelPorPadrao = true)]
		[DataReference("dsDescricao")]
		public string Descricao
		{
			get
			{
				return _descricao;
			}
			set
			{
				_descricao = value;
			}
		}

		/// <summary>
		/// Código da tabela PlanilhasDeHoras para Joins
		/// </summary>
		[WordTableID]
		public int cdPlanilhaHoras
		{
			get
			{
				return _cdPlanilhaHoras;
			}
			set
			{
				_cdPlanilhaHoras = value;
			}
		}

        /// <summary>
		/// Título do Contrato
		/// </summary>
		[WordColumn(dsName = "Contrato", dsTag = "ContratoTimeSheetCliente", dsFilterText = "Contrato",
			FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Contrato de Honorários Advocatícios", 
            dsExampleText2="Contrato por Hora Trabalhada")]
		[DataReference(typeof(MWRDContrato), "Titulo")]
		public string Contrato
		{
			get
			{
				return _contrato;
			}
			set
			{
				_contrato = value;
			}
		}
		/// <summary>
		/// Código do Contrato para Joins
		/// </summary>
		public int cdContrato
		{
			get
			{
				return _cdContrato;
			}
			set
			{
				_cdContrato = value;
			}
		}

		/// <summary>
		/// Código do cliente dono do timesheet
		/// </summary>
		[WordParentTableID]
		public int cdCliente
		{
			get
			{
				return _cdCliente;
			}
			set
			{
				_cdCliente = value;
			}
		}

		/// <summary>
		/// A duração que os profissionais ou administrativos que trabalharam nesse
		/// contrato para que os textos dinâmicos possam exibir num relatório de
		/// rateio de honorários por exemplo
		/// </summary>
		[DataReference("nrQtdMinutos")]
		public int TempoEmMinutos
		{
			// This is the source for Tempo, filled from nrQtdMinutos.
			get
			{
				return _tempoEmMinutos;
			}
			set
			{
				_tempoEmMinutos = value;
			}
		}

		/// <summary>
		/// Código da Área associada a tabela de planilhas de horas para
		/// join entre tabelas... o decorado não é usado pois o mapeamento
		/// é feito via banco e a query do Word
		/// </summary>
		public int cdArea
		{
			get
			{
				return _cdArea;
			}
			set
			{
				_cdArea = value;
			}
		}
		/// <summary>
		/// Nome da área associada
		/// </summary>
		[WordColumn(dsName="Área",dsTag="AreaTimSheetCliente",dsFilterText="Área",FilterType=WordColumnAttribute.FilterMethod.porString,geraFiltro=true,
			dsExampleText1="Cível",dsExampleText2="Criminal")]
		[DataReference(typeof(MWRDArea),"Nome")]
		public string Area
		{
			get
			{
				return _area;
			}
			set
			{
				_area = value;
			}
		}

		/// <summary>
		/// Código da classificação associada a uma planilha... repetindo mais uma vez o decorador
		/// não será usado pois as query do word que farão a despiza(join)
		/// </summary>
		public int cdClassificacao
		{
			get
			{
				return _cdClassificacao;
			}
			set
			{
				_cdClassificacao = value;
			}
		}
		/// <summary>
		/// Nome da classificação associada a tabela de planilhas de horas. E é o que vai aparecer no Word.
		/// </summary>
		[WordColumn(dsName="Classificação",dsTag="ClassificacaoTimeSheetCliente",dsFilterText="Classificação",
			FilterType=WordColumnAttribute.FilterMethod.porString,geraFiltro=true,
			dsExampleText1="Horas Debitáveis",dsExampleText2="Horas Não Debitáveis")]
		[DataReference(typeof(MWRDClassificacaoDoTimeSheet),"dsDescricao")]
		public string Classificacao
		{
			get
			{
				return _classificacao;
			}
			set
			{
				_classificacao = value;
			}
		}

		/// <summary>
        /// Código do funcionário... Não é utilizado para mapeamento
		/// </summary>
		public int cdfuncionario
		{
			get
			{
				return _cdfuncionario;
			}
			set
			{
				_cdfuncionario = value;
			}
		}

		/// <summary>
		/// Método que retorna o resultado de processamento de uma tela
		/// </summary>
		/// <returns>Retorna o tipo de resultado Word</returns>
		public ResultadoWord Decompor()
		{
			// This turns this row into a ResultadoWord based on its WordColumn, WordTableID and
			// WordParentTableID decorations.
			Decompositor<MWRDTimesheetDoCliente> d = new Decompositor<MWRDTimesheetDoCliente>();
			return d.Decompor(this);
		}
	}
}
