/*
 * Declares the base TEscritorio record: identity key, registration and contact data, SMTP and
 * document-server settings, fiscal-period dates, default account codes, sequence data and arrays
 * of related records. Most members are field-backed properties with no logic; numeric and DateTime
 * fields start at their MinValue. A few read-only members marked NoAutoDataLayerFill derive text
 * from the stored fields on every read: formatted document number, phone, fax and address, plus an
 * image-size label and an image-size check. FormataCPFouCNPJ and TipoDeRegistro are static and
 * choose their result by whether the input is exactly 11 characters long. XmlInclude names
 * MEscritorio so that XmlSerializer can handle the derived type wherever this base type is
 * declared.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TEscritorio")]
    [XmlInclude(typeof(MEscritorio))]
    public class MEscritorioBase11 : IMessage
    {

        private int _cdEscritorio = int.MinValue;
        /// <summary>
        /// The key carries both PrimaryKey and Identity, matching MEscritorioSequencial, so both
        /// types key on the same column of TEscritorio.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }
        private string _dsCCM;
        public string dsCCM
        {
            get
            {
                return _dsCCM;
            }
            set
            {
                _dsCCM = value;
            }
        }
        private bool _inAcessoNovoFinanceiro;
        public bool inAcessoNovoFinanceiro
        {
            get
            {
                return _inAcessoNovoFinanceiro;
            }
            set
            {
                _inAcessoNovoFinanceiro = value;
            }
        }
        private Guid _gdEscritorio = Guid.Empty;
        public Guid gdEscritorio
        {
            get { return _gdEscritorio; }
            set { _gdEscritorio = value; }
        }
        private int _nrDiaLimitePlanilhaDeHoras = int.MinValue;
        public int nrDiaLimitePlanilhaDeHoras
        {
            get { return _nrDiaLimitePlanilhaDeHoras; }
            set { _nrDiaLimitePlanilhaDeHoras = value; }
        }
        private string _dsNomeRazao;
        public string dsNomeRazao
        {
            get { return _dsNomeRazao; }
            set { _dsNomeRazao = value; }
        }
        private int _cdCodVSAP = int.MinValue;
        public int cdCodVSAP
        {
            get { return _cdCodVSAP; }
            set { _cdCodVSAP = value; }
        }

        private int _cdCadastroDigesto = int.MinValue;
        public int cdCadastroDigesto
        {
            get { return _cdCadastroDigesto; }
            set { _cdCadastroDigesto = value; }
        }

        private string _dsTokenDigestoCrpt;
        public string dsTokenDigestoCrpt
        {
            get { return _dsTokenDigestoCrpt; }
            set { _dsTokenDigestoCrpt = value; }
        }

        private string _dsCPFCNPJ;
        public string dsCPFCNPJ
        {
            get { return _dsCPFCNPJ; }
            set { _dsCPFCNPJ = value; }
        }

        /// <summary>
        /// The value is recomputed from the raw dsCPFCNPJ through FormataCPFouCNPJ on every read
        /// and is never cached. A null dsCPFCNPJ reads back as null.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsCPFCNPJFormatado
        {
            get { return FormataCPFouCNPJ(_dsCPFCNPJ); }
        }


        private string _dsEndereco;
        public string dsEndereco
        {
            get { return _dsEndereco; }
            set { _dsEndereco = value; }
        }

        private string _dsBairro;
        public string dsBairro
        {
            get { return _dsBairro; }
            set { _dsBairro = value; }
        }

        private string _dsCidade;
        public string dsCidade
        {
            get { return _dsCidade; }
            set { _dsCidade = value; }
        }

        private string _dsEstado;
        public string dsEstado
        {
            get { return _dsEstado; }
            set { _dsEstado = value; }
        }

        private string _dsCEP;
        public string dsCEP
        {

            get { return _dsCEP; }
            set { _dsCEP = value; }
        }

        private string _dsEmail;
        public string dsEmail
        {
            get { return _dsEmail; }
            set { _dsEmail = value; }
        }

        private string _dsHomePage;
        public string dsHomePage
        {
            get { return _dsHomePage; }
            set { _dsHomePage = value; }
        }

        private string _dsLogotipo;
        public string dsLogotipo
        {
            get { return _dsLogotipo; }
            set { _dsLogotipo = value; }
        }

        /// <summary>
        /// The phone formatters treat only int.MinValue as absent. Any other value, including 0, is
        /// printed; for example, a DDD of 0 yields "(0) ".
        /// </summary>
        private int _nrDDD = int.MinValue;
        public int nrDDD
        {
            get { return _nrDDD; }
            set { _nrDDD = value; }
        }

        private int _nrTelefone = int.MinValue;
        public int nrTelefone
        {
            get { return _nrTelefone; }
            set { _nrTelefone = value; }
        }

        private int _nrExtensao = int.MinValue;
        public int nrExtensao
        {
            get { return _nrExtensao; }
            set { _nrExtensao = value; }
        }

        private int _nrDDDFax = int.MinValue;
        public int nrDDDFax
        {
            get { return _nrDDDFax; }
            set { _nrDDDFax = value; }
        }

        private int _nrTelefoneFax = int.MinValue;
        public int nrTelefoneFax
        {
            get { return _nrTelefoneFax; }
            set { _nrTelefoneFax = value; }
        }

        private int _nrExtensaoFax = int.MinValue;
        public int nrExtensaoFax
        {
            get { return _nrExtensaoFax; }
            set { _nrExtensaoFax = value; }
        }

        private decimal _vlGrossUp = decimal.MinValue;
        public decimal vlGrossUp
        {
            get { return _vlGrossUp; }
            set { _vlGrossUp = value; }
        }

        /// <summary>
        /// Area code, number and extension are each left out when they are int.MinValue, so a
        /// record with no phone data formats to "".
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsTelefoneFormatado
        {
            get
            {
                // Example: DDD 11, number 12345678 and extension 22 give "(11) 1234-5678 - 22",
                // and with only the number set the result is "1234-5678". The custom format places
                // extra leading digits before the first group, so 123456789 becomes "12345-6789".
                return (_nrDDD != int.MinValue ? "(" + _nrDDD.ToString() + ") " : "") + (_nrTelefone != int.MinValue ? _nrTelefone.ToString("####-####") : "") + (_nrExtensao != int.MinValue ? " - " + _nrExtensao.ToString() : "");
            }
        }
        /// <summary>
        /// Fax variant of the phone format. An unset fax number yields an empty string, so a
        /// record with no fax data formats to "".
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsTelefoneFaxFormatado
        {
            get
            {
                // Follows the same rules as dsTelefoneFormatado but reads the three fax fields, so
                // the two results can differ when only one set is filled.
                return (_nrDDDFax != int.MinValue ? "(" + _nrDDDFax.ToString() + ") " : "") + (_nrTelefoneFax != int.MinValue ? _nrTelefoneFax.ToString("####-####") : "") + (_nrExtensaoFax != int.MinValue ? " - " + _nrExtensaoFax.ToString() : "");
            }
        }

        /// <summary>
        /// ImagemPermitida and sizeInKBytesText both read this array's Length directly.
        /// </summary>
        private byte[] _imagem;
        public byte[] imagem
        {
            get { return _imagem; }
            set { _imagem = value; }
        }
        [NoAutoDataLayerFill]
        public bool ImagemPermitida
        {
            get
            {
                // The limit is 300 * 1024 = 307200 bytes with a strict less-than, so an image of
                // 307199 bytes passes and one of exactly 307200 bytes does not.
                return _imagem.Length < (300 * 1024);
            }
        }

        private string _dsSMTPServer;
        public string dsSMTPServer
        {
            get { return _dsSMTPServer; }
            set { _dsSMTPServer = value; }
        }
        private string _dsEmailRemetente;
        public string dsEmailRemetente
        {
            get { return _dsEmailRemetente; }
            set { _dsEmailRemetente = value; }
        }
        private string _dsSenhaSMTPServer;
        public string dsSenhaSMTPServer
        {
            get
            {
                return _dsSenhaSMTPServer;
            }
            set
            {
                _dsSenhaSMTPServer = value;
            }
        }

        private string _dsLoginSMTPServer;
        public string dsLoginSMTPServer
        {
            get
            {
                return _dsLoginSMTPServer;
            }
            set
            {
                _dsLoginSMTPServer = value;
            }
        }

        private int _nrUsers = int.MinValue;
        public int nrUsers
        {
            get { return _nrUsers; }
            set { _nrUsers = value; }
        }

        private string _dsSign;
        public string dsSign
        {
            get { return _dsSign; }
            set { _dsSign = value; }
        }

        private string _dsDomain;
        public string dsDomain
        {
            get
            {
                return _dsDomain;
            }
            set
            {
                _dsDomain = value;
            }
        }

        private bool _flAtivo;
        public bool flAtivo
        {
            get
            {
                return _flAtivo;
            }
            set
            {
                _flAtivo = value;
            }
        }
        /// <summary>
        /// This is the column the MEscritorio left join uses to reach MConta.cdConta. It holds
        /// int.MinValue when unset.
        /// </summary>
        private int _cdContaAnaliticaPadrao = int.MinValue;
        public int cdContaAnaliticaPadrao
        {
            get { return _cdContaAnaliticaPadrao; }
            set { _cdContaAnaliticaPadrao = value; }
        }
        private int _nrContaAnaliticaPadrao = int.MinValue;
        private string _dsContaAnaliticaPadrao;

        private int _cdParametrizacaoBoletoCobrancaPadrao = int.MinValue;
        public int cdParametrizacaoBoletoCobrancaPadrao
        {
            get { return _cdParametrizacaoBoletoCobrancaPadrao; }
            set { _cdParametrizacaoBoletoCobrancaPadrao = value; }
        }

        /// <summary>
        /// Starts at CobrarImpostoNaNotaDeHonorarios.None.
        /// </summary>
        private CobrarImpostoNaNotaDeHonorarios _nrCobrarNotaHonorario = CobrarImpostoNaNotaDeHonorarios.None;

        public CobrarImpostoNaNotaDeHonorarios nrCobrarNotaHonorario
        {
            get { return _nrCobrarNotaHonorario; }
            set { _nrCobrarNotaHonorario = value; }
        }

        /// <summary>
        /// The fiscal period start and end both begin at DateTime.MinValue. The class does not
        /// check that the start precedes the end.
        /// </summary>
        private DateTime _dtInicioPeriodoFiscal = DateTime.MinValue;
        public DateTime dtInicioPeriodoFiscal
        {
            get { return _dtInicioPeriodoFiscal; }
            set { _dtInicioPeriodoFiscal = value; }
        }

        private DateTime _dtFimPeriodoFiscal = DateTime.MinValue;
        public DateTime dtFimPeriodoFiscal
        {
            get { return _dtFimPeriodoFiscal; }
            set { _dtFimPeriodoFiscal = value; }
        }

        private bool _inNumeracaoSequencialDeContas;
        public bool inNumeracaoSequencialDeContas
        {
            get { return _inNumeracaoSequencialDeContas; }
            set { _inNumeracaoSequencialDeContas = value; }
        }

        /// <summary>
        /// The BI and EasyReport user counts start at int.MinValue, like nrUsers above.
        /// </summary>
        private int _nrUsersBI = int.MinValue;
        public int nrUsersBI
        {
            get
            {
                return _nrUsersBI;
            }
            set { _nrUsersBI = value; }
        }

        private int _nrUsersEasyReport = int.MinValue;
        public int nrUsersEasyReport
        {
            get
            {
                return _nrUsersEasyReport;
            }
            set { _nrUsersEasyReport = value; }
        }
        /// <summary>
        /// Unlike the other enum fields, this one starts at a concrete member, ValorBruto, rather
        /// than None.
        /// </summary>
        private ConfiguracaoRemuneracao _nrConfiguracaoRemuneracao = ConfiguracaoRemuneracao.ValorBruto;

        public ConfiguracaoRemuneracao nrConfiguracaoRemuneracao
        {
            get { return _nrConfiguracaoRemuneracao; }
            set { _nrConfiguracaoRemuneracao = value; }
        }

        /// <summary>
        /// Starts null. Like the other related-record arrays, it is marked NoAutoDataLayerFill.
        /// </summary>
        private MClassificacaoHorasDebitaveisTitulosBase[] _ClassificacoesHorasDebitaveisTitulos;
        [NoAutoDataLayerFill]
        public MClassificacaoHorasDebitaveisTitulosBase[] ClassificacoesHorasDebitaveisTitulos
        {
            get
            {
                return _ClassificacoesHorasDebitaveisTitulos;
            }
            set
            {
                _ClassificacoesHorasDebitaveisTitulos = value;
            }
        }
        /// <summary>
        /// The formatter is chosen by length alone: exactly 11 characters go to
        /// FormatDataHelper.FormataCPF, and any other length, such as 14 or 12, goes to
        /// FormataCNPJ. Null returns null before Length is read. The string is not trimmed or
        /// stripped first, so every character counts toward the length.
        /// </summary>
        public static string FormataCPFouCNPJ(string CPFouCNPJ)
        {
            if (CPFouCNPJ == null) return null;
            return CPFouCNPJ.Length != 11 ? FormatDataHelper.FormataCNPJ(CPFouCNPJ) : FormatDataHelper.FormataCPF(CPFouCNPJ);
        }

        /// <summary>
        /// Uses the same length-11 split as FormataCPFouCNPJ, so the label returned always matches
        /// the formatter chosen for the same input. Null returns null.
        /// </summary>
        public static string TipoDeRegistro(string CPFouCNPJ)
        {
            if (CPFouCNPJ == null) return null;
            return CPFouCNPJ.Length != 11 ? "CNPJ" : "CPF";
        }
        private int _cdContaFinanceiraPadrao = int.MinValue;
        public int cdContaFinanceiraPadrao
        {
            get { return _cdContaFinanceiraPadrao; }
            set { _cdContaFinanceiraPadrao = value; }
        }

        private int _cdContaClientePadrao = int.MinValue;
        public int cdContaClientePadrao
        {
            get { return _cdContaClientePadrao; }
            set { _cdContaClientePadrao = value; }
        }

        [NoAutoDataLayerFill]
        public string dsEnderecoFormatado
        {
            get
            {
                // dsCEP is trimmed, and when it has at least 6 characters a hyphen is inserted
                // after the fifth, so " 12345678 " becomes "12345-678". A shorter value stays as
                // trimmed, and null becomes empty. Null address, district, city or state values
                // print as empty through String.Format, and the two lines are joined by \r\n.
                return String.Format("{0}, {1}\r\nCEP: {2} - {3}, {4}", dsEndereco, dsBairro,
                    dsCEP != null && dsCEP.Trim().Length >= 6 ? dsCEP.Trim().Insert(5, "-") : (dsCEP ?? string.Empty).Trim(), dsCidade, dsEstado);
            }
        }

        /// <summary>
        /// The related-record arrays start null. _hasAreas and its siblings below test some of them
        /// for content.
        /// </summary>
        private MArea[] _Areas;
        [NoAutoDataLayerFill]
        public MArea[] Areas
        {
            get { return _Areas; }
            set { _Areas = value; }
        }

        private MCategoria[] _Categorias;
        [NoAutoDataLayerFill]
        public MCategoria[] Categorias
        {
            get { return _Categorias; }
            set { _Categorias = value; }
        }

        private MContaDeAcesso[] _ContaDeAcessos;
        [NoAutoDataLayerFill]
        public MContaDeAcesso[] ContaDeAcessos
        {
            get { return _ContaDeAcessos; }
            set { _ContaDeAcessos = value; }
        }

        private MImpostoRetidoNaFonte[] _Impostos;
        [NoAutoDataLayerFill]
        public MImpostoRetidoNaFonte[] Impostos
        {
            get { return _Impostos; }
            set { _Impostos = value; }
        }

        private MFilial[] _Filiais;
        [NoAutoDataLayerFill]
        public MFilial[] Filiais
        {
            get { return _Filiais; }
            set { _Filiais = value; }
        }


        /// <summary>
        /// Each _has property is true only for a non-null array with at least one element, so an
        /// empty array and null both give false.
        /// </summary>
        public bool _hasAreas
        {
            get { return _Areas != null && _Areas.Length > 0; }
        }

        public bool _hasCategorias
        {
            get { return _Categorias != null && _Categorias.Length > 0; }
        }

        public bool _hasContaDeAcessos
        {
            get { return _ContaDeAcessos != null && _ContaDeAcessos.Length > 0; }
        }

        public bool _hasFiliais
        {
            get { return _Filiais != null && _Filiais.Length > 0; }
        }

        [NoAutoDataLayerFill]
        public string sizeInKBytesText
        {
            get
            {
                // Integer division truncates, so 1535 bytes gives "1 KB" and anything under 1024
                // bytes gives "0 KB".
                return (_imagem.Length / 1024).ToString() + " KB";
            }
        }
        /// <summary>
        /// The remittance date starts at DateTime.MinValue and its sequence string starts null. The
        /// class stores them side by side and does not relate one to the other.
        /// </summary>
        private DateTime _dtUltimaGeracaoDeRemessa = DateTime.MinValue;
        public DateTime dtUltimaGeracaoDeRemessa
        {
            get { return _dtUltimaGeracaoDeRemessa; }
            set { _dtUltimaGeracaoDeRemessa = value; }
        }
        private string _numeroSequenciaDiariaRemessa;
        public string numeroSequenciaDiariaRemessa
        {
            get { return _numeroSequenciaDiariaRemessa; }
            set { _numeroSequenciaDiariaRemessa = value; }
        }

        /// <summary>
        /// Server, GUID, port and protocol are all held as strings, so this class applies no
        /// numeric or format check to the port.
        /// </summary>
        private string _dsMFilesServer;
        public string dsMFilesServer
        {
            get { return _dsMFilesServer; }
            set { _dsMFilesServer = value; }
        }

        private string _dsMFilesGUID;
        public string dsMFilesGUID
        {
            get { return _dsMFilesGUID; }
            set { _dsMFilesGUID = value; }
        }

        private string _dsMFilesPort;
        public string dsMFilesPort
        {
            get { return _dsMFilesPort; }
            set { _dsMFilesPort = value; }
        }

        private string _dsMFilesProtocol;
        public string dsMFilesProtocol
        {
            get { return _dsMFilesProtocol; }
            set { _dsMFilesProtocol = value; }
        }

        #region Arquivo Nota Fiscal
        /// <summary>
        /// As with remittance, the export date and its sequence string are stored independently,
        /// with no logic linking them.
        /// </summary>
        private DateTime _dtUltimaGeracaoDeArquivoNotaFiscal = DateTime.MinValue;
        public DateTime dtUltimaGeracaoDeArquivoNotaFiscal
        {
            get { return _dtUltimaGeracaoDeArquivoNotaFiscal; }
            set { _dtUltimaGeracaoDeArquivoNotaFiscal = value; }
        }
        private string _numeroSequenciaDiariaExportacaoNotaFiscal;
        public string numeroSequenciaDiariaExportacaoNotaFiscal
        {
            get { return _numeroSequenciaDiariaExportacaoNotaFiscal; }
            set { _numeroSequenciaDiariaExportacaoNotaFiscal = value; }
        }
        #endregion

        private string _dsInfoAna;
        public string dsInfoAna
        {
            get { return _dsInfoAna; }
            set { _dsInfoAna = value; }
        }
        private bool _inModoLeve;
        public bool inModoLeve
        {
            get
            {
                return _inModoLeve;
            }
            set
            {
                _inModoLeve = value;
            }
        }

        private bool _isUtilizaPrecadastroParaAcompanharAndamento;
        public bool isUtilizaPrecadastroParaAcompanharAndamento
        {
            get { return _isUtilizaPrecadastroParaAcompanharAndamento; }
            set { _isUtilizaPrecadastroParaAcompanharAndamento = value; }
        }
    }
}
