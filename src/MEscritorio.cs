/*
 * Adds a second layer of settings on top of MEscritorioBase11 for the same TEscritorio row:
 * numbering rules, time-sheet values, SAP and SaaS group data, cut-off limits, tax regime and
 * expense defaults. Each property reads and writes one private field with no side effects, so
 * values can be assigned in any order. Unset numeric fields start at int.MinValue or
 * decimal.MinValue, which is the marker the base class's phone formatting treats as absent. Enum
 * fields start at their None member. nrLicencasMobile is an auto-property and starts at 0 instead.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.Framework.Data;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// The table name matches the base class, so both layers describe one TEscritorio row. The Join
    /// attribute declares a left join from the inherited cdContaAnaliticaPadrao to MConta.cdConta,
    /// so a row whose account code matches no MConta row is still returned.
    /// </summary>
    [Serializable]
    [DefaultTableName("TEscritorio")]
    [Join(typeof(MEscritorio), "cdContaAnaliticaPadrao", JoinType.Left, typeof(MConta), "cdConta")]
    public class MEscritorio : MEscritorioBase11
    {
        /// <summary>
        /// The contract rule is typed as the RegraDeNumeracaoContrato enum and starts at None. The
        /// process and folder rules below are plain ints starting at int.MinValue, and
        /// MEscritorioSequencial stores the contract rule as an int too.
        /// </summary>
        private RegraDeNumeracaoContrato _nrRegraNumeradorContrato = RegraDeNumeracaoContrato.None;
        private int _nrRegraNumeradorProcesso = int.MinValue;
        private int _nrRegraNumeradorPasta = int.MinValue;

        /// <summary>
        /// The same property name appears on MEscritorioSequencial, which maps the same table. The
        /// two objects each keep their own value in memory, so a change to one is not seen by the
        /// other.
        /// </summary>
        private int _nrUltimoNumeroContrato = int.MinValue;
        private int _nrMultiploTimeSheet = int.MinValue;
        private int _nrMinimoTimeSheet = int.MinValue;
        /// <summary>
        /// These flags start false, so a new instance has migration, SAP integration, approver
        /// indication and cut-off control all off until they are set.
        /// </summary>
        private bool _flJaMigradoNovoFinanceiro;
        private bool _flIntegracaoSAP;
        private string _dsCodigoSAP;
        private bool _inPermiteIndicarAprovadorAdto;
        private bool _inPermiteIndicarAprovadorDespesa;
        private bool _inControlaLimiteCorte;
        /// <summary>
        /// The cut-off percentage, currency code and value start at their type's MinValue. Nothing
        /// in this class ties them to inControlaLimiteCorte or checks their range, so they can hold
        /// values while the flag is false.
        /// </summary>
        private decimal _pctLimiteCorte = decimal.MinValue;
        private int _cdMoedaLimiteCorte = int.MinValue;
        private decimal _vlLimiteCorte = decimal.MinValue;
        /// <summary>
        /// _dsGrupoSaaS and _dsPaginaLawsoft start non-null, while the other string fields in this
        /// class start null. A fresh instance therefore reads these two differently from the rest.
        /// </summary>
        private string _dsGrupoSaaS = string.Empty;
        /// <summary>
        /// The tax regime starts at eRegimeImposto.None, and the cash expense reimbursement mode
        /// below starts at eReembolsoDespesaCaixa.None.
        /// </summary>
        private eRegimeImposto _nrRegimeImposto = eRegimeImposto.None;
        private int _cdTabelaPrecoPadrao = int.MinValue;
        private int _cdCategoriaDespesaMateriais = int.MinValue;
        private int _cdVoucherMateriais = int.MinValue;
        private int _cdCategoriaDespesaDebitoPessoal = int.MinValue;
        private eReembolsoDespesaCaixa _inReembolsoDespesaCaixa = eReembolsoDespesaCaixa.None;
        private string _dsPaginaManualAna;
        private string _dsInfoBusca;
        private int _nrFluxosCustomizados = int.MinValue;
        private int _cdPerfilDeAcessoIntegracaoFuncionarioSAP = int.MinValue;
        private int _cdCategoriaIntegracaoFuncionarioSAP = int.MinValue;
        private string _dsSenhaGrupoSaaS;
        private string _dsPaginaLawsoft = string.Empty;
        private int _cdHandleGrupoSaaS = int.MinValue;
        /// <summary>
        /// The value is stored and returned exactly as given; this class does not transform it on
        /// read or write.
        /// </summary>
        public string dsSenhaGrupoSaaS
        {
            get { return _dsSenhaGrupoSaaS; }
            set { _dsSenhaGrupoSaaS = value; }
        }

        private bool _isAmbienteProducaoNFSe;
        public bool isAmbienteProducaoNFSe
        {
            get
            {
                return _isAmbienteProducaoNFSe;
            }
            set
            {
                _isAmbienteProducaoNFSe = value;
            }
        }
        private string _dsDominioCliente;
        public string dsDominioCliente
        {
            get
            {
                return _dsDominioCliente;
            }
            set
            {
                _dsDominioCliente = value;
            }
        }
        private string _dsTokenVSAP;
        public string dsTokenVSAP
        {
            get { return _dsTokenVSAP; }
            set { _dsTokenVSAP = value; }
        }
        public string dsGrupoSaaS
        {
            get { return _dsGrupoSaaS; }
            set { _dsGrupoSaaS = value; }
        }
        public int cdHandleGrupoSaaS
        {
            get { return _cdHandleGrupoSaaS; }
            set { _cdHandleGrupoSaaS = value; }
        }
        public bool flIntegracaoSAP
        {
            get { return _flIntegracaoSAP; }
            set { _flIntegracaoSAP = value; }
        }
        public string dsCodigoSAP
        {
            get { return _dsCodigoSAP; }
            set { _dsCodigoSAP = value; }
        }

        public string dsPaginaLawsoft
        {
            get { return _dsPaginaLawsoft; }
            set { _dsPaginaLawsoft = value; }
        }

        public string dsPaginaManualAna
        {
            get { return _dsPaginaManualAna; }
            set { _dsPaginaManualAna = value; }
        }

        public string dsInfoBusca
        {
            get { return _dsInfoBusca; }
            set { _dsInfoBusca = value; }
        }
        /// <summary>
        /// Starts at int.MinValue like the other codes and counts here. The class places no range
        /// on it.
        /// </summary>
        public int nrFluxosCustomizados
        {
            get { return _nrFluxosCustomizados; }
            set { _nrFluxosCustomizados = value; }
        }

        public int cdPerfilDeAcessoIntegracaoFuncionarioSAP
        {
            get { return _cdPerfilDeAcessoIntegracaoFuncionarioSAP; }
            set { _cdPerfilDeAcessoIntegracaoFuncionarioSAP = value; }
        }

        public int cdCategoriaIntegracaoFuncionarioSAP
        {
            get { return _cdCategoriaIntegracaoFuncionarioSAP; }
            set { _cdCategoriaIntegracaoFuncionarioSAP = value; }
        }

        /// <summary>
        /// This flag is separate from the base class's inAcessoNovoFinanceiro; neither setter
        /// changes the other.
        /// </summary>
        public bool flJaMigradoNovoFinanceiro
        {
            get { return _flJaMigradoNovoFinanceiro; }
            set { _flJaMigradoNovoFinanceiro = value; }
        }
        public RegraDeNumeracaoContrato nrRegraNumeradorContrato
        {
            get { return _nrRegraNumeradorContrato; }
            set { _nrRegraNumeradorContrato = value; }
        }

        public int nrRegraNumeradorProcesso
        {
            get { return _nrRegraNumeradorProcesso; }
            set { _nrRegraNumeradorProcesso = value; }
        }

        public int nrRegraNumeradorPasta
        {
            get { return _nrRegraNumeradorPasta; }
            set { _nrRegraNumeradorPasta = value; }
        }

        public int nrUltimoNumeroContrato
        {
            get { return _nrUltimoNumeroContrato; }
            set { _nrUltimoNumeroContrato = value; }
        }

        /// <summary>
        /// nrMultiploTimeSheet and nrMinimoTimeSheet both start at int.MinValue. The class does not
        /// compare them to each other or to any range.
        /// </summary>
        public int nrMultiploTimeSheet
        {
            get { return _nrMultiploTimeSheet; }
            set { _nrMultiploTimeSheet = value; }
        }

        public int nrMinimoTimeSheet
        {
            get { return _nrMinimoTimeSheet; }
            set { _nrMinimoTimeSheet = value; }
        }

        public bool inPermiteIndicarAprovadorAdto
        {
            get { return _inPermiteIndicarAprovadorAdto; }
            set { _inPermiteIndicarAprovadorAdto = value; }
        }
        public bool inPermiteIndicarAprovadorDespesa
        {
            get { return _inPermiteIndicarAprovadorDespesa; }
            set { _inPermiteIndicarAprovadorDespesa = value; }
        }
        public bool inControlaLimiteCorte
        {
            get { return _inControlaLimiteCorte; }
            set { _inControlaLimiteCorte = value; }
        }
        public decimal pctLimiteCorte
        {
            get { return _pctLimiteCorte; }
            set { _pctLimiteCorte = value; }
        }
        public int cdMoedaLimiteCorte
        {
            get { return _cdMoedaLimiteCorte; }
            set { _cdMoedaLimiteCorte = value; }
        }
        public decimal vlLimiteCorte
        {
            get { return _vlLimiteCorte; }
            set { _vlLimiteCorte = value; }
        }

        public eRegimeImposto nrRegimeImposto
        {
            get
            {
                return _nrRegimeImposto;
            }
            set
            {
                // Returning early on an equal value leaves the field as it was, which gives the
                // same end state as assigning; the guard only skips the write.
                if (_nrRegimeImposto == value) return;
                _nrRegimeImposto = value;
            }
        }

        public int cdTabelaPrecoPadrao
        {
            get
            {
                return _cdTabelaPrecoPadrao;
            }
            set
            {
                // Uses the same equality guard as nrRegimeImposto, so assigning the current value
                // changes nothing.
                if (_cdTabelaPrecoPadrao == value) return;
                _cdTabelaPrecoPadrao = value;
            }
        }
        public int cdCategoriaDespesaMateriais
        {
            get { return _cdCategoriaDespesaMateriais; }
            set
            {
                // Uses the same equality guard as nrRegimeImposto.
                if (_cdCategoriaDespesaMateriais == value) return;
                _cdCategoriaDespesaMateriais = value;
            }
        }
        public int cdCategoriaDespesaDebitoPessoal
        {
            get { return _cdCategoriaDespesaDebitoPessoal; }
            set { _cdCategoriaDespesaDebitoPessoal = value; }
        }


        public int cdVoucherMateriais
        {
            get { return _cdVoucherMateriais; }
            set { _cdVoucherMateriais = value; }
        }

        public eReembolsoDespesaCaixa inReembolsoDespesaCaixa
        {
            get { return _inReembolsoDespesaCaixa; }
            set { _inReembolsoDespesaCaixa = value; }
        }

        /// <summary>
        /// As an auto-property this starts at 0 rather than int.MinValue, so code that tests for
        /// int.MinValue to detect an unset value will see 0 here instead.
        /// </summary>
        public int nrLicencasMobile { get; set; }

    }
}
