using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Mensagem que mostra a soma de quantidade de horas de acordo com os agrupamentos aplicados
    /// </summary>
    [Serializable]
    [DefaultTableName("TPlanilhaHoras")]
    [Join(typeof(MPlanilhaHoras), "cdfuncionario", JoinType.Inner_Join, typeof(MFuncionario), "cdFuncionario")]
    [Join(typeof(MPlanilhaHoras), "cdProcesso", JoinType.Inner_Join, typeof(MProcesso), "cdProcesso")]
    [Join(typeof(MPlanilhaHoras), "cdCliente", JoinType.Inner_Join, typeof(MCliente), "cdCliente")]
    [Join(typeof(MFuncionario), "cdCategoria", JoinType.Inner_Join, typeof(MCategoria), "cdCategoria")]
    public class MSomaPorClienteProcessoCategoria : IMessage
    {
        /// <summary>
        /// int.MinValue and decimal.MinValue mark a value that has not been filled in.
        /// </summary>
        int _cdCliente = int.MinValue;
        int _nrQtdMinutos = int.MinValue;
        int _cdProcesso = int.MinValue;
        string _dsNomeCliente;
        int _cdCategoria = int.MinValue;
        decimal _vlHoraPadrao = decimal.MinValue;
        /// <summary>
        /// Real is the currency used when the category's currency is not filled in.
        /// </summary>
        Moeda _nrMoedaPadrao = Moeda.Real;

        public int cdCliente{
            get{return _cdCliente;}
            set { _cdCliente = value; }
        }

        [DataReference(typeof(MCliente), "dsNome")]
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

       

        public int nrQtdMinutos
        {
            get { return _nrQtdMinutos; }
            set { _nrQtdMinutos = value; }
        }

        /// <summary>
        /// The category is read from the staff member, and its currency and standard hourly rate
        /// come from MCategoria through the joins declared on the class.
        /// </summary>
        [DataReference(typeof(MFuncionario), "cdCategoria")]
        public int cdCategoria
        {
            get { return _cdCategoria; }
            set { _cdCategoria = value; }
        }

        [DataReference(typeof(MCategoria), "nrMoeda")]
        public Moeda nrMoedaPadrao
        {
            get { return _nrMoedaPadrao; }
            set { _nrMoedaPadrao = value; }
        }

        [DataReference(typeof(MCategoria), "vlHoraTrabalhada")]
        public decimal vlHoraPadrao 
        {
            get { return _vlHoraPadrao; }
            set { _vlHoraPadrao = value; }
        }

        [NoAutoDataLayerFill]
        public decimal qtdHoras
        {
            get
            {
                // Integer minutes are turned into decimal hours rounded to two places, e.g. 135
                // minutes gives 2.25 and 50 minutes gives 0.83. An unset nrQtdMinutos
                // (int.MinValue) yields a large negative number, not zero.
                decimal horas = Math.Round(Convert.ToDecimal(nrQtdMinutos) / 60, 2);
                return horas;
            }
        }
    
    }

    /// <summary>
    /// Mensagem que contém a soma dos valores por cliente
    /// </summary>
    [Serializable]
    public class MValorPlanilhaPorCliente : IMessage
    {
        /// <summary>
        /// int.MinValue marks a client that has not been filled in.
        /// </summary>
        int _cdCliente = int.MinValue;
        decimal _vlValorReal;
        MValorPlanilhaPorMoeda[] _valoresPorMoeda;
        string _dsNomeCliente;

        public int cdCliente 
        { 
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        /// <summary>
        /// The property name differs from its backing field, _vlValorReal.
        /// </summary>
        public decimal vlValor
        {
            get { return _vlValorReal; }
            set { _vlValorReal = value; }
        }

        /// <summary>
        /// The totals for this client, kept separately for each currency.
        /// </summary>
        public MValorPlanilhaPorMoeda[] ValoresPorMoeda
        {
            get { return _valoresPorMoeda; }
            set { _valoresPorMoeda = value; }
        }


    }

    /// <summary>
    /// Mensagem que mostra o valor da HR de acordo com o agrupamento e separados por moeda
    /// </summary>
    [Serializable]
    public class MValorPlanilhaPorMoeda : IMessage
    {
        decimal _vlValor;
        /// <summary>
        /// Real is the currency used when none is set.
        /// </summary>
        Moeda _nrMoeda = Moeda.Real;
        decimal _vlValorAjustado;

        public Moeda nrMoeda 
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        public decimal vlValor 
        {
            get { return _vlValor; }
            set { _vlValor = value; }
        }

        public decimal vlValorAjustado
        {
            get { return _vlValorAjustado; }
            set { _vlValorAjustado = value; }
        }
    }



    /// <summary>
    /// Mensagem de retorno das informações que o AS deve retornar quando alguém chamar a tela de Volume de Serviços.
    /// </summary>
    [Serializable]
    public class MPlanilhaHorasDadosEdicao : IMessage
    {
        MClienteBase[] _ClientesFavoritos;
        MProcessoBaseNumeroExterno[] _ProcessosFavoritos;
        MCondicoesPlanilhaHoras _Condicoes;
        MClassificacaoHorasDebitaveisTitulos[] _Classificacoes;


        /// <summary>
        /// Todos os Favoritos Clientes da Tela.
        /// </summary>
        public MClienteBase[] ClientesFavoritos
        {
            get { return _ClientesFavoritos; }
            set { _ClientesFavoritos = value; }
        }
        /// <summary>
        /// Todos os favoritos referentes a processos da tela
        /// </summary>
        public MProcessoBaseNumeroExterno[] ProcessosFavoritos
        {
            get { return _ProcessosFavoritos; }
            set { _ProcessosFavoritos = value; }
        }
        /// <summary>
        /// Todas as condições de verificação do medoto EhEditavel da Planilha
        /// </summary>
        public MCondicoesPlanilhaHoras Condicoes
        {
            get { return _Condicoes; }
            set { _Condicoes = value; }
        }

        /// <summary>
        /// Lista de Classificações de Horas Debitáveis no formato de objetos de Titulos.
        /// </summary>
        public MClassificacaoHorasDebitaveisTitulos[] Classificacoes
        {
            get { return _Classificacoes; }
            set { _Classificacoes = value; }
        }
    }

    /// <summary>
    /// Mensagem utilizada para pegar o contador
    /// </summary>
    [Serializable]
    [DefaultTableName("TPlanilhaHoras")]
    public class MContaPlanilhaPorProcesso : IMessage
    {

        /// <summary>
        /// int.MinValue marks a code that has not been filled in.
        /// </summary>
        int _cdProcesso = int.MinValue;
        int _cdCliente = int.MinValue;

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

    }

    /// <summary>
    /// Mensagem de Planilha Horas com os dados do Aprovador
    /// </summary>
    [Serializable]
    [Join(typeof(MProcessoBase), "cdAprovaHoras", JoinType.Left_Join, typeof(_MFuncionarioBase1), "cdFuncionario")]
    public class MPlanilhaHorasComAprovador : MPlanilhaHoras
    {
        /// <summary>
        /// The left join keeps timesheet entries whose case has no hours approver, and for those
        /// this name stays null.
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase1), "dsNome")]
        public string dsAprovador { get; set; }        
    }

    /// <summary>
    /// Mensagem que representa um Período de Start / Stop de uma Planilha de Horas.
    /// </summary>
    [Serializable]
    [DefaultTableName("TPlanilhaHorasStartStop")]
    public class MPlanilhaHorasStartStop : IMessage
    {
        /// <summary>
        /// int.MinValue and DateTime.MinValue mark values that have not been filled in.
        /// </summary>
        int _cdPlanilhaHorasStartStop = int.MinValue;
        int _cdPlanilhaHoras = int.MinValue;
        DateTime _nrHoraInicio = DateTime.MinValue;
        DateTime _nrHoraFim = DateTime.MinValue;


        /// <summary>
        /// Código de Identificação do Período de Start / Stop.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdPlanilhaHorasStartStop
        {
            get { return _cdPlanilhaHorasStartStop; }
            set { _cdPlanilhaHorasStartStop = value; }
        }

        /// <summary>
        /// Código de Identificação da Planilha de Horas Pai.
        /// </summary>
        public int cdPlanilhaHoras
        {
            get { return _cdPlanilhaHoras; }
            set { _cdPlanilhaHoras = value; }
        }

        /// <summary>
        /// Data / Hora de Início do Período de Start / Stop, contando a partir do momento que a planilha pai foi adicionada.
        /// </summary>
        public DateTime nrHoraInicio
        {
            get { return _nrHoraInicio; }
            set { _nrHoraInicio = value; }
        }

        /// <summary>
        /// Data / Hora de Término do Período de Start / Stop, contando a partir do momento que a planilha pai foi adicionada.
        /// </summary>
        public DateTime nrHoraFim
        {
            get { return _nrHoraFim; }
            set { _nrHoraFim = value; }
        }

        /// <summary>
        /// Minuto de início no período, considerando que a planilha pai foi adicionada a partir da meia noite e esta relacionado com o período Start.
        /// </summary>
        [NoAutoDataLayerFill]
        public int InicioMinutos { get { return nrHoraInicio.Minute + nrHoraInicio.Hour * 60; } }

        /// <summary>
        /// Minuto de término do período, considerando que a planilha pai foi adicionada a partir da meia noite e esta relacionado com o período Stop.
        /// </summary>
        [NoAutoDataLayerFill]
        public int FimMinutos { get { return nrHoraFim.Minute + nrHoraFim.Hour * 60; } }

        /// <summary>
        /// Minutos totais que compõem este período.
        /// </summary>
        [NoAutoDataLayerFill]
        public int TotalMinutos { get { return FimMinutos - InicioMinutos; } }

        /// <summary>
        /// Minutos totais formatados no padrão hh:mm.
        /// </summary>
        [NoAutoDataLayerFill]
        public string TotalHoras
        {
            get
            {
                // TotalMinutos is negative when the end time of day is earlier than the start, and
                // then both parts carry a minus sign, e.g. -90 gives "-1" and "-30", shown as
                // "-1:-30".
                string txtMinutos = (TotalMinutos % 60).ToString().PadLeft(2, '0');
                // The integer division truncates, e.g. 135 minutes gives "02" here and "15" above,
                // so the result is "02:15"; hours of 100 or more are shown with three digits.
                string txtHoras = ((int)(TotalMinutos / 60)).ToString().PadLeft(2, '0');

                return txtHoras + ":" + txtMinutos;
            }
        }
    }

    /// <summary>
    /// MPrazoPublicacao.
    /// </summary>
	[Serializable]
	[DefaultTableName("TPrazoPublicacao")]
    [Join(typeof(MPrazoPublicacao), "cdPrazoPublicacao", JoinType.Inner_Join, typeof(MCompromisso), "cdCompromisso")]
    [Join(typeof(MProcesso), "cdArea", JoinType.Left_Join, typeof(MArea), "cdArea")]
	public class MPrazoPublicacao : MCompromisso
	{
		/// <summary>
		/// int.MinValue and DateTime.MinValue mark values that have not been filled in; these
		/// fields are separate from the ones declared in MCompromisso.
		/// </summary>
		int _cdCompromisso = int.MinValue;
		int _cdFuncionarioResponsavelCumprimento = int.MinValue;
		DateTime _dtRealizacao = DateTime.MinValue;
		DateTime _dtPublicacao = DateTime.MinValue;
		DateTime _dtRegistro = DateTime.MinValue;
		string _dsObservacoes;
		int _cdFuncionarioInclusao = int.MinValue;
        /// <summary>
        /// Filled outside the data layer, and it stays null until someone sets it.
        /// </summary>
        MProcessoParte[] _Polos;
        int _cdClassificacaoDePrazo = int.MinValue;
        string _dsArea;
        MPrazoPublicacao[] _SubTarefas;
        string _dsClassificacao;
        

		/// <summary>
		/// This key shares its backing field with the commitment code, and the join maps
		/// cdPrazoPublicacao to cdCompromisso, so both must hold the same value.
		/// </summary>
		[PrimaryKey]
		public int cdPrazoPublicacao 
		{ 
			get { return _cdCompromisso; }
			set { _cdCompromisso = value; }
		}


		public int cdFuncionarioResponsavelCumprimento 
		{ 
			get { return _cdFuncionarioResponsavelCumprimento; }
			set { _cdFuncionarioResponsavelCumprimento = value; }
		}


		public DateTime dtRealizacao 
		{ 
			get { return _dtRealizacao; }
			set { _dtRealizacao = value; }
		}

        public int cdClassificacaoDePrazo
        {
            get { return _cdClassificacaoDePrazo; }
            set { _cdClassificacaoDePrazo = value; }
        }

        [NoAutoDataLayerFill]
        public string dsClassificacao
        {
            get { return _dsClassificacao; }
            set { _dsClassificacao = value; }
        }
		

		public DateTime dtPublicacao 
		{ 
			get { return _dtPublicacao; }
			set { _dtPublicacao = value; }
		}


		public DateTime dtRegistro 
		{ 
			get { return _dtRegistro; }
			set { _dtRegistro = value; }
		}


		public string dsObservacoes 
		{ 
			get { return _dsObservacoes; }
			set { _dsObservacoes = value; }
		}


		public int cdFuncionarioInclusao 
		{ 
			get { return _cdFuncionarioInclusao; }
			set { _cdFuncionarioInclusao = value; }
		}

        [NoAutoDataLayerFill]
        public string dtRealizacaoText
        {
            get
            {
                // An unset date (DateTime.MinValue) is shown as an empty text instead of
                // 01/01/0001.
                if (_dtRealizacao != DateTime.MinValue)
                {
                    return _dtRealizacao.ToString("dd/MM/yyyy");
                }
                return string.Empty;
            }
        }
        
        [NoAutoDataLayerFill]
        public string TipoPrazoPublicacao
        {
            get
            {
                // Every type other than Prazo is reported as a publication.
                if (nrTipo == TipoDeCompromisso.Prazo)
                {
                    return "Prazo";
                }
                return "Publicação";
            }
          
        }

        /// <summary>
        /// Nr. Interno para a possibilidade de geração de etiqueta na grade.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrInternoParaGridPrazo { get; set; }

        public string _Vencido
        {
            get
            {
                // Only calendar dates are compared against the local current date, so a deadline
                // that falls today is not overdue even if its time has passed.
                if (hrInicio.Date < DateTime.Now.Date)
                {
                    return "Sim";
                }
                return "Não";
            }
        }

        [NoAutoDataLayerFill]
        public SituacaoDeTarefa nrSituacao
        {
            get
            {
                // The task counts as fulfilled as soon as either its own realization date or the
                // commitment's realization date is set; only when both are still DateTime.MinValue
                // is it pending.
                if (_dtRealizacao == DateTime.MinValue && dtRealizacaoCompromisso == DateTime.MinValue)
                {
                    return SituacaoDeTarefa.ACumprir;
                }

                return SituacaoDeTarefa.Cumprida;
              
            }
          
        }

        [NoAutoDataLayerFill]
        public string nrSituacaoText
        {
            get
            {
                // The fulfilled state is returned as a fixed word and is not translated; every
                // other state goes through BindListObject.Translate.
                if (nrSituacao == SituacaoDeTarefa.Cumprida)
                {
                    return "Cumprido";
                }

                return BindListObject.Translate(typeof(SituacaoDeTarefa), nrSituacao.ToString());
            }
          
        }

        /// <summary>
        /// Lista de Polos.
        /// </summary>
        [NoAutoDataLayerFill]
        public MProcessoParte[] Polos
        {
            get { return _Polos; }
            set { _Polos = value; }
        }

        /// <summary>
        /// Retorna os polos ativos do processo concatenados.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsPoloAtivoText
        {
            get
            {
                string texto = null;
                // A null list gives an empty string, but a list without any active party leaves
                // texto null, so callers can receive either "" or null.
                if (_Polos == null)
                {
                    return "";
                }
                foreach (MProcessoParte parte in _Polos)
                {
                    if (parte.nrEnvolvimento == Polo.Ativo)
                    {
                        // The separator goes before each name, so the text starts with ", ";
                        // removing the first character and trimming leaves "A, B".
                        texto += ", ";
                        texto += parte.dsNomeParte;
                    }
                }

                if (texto != null)
                {
                    texto = texto.Remove(0, 1).Trim();
                }
                
                return texto;
            }
        }

        /// <summary>
        /// Retorna os polos passivos do processo concatenados.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsPoloPassivoText
        {
            get
            {
                string texto = null;
                // A null list gives an empty string, but a list without any passive party returns
                // null.
                if (_Polos == null)
                {
                    return "";
                }
                foreach (MProcessoParte parte in _Polos)
                {
                    if (parte.nrEnvolvimento == Polo.Passivo)
                    {
                        // The separator is placed in front of each name, and the leading comma and
                        // space are removed after the loop.
                        texto += ", ";
                        texto += parte.dsNomeParte;
                    }
                }

                if (texto != null)
                {
                    texto = texto.Remove(0, 1).Trim();
                }

                return texto;
            }
        }

        /// <summary>
        /// Número Interno do processo.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrInternoText { get; set; }

        /// <summary>
        /// Nome do Área do processo.
        /// </summary>
        [DataReference(typeof(MArea), "dsNome")]
        public string dsArea
        {
            get { return _dsArea; }
            set { _dsArea = value; }
        }

        /// <summary>
        /// Todas as tarefas do prazo / publicação, caso existam
        /// </summary>
        [NoAutoDataLayerFill]
        public MPrazoPublicacao[] SubTarefas
        {
            get
            {
                return _SubTarefas;
            }
            set
            {
                _SubTarefas = value;
            }
        }


       

	}
}
