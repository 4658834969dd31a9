/*
 * Base row of TCXASolicitacao holding codes, dates, an amount, a type, a situation and approver
 * data. Numeric and date members start at their type's MinValue and enum members at None, so a
 * fresh instance shows which fields were never assigned; the strings and DespesasLancamentos start
 * null. XmlInclude names MCXASolicitacao so that XmlSerializer can write and read that subtype
 * wherever this base type is declared.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableNameAttribute("TCXASolicitacao"), XmlInclude(typeof(MCXASolicitacao))]
    public class MCXASolicitacaoBase : IMessage
    {
        /// <summary>
        /// Identity primary key, which reads int.MinValue until a key is assigned.
        /// </summary>
        private int _cdSolicitacao = int.MinValue;
        [PrimaryKey, Identity]
        public int cdSolicitacao
        {
            get { return _cdSolicitacao; }
            set { _cdSolicitacao = value; }
        }


        private int _cdEscritorio = int.MinValue;
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        private int _cdFuncionarioFavorecido = int.MinValue;
        public int cdFuncionarioFavorecido
        {
            get { return _cdFuncionarioFavorecido; }
            set { _cdFuncionarioFavorecido = value; }
        }

        private int _cdFuncionarioTransacao = int.MinValue;
        public int cdFuncionarioTransacao
        {
            get { return _cdFuncionarioTransacao; }
            set { _cdFuncionarioTransacao = value; }
        }

        private int _cdContaFinanceira = int.MinValue;
        public int cdContaFinanceira
        {
            get { return _cdContaFinanceira; }
            set { _cdContaFinanceira = value; }
        }

        /// <summary>
        /// Starts at DateTime.MinValue, as do dtPrevistaLiberar and dtAprovacao, so an unset date
        /// is still a real DateTime rather than null.
        /// </summary>
        private DateTime _dtSolicitacao = DateTime.MinValue;
        public DateTime dtSolicitacao
        {
            get { return _dtSolicitacao; }
            set { _dtSolicitacao = value; }
        }

        private DateTime _dtPrevistaLiberar = DateTime.MinValue;
        public DateTime dtPrevistaLiberar
        {
            get { return _dtPrevistaLiberar; }
            set { _dtPrevistaLiberar = value; }
        }

        private int _nrDebito = int.MinValue;
        public int nrDebito
        {
            get { return _nrDebito; }
            set { _nrDebito = value; }
        }

        /// <summary>
        /// Starts at decimal.MinValue, so code that totals amounts across instances must skip unset
        /// ones or the result comes out hugely negative.
        /// </summary>
        private decimal _vlSolicitacao = decimal.MinValue;
        public decimal vlSolicitacao
        {
            get { return _vlSolicitacao; }
            set { _vlSolicitacao = value; }
        }

        /// <summary>
        /// Starts explicitly at None, as does cdSituacaoSolicitacao below.
        /// </summary>
        private TipoCXASolicitacao _nrTipoSolicitacao = TipoCXASolicitacao.None;
        public TipoCXASolicitacao nrTipoSolicitacao
        {
            get { return _nrTipoSolicitacao; }
            set { _nrTipoSolicitacao = value; }
        }

        private string _dsObservacao;
        public string dsObservacao
        {
            get { return _dsObservacao; }
            set { _dsObservacao = value; }
        }

        private SituacaoCXASolicitacao _cdSituacaoSolicitacao = SituacaoCXASolicitacao.None;
        public SituacaoCXASolicitacao cdSituacaoSolicitacao
        {
            get { return _cdSituacaoSolicitacao; }
            set { _cdSituacaoSolicitacao = value; }
        }

        /// <summary>
        /// The approver code and date start at their MinValue, like the other unset members, and
        /// the approver note starts null.
        /// </summary>
        private int _cdFuncionarioAprovador = int.MinValue;
        public int cdFuncionarioAprovador
        {
            get { return _cdFuncionarioAprovador; }
            set { _cdFuncionarioAprovador = value; }
        }

        private DateTime _dtAprovacao = DateTime.MinValue;
        public DateTime dtAprovacao
        {
            get { return _dtAprovacao; }
            set { _dtAprovacao = value; }
        }

        private string _dsObservaAprovador;
        public string dsObservaAprovador
        {
            get { return _dsObservaAprovador; }
            set { _dsObservaAprovador = value; }
        }

        /// <summary>
        /// The setter stores the array reference it is given, so this stays null until one is
        /// assigned.
        /// </summary>
        private MDESLancamento[] _despesasLancamentos;
        public MDESLancamento[] DespesasLancamentos
        {
            get { return _despesasLancamentos; }
            set { _despesasLancamentos = value; }
        }

        /// <summary>
        /// Starts at None, while nrChave below starts at int.MinValue.
        /// </summary>
        private AlocacaoDebitoOrigem _nrOrigem = AlocacaoDebitoOrigem.None;
        public AlocacaoDebitoOrigem nrOrigem
        {
            get { return _nrOrigem; }
            set { _nrOrigem = value; }
        }

        private int _nrChave = int.MinValue;
        public int nrChave
        {
            get { return _nrChave; }
            set { _nrChave = value; }
        }

        private int _cdFuncionarioIndicado = int.MinValue;
        public int cdFuncionarioIndicado
        {
            get { return _cdFuncionarioIndicado; }
            set { _cdFuncionarioIndicado = value; }
        }
    }
}
