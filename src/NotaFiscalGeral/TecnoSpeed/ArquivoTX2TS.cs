/*
 * Builds a plain-text batch file for service invoices from a header object and its list of RPSs.
 * ToString writes the header fields between INCLUIR and SALVAR, then one INCLUIRRPS…SALVARRPS
 * block per RPS, each entry labelled with a "key=" prefix and passed to AppendIfNotNull. The batch
 * dates and value totals in the header are computed from RPSs on every read, so they always match
 * the list. After the text is built, a series of replacements strips or folds certain punctuation
 * and accented characters, then turns CRLF pairs into "%0D%0A".
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;
using System.Linq;

using TORMETO.LawOffice.Messages.NotaFiscalGeral;

namespace TORMETO.LawOffice.Messages.NotaFiscalGeral.TecnoSpeed
{
    /// <summary>
    /// Every settable property is public and mutable; the count, period and total properties are
    /// computed on each read and cannot be set.
    /// </summary>
    public class ArquivoTX2TS
    {
        /// <summary>
        /// formato and padrao start with the values the constructor assigns, and ToString writes
        /// them as the first two entries.
        /// </summary>
        public string formato { get; set; }
        public string padrao { get; set; }
        /// <summary>
        /// NomeCidade is written to the header and also passed to GetDateFormat, which returns the
        /// same format whatever city it receives.
        /// </summary>
        public string NomeCidade { get; set; }

        public string IdLote { get; set; }
        /// <summary>
        /// Nullable, so an unset lot number stays null rather than becoming 0.
        /// </summary>
        public int? NumeroLote { get; set; }
        public string CpfCnpjRemetente { get; set; }
        public string InscricaoMunicipalRemetente { get; set; }
        public string RazaoSocialRemetente { get; set; }
        /// <summary>
        /// Computed from RPSs: 0 when the list is null, otherwise its element count. Because it has
        /// no setter, the written QuantidadeRps always matches the list.
        /// </summary>
        public int QuantidadeRps
        {
            get
            {
                return RPSs == null ? 0 : RPSs.Count();
            }
        }
        /// <summary>
        /// Non-nullable int, so an unset city code is 0 and is still handed to AppendIfNotNull as a
        /// value.
        /// </summary>
        public int CodigoCidadeRemetente { get; set; }
        public string Transacao { get; set; }
        /// <summary>
        /// Earliest DataEmisao among the RPSs. It throws when RPSs is null or empty. The default
        /// ordering of nullable dates puts null first, so one RPS without DataEmisao makes .Value
        /// throw.
        /// </summary>
        public DateTime DataInicio
        {
            get
            {
                return RPSs.OrderBy(x => x.DataEmisao).First().DataEmisao.Value;
            }
        }
        /// <summary>
        /// Latest DataEmisao among the RPSs. Descending order puts null dates last, so .Value
        /// throws only when every RPS lacks a date, or when the list is null or empty.
        /// </summary>
        public DateTime DataFim
        {
            get
            {
                return RPSs.OrderByDescending(x => x.DataEmisao).First().DataEmisao.Value;
            }
        }
        public string Versao { get; set; }
        public string MetodoEnvio { get; set; }
        /// <summary>
        /// Sum of ValorServicos over all RPSs, with a negative total reported as 0. For example,
        /// 300 and -500 sum to -200, which is returned as 0; a null or empty list also gives 0.
        /// </summary>
        public decimal ValorTotalServicos
        {
            get
            {
                decimal valor = RPSs == null || RPSs.Count == 0 ? decimal.Zero : RPSs.Sum(x => x.ValorServicos);
                return valor > 0 ? valor : 0;
            }
        }
        /// <summary>
        /// Same rule as ValorTotalServicos, applied to ValorDeducoes: a negative or empty sum gives
        /// 0.
        /// </summary>
        public decimal ValorTotalDeducoes
        {
            get
            {
                decimal valor = RPSs == null || RPSs.Count == 0 ? decimal.Zero : RPSs.Sum(x => x.ValorDeducoes);
                return valor > 0 ? valor : 0;
            }
        }
        /// <summary>
        /// Same clamping rule, but each BaseCalculo is read with .Value, so a single RPS whose
        /// BaseCalculo is null makes this getter throw, and ToString with it.
        /// </summary>
        public decimal ValorTotalBaseCalculo
        {
            get
            {
                decimal valor = RPSs == null || RPSs.Count == 0 ? decimal.Zero : RPSs.Sum(x => x.BaseCalculo.Value);
                return valor > 0 ? valor : 0;
            }
        }
        /// <summary>
        /// Source for QuantidadeRps, DataInicio, DataFim and the three totals, and for the per-RPS
        /// blocks in ToString; it may be null.
        /// </summary>
        public List<RPSTX2TS> RPSs { get; set; }


        /// <summary>
        /// Defaults formato to "tx2" and padrao to "TecnoNFSe"; callers may overwrite both before
        /// calling ToString.
        /// </summary>
        public ArquivoTX2TS()
        {
            this.formato = "tx2";
            this.padrao = "TecnoNFSe";
        }
        /// <summary>
        /// Output layout: a preamble with formato, padrao and NomeCidade, a blank line, the header
        /// block closed by SALVAR, then one INCLUIRRPS…SALVARRPS block per RPS, each followed by a
        /// blank line. The block markers and field order are fixed here, so any new field must be
        /// placed inside the correct block.
        /// </summary>
        public override string ToString()
        {
            var str = new StringBuilder();
            str.AppendIfNotNull("formato=", formato);
            str.AppendIfNotNull("padrao=", padrao);
            str.AppendIfNotNull("NomeCidade=", NomeCidade);
            // Blank line separating the preamble from the INCLUIR header block.
            str.AppendLine();
            str.AppendLine("INCLUIR");
            str.AppendIfNotNull("NumeroLote=", NumeroLote);
            str.AppendIfNotNull("IdLote=", IdLote);
            str.AppendIfNotNull("CPFCNPJRemetente=", CpfCnpjRemetente);
            str.AppendIfNotNull("InscricaoMunicipalRemetente=", InscricaoMunicipalRemetente);
            str.AppendIfNotNull("RazaoSocialRemetente=", RazaoSocialRemetente);
            // Derived value, so it stays equal to the number of INCLUIRRPS blocks written below.
            str.AppendIfNotNull("QuantidadeRps=", QuantidadeRps);
            str.AppendIfNotNull("CodigoCidadeRemetente=", CodigoCidadeRemetente);
            str.AppendIfNotNull("Transacao=", Transacao);
            // DataInicio and DataFim are read here, before the RPSs null check at the loop.
            // ToString therefore needs RPSs to hold at least one RPS with a date, or it throws.
            str.AppendIfNotNull("DataInicio=", DataInicio);
            str.AppendIfNotNull("DataFim=", DataFim);
            str.AppendIfNotNull("Versao=", Versao);
            str.AppendIfNotNull("MetodoEnvio=", MetodoEnvio);
            // The three totals are clamped at zero by their getters, so a negative sum is written
            // as 0 here even when the individual RPS values below are negative.
            str.AppendIfNotNull("ValorTotalServicos=", ValorTotalServicos);
            str.AppendIfNotNull("ValorTotalDeducoes=", ValorTotalDeducoes);
            str.AppendIfNotNull("ValorTotalBaseCalculo=", ValorTotalBaseCalculo);
            str.AppendLine("SALVAR");
            str.AppendLine();
            // Guards only the per-RPS loop; the header above has already read RPSs through the
            // date properties.
            if (RPSs != null)
            {
                // The format is computed once and shared by DataEmissao and Competencia for every
                // RPS.
                string dateFormat = GetDateFormat(this.NomeCidade);
                foreach (var item in RPSs)
                {
                    str.AppendLine("INCLUIRRPS");
                    str.AppendIfNotNull("IdIntegracao=", item.IdIntegracao);
                    str.AppendIfNotNull("IdRps=", item.IdRps);
                    str.AppendIfNotNull("NumeroRps=", item.NumeroRps);
                    str.AppendIfNotNull("SerieRps=", item.SerieRps);
                    // Written as the constant "1" for every RPS; no RPS field is consulted.
                    str.AppendIfNotNull("TipoRps=", "1");
                    // Uses the format from GetDateFormat, in which "T" is not a .NET format
                    // specifier and is copied literally between date and time.
                    str.AppendIfNotNull("DataEmissao=", item.DataEmisao, dateFormat);
                    str.AppendIfNotNull("OptanteSimplesNacional=", item.OptanteSimplesNacional);
                    str.AppendIfNotNull("IncentivadorCultural=", item.IncentivadorCultural);
                    // Enum values are cast to int? so the numeric code is written rather than the
                    // member name, and a null value stays null.
                    str.AppendIfNotNull("SituacaoNota=", (int?)item.SituacaoNota);
                    str.AppendIfNotNull("TipoTributacao=", (int?)item.TipoTributacao);
                    str.AppendIfNotNull("NaturezaTributacao=", (int?)item.NaturezaTributacao);
                    str.AppendIfNotNull("RegimeEspecialTributacao=", (int?)item.RegimeEspecialTributacao);
                    str.AppendIfNotNull("NumeroRpsSubstituido=", item.NumeroRpsSubstituido);
                    str.AppendIfNotNull("SerieRpsSubstituido=", item.SerieRpsSubstituido);
                    str.AppendIfNotNull("TipoRpsSubstituido=", item.TipoRpsSubstituido);
                    str.AppendIfNotNull("ValorServicos=", item.ValorServicos);
                    str.AppendIfNotNull("ValorDeducoes=", item.ValorDeducoes);
                    str.AppendIfNotNull("ValorPis=", item.ValorPis);
                    str.AppendIfNotNull("ValorCofins=", item.ValorCofins);
                    str.AppendIfNotNull("ValorInss=", item.ValorInss);
                    str.AppendIfNotNull("ValorIr=", item.ValorIr);
                    str.AppendIfNotNull("ValorCsll=", item.ValorCsll);
                    str.AppendIfNotNull("IssRetido=", item.IssRetido);
                    str.AppendIfNotNull("ValorIss=", item.ValorIss);
                    str.AppendIfNotNull("ValorIssRetido=", item.ValorIssRetido);
                    str.AppendIfNotNull("OutrasRetencoes=", item.OutrasRetencoes);
                    str.AppendIfNotNull("BaseCalculo=", item.BaseCalculo);
                    str.AppendIfNotNull("ValorLiquidoNfse=", item.ValorLiquidoNfse);
                    str.AppendIfNotNull("DescontoIncondicionado=", item.DescontoIncondicionado);
                    str.AppendIfNotNull("DescontoCondicionado=", item.DescontoCondicionado);
                    // The six Aliquota fields are the only entries that pass a null format
                    // together with the extra true argument.
                    str.AppendIfNotNull("AliquotaISS=", item.AliquotaISS, null, true);
                    str.AppendIfNotNull("AliquotaPIS=", item.AliquotaPIS, null, true);
                    str.AppendIfNotNull("AliquotaCOFINS=", item.AliquotaCOFINS, null, true);
                    str.AppendIfNotNull("AliquotaINSS=", item.AliquotaINSS, null, true);
                    str.AppendIfNotNull("AliquotaIR=", item.AliquotaIR, null, true);
                    str.AppendIfNotNull("AliquotaCSLL=", item.AliquotaCSLL, null, true);
                    str.AppendIfNotNull("CodigoItemListaServico=", item.CodigoItemListaServico);
                    str.AppendIfNotNull("CodigoCnae=", item.CodigoCnae);
                    str.AppendIfNotNull("CodigoTributacaoMunicipio=", item.CodigoTributacaoMunicipio);
                    str.AppendIfNotNull("DiscriminacaoServico=", item.DiscriminacaoServico);
                    str.AppendIfNotNull("OutrasInformacoes=", item.OutrasInformacoes);
                    str.AppendIfNotNull("ValorCargaTributaria=", item.ValorCargaTributaria);
                    str.AppendIfNotNull("PercentualCargaTributaria=", item.PercentualCargaTributaria);
                    str.AppendIfNotNull("FonteCargaTributaria=", item.FonteCargaTributaria);
                    str.AppendIfNotNull("CodigoCidadePrestacao=", item.CodigoCidadePrestacao);
                    str.AppendIfNotNull("DescricaoCidadePrestacao=", item.DescricaoCidadePrestacao);
                    str.AppendIfNotNull("CpfCnpjPrestador=", item.CpfCnpjPrestador);
                    str.AppendIfNotNull("InscricaoMunicipalPrestador=", item.InscricaoMunicipalPrestador);
                    str.AppendIfNotNull("RazaoSocialPrestador=", item.RazaoSocialPrestador);
                    str.AppendIfNotNull("DDDPrestador=", item.DDDPrestador);
                    str.AppendIfNotNull("TelefonePrestador=", item.TelefonePrestador);
                    str.AppendIfNotNull("CepPrestador=", item.CepPrestador);
                    str.AppendIfNotNull("EnderecoPrestador=", item.EnderecoPrestador);
                    str.AppendIfNotNull("CpfCnpjTomador=", item.CpfCnpjTomador);
                    str.AppendIfNotNull("RazaoSocialTomador=", item.RazaoSocialTomador);
                    str.AppendIfNotNull("InscricaoMunicipalTomador=", item.InscricaoMunicipalTomador);
                    str.AppendIfNotNull("InscricaoEstadualTomador=", item.InscricaoEstadualTomador);
                    str.AppendIfNotNull("DocTomadorEstrangeiro=", item.DocTomadorEstrangeiro);
                    str.AppendIfNotNull("TipoLogradouroTomador=", item.TipoLogradouroTomador);
                    str.AppendIfNotNull("EnderecoTomador=", item.EnderecoTomador);
                    str.AppendIfNotNull("NumeroTomador=", item.NumeroTomador);
                    str.AppendIfNotNull("ComplementoTomador=", item.ComplementoTomador);
                    str.AppendIfNotNull("TipoBairroTomador=", item.TipoBairroTomador);
                    str.AppendIfNotNull("BairroTomador=", item.BairroTomador);
                    str.AppendIfNotNull("CodigoCidadeTomador=", item.CodigoCidadeTomador);
                    str.AppendIfNotNull("DescricaoCidadeTomador=", item.DescricaoCidadeTomador);
                    str.AppendIfNotNull("UfTomador=", item.UfTomador);
                    str.AppendIfNotNull("CepTomador=", item.CepTomador);
                    str.AppendIfNotNull("DDDTomador=", item.DDDTomador);
                    str.AppendIfNotNull("TelefoneTomador=", item.TelefoneTomador);
                    str.AppendIfNotNull("TipoTelefoneTomador=", item.TipoTelefoneTomador);
                    str.AppendIfNotNull("EmailTomador=", item.EmailTomador);
                    str.AppendIfNotNull("RazaoSocialIntermediario=", item.RazaoSocialIntermediario);
                    str.AppendIfNotNull("CpfCnpjIntermediario=", item.CpfCnpjIntermediario);
                    str.AppendIfNotNull("InscricaoMunicipalIntermediario=", item.InscricaoMunicipalIntermediario);
                    str.AppendIfNotNull("NumeroNfseSubstituida=", item.NumeroNfseSubstituida);
                    str.AppendIfNotNull("DataEmissaoNfseSubstituida=", item.DataEmissaoNfseSubstituida);
                    str.AppendIfNotNull("SeriePrestacao=", item.SeriePrestacao);
                    str.AppendIfNotNull("MotCancelamento=", item.MotCancelamento);
                    str.AppendIfNotNull("Operacao=", item.Operacao);
                    str.AppendIfNotNull("CodigoCEI=", item.CodigoCEI);
                    str.AppendIfNotNull("CodigoObra=", item.CodigoObra);
                    str.AppendIfNotNull("Art=", item.Art);
                    str.AppendIfNotNull("DeducaoPor=", item.DeducaoPor);
                    str.AppendIfNotNull("TipoDeducao=", (int?)item.TipoDeducao);
                    str.AppendIfNotNull("CpfCnpjReferencia=", item.CpfCnpjReferencia);
                    str.AppendIfNotNull("NumeroNFReferencia=", item.NumeroNFReferencia);
                    str.AppendIfNotNull("ValorTotalReferencia=", item.ValorTotalReferencia);
                    str.AppendIfNotNull("PercentualDeduzir=", item.PercentualDeduzir);
                    str.AppendIfNotNull("DescricaoRPS=", item.DescricaoRPS);
                    str.AppendIfNotNull("QuantidadeServicos=", item.QuantidadeServicos);
                    str.AppendIfNotNull("ValorUnitarioServico=", item.ValorUnitarioServico);
                    str.AppendIfNotNull("Tributavel=", item.Tributavel);
                    str.AppendIfNotNull("IdentificadorSistemaLegado=", item.IdentificadorSistemaLegado);
                    str.AppendIfNotNull("Assinatura=", item.Assinatura);
                    str.AppendIfNotNull("NumEmissorRps=", item.NumEmissorRps);
                    str.AppendIfNotNull("TipoDocumentoTomador=", (int?)item.TipoDocumentoTomador);
                    str.AppendIfNotNull("DescricaoDocumentoTomador=", item.DescricaoDocumentoTomador);
                    str.AppendIfNotNull("CidadeEstrangeiraTomador=", item.CidadeEstrangeiraTomador);
                    str.AppendIfNotNull("PaisTomador=", item.PaisTomador);
                    str.AppendIfNotNull("CodigoSubItemListaServico=", item.CodigoSubItemListaServico);
                    str.AppendIfNotNull("JustificativaDeducao=", item.JustificativaDeducao);
                    str.AppendIfNotNull("ValorIssServico=", item.ValorIssServico);
                    str.AppendIfNotNull("IncentivoFiscal=", item.IncentivoFiscal);
                    // Competencia shares the date-and-time format used for DataEmissao.
                    str.AppendIfNotNull("Competencia=", item.Competencia, dateFormat);
                    str.AppendIfNotNull("MunicipioIncidencia=", item.MunicipioIncidencia);
                    str.AppendIfNotNull("ExigibilidadeISS=", (int?)item.ExigibilidadeISS);
                    str.AppendIfNotNull("CodigoPais=", item.CodigoPais);
                    str.AppendIfNotNull("ResponsavelRetencao=", (int?)item.ResponsavelRetencao);
                    str.AppendIfNotNull("NumeroNfse=", item.NumeroNfse);
                    str.AppendIfNotNull("SerieNfse=", item.SerieNfse);
                    // Uses a fixed date-only "yyyyMMdd" format instead of the format from
                    // GetDateFormat.
                    str.AppendIfNotNull("DataEmissaoNfse=", item.DataEmissaoNfse, "yyyyMMdd");
                    //Informações do prestador
                    str.AppendIfNotNull("TipoLogradouroPrestador=", item.TipoLogradouroPrestador);
                    str.AppendIfNotNull("NumeroPrestador=", item.NumeroPrestador);
                    str.AppendIfNotNull("ComplementoPrestador=", item.ComplementoPrestador);
                    str.AppendIfNotNull("BairroPrestador=", item.BairroPrestador);
                    str.AppendIfNotNull("CodigoCidadePrestador=", item.CodigoCidadePrestador);
                    str.AppendIfNotNull("EmailPrestador=", item.EmailPrestador);
                    str.AppendIfNotNull("InscricaoEstadualPrestador=", item.InscricaoEstadualPrestador);
                    str.AppendIfNotNull("TipoBairroPrestador=", item.TipoBairroPrestador);
                    str.AppendIfNotNull("DescricaoCidadePrestador=", item.DescricaoCidadePrestador);
                    str.AppendIfNotNull("NomeFantasiaPrestador=", item.NomeFantasiaPrestador);
                    str.AppendIfNotNull("AliquotaSimplesNacional=", item.AliquotaSimplesNacional);
                    str.AppendIfNotNull("NumeroNFSeCancelada=", item.NumeroNFSeCancelada);
                    // Same fixed "yyyyMMdd" format as DataEmissaoNfse.
                    str.AppendIfNotNull("DataEmissaoNFSeCancelada=", item.DataEmissaoNFSeCancelada, "yyyyMMdd");
                    str.AppendIfNotNull("EnderecoPrestacaoServico=", item.EnderecoPrestacaoServico);
                    // No format argument is passed, unlike the other date entries.
                    str.AppendIfNotNull("DataVencimento=", item.DataVencimento);
                    str.AppendIfNotNull("SituacaoTomador=", item.SituacaoTomador);
                    // Closes the RPS block; the blank line after it separates consecutive RPS
                    // blocks.
                    str.AppendLine("SALVARRPS");
                    str.AppendLine();
                }
            }
            str.AppendLine();

            // From here on the whole built text is rewritten, including keys and markers as well
            // as values. "&" becomes "e", so "A & B" ends up as "A e B".
            str.Replace("&", "e");
            str.Replace("*", "");
            str.Replace("'", "");
            str.Replace("’", "");
            str.Replace("\"", "");

            // These symbols are removed outright rather than replaced with a substitute.
            str.Replace("#", "");
            str.Replace("^", "");
            // "%" must be stripped before CRLF is encoded below; reversing the order would erase
            // the "%" of every "%0D%0A" just produced.
            str.Replace("%", "");
            str.Replace("º", "");
            str.Replace("°", "");
            str.Replace("ª", "");
            str.Replace("►", "");
            str.Replace("Ñ", "N");
            str.Replace("ñ", "n");
            str.Replace("¨", "");
            str.Replace("~", "");
            // Both long dashes become a plain hyphen, so "10—20" becomes "10-20".
            str.Replace("—", "-");
            str.Replace("–", "-");
            // The char overload turns a non-breaking space into an ordinary space, and the next
            // line turns ß into B.
            str.Replace('\u00A0', ' ');
            str.Replace('ß', 'B');
            // Only diaeresis letters are folded to their base letter. Letters such as á or ç are
            // not in this list and stay as they are.
            str.Replace("ä", "a");
            str.Replace("Ä", "A");
            str.Replace("ë", "e");
            str.Replace("Ë", "E");
            str.Replace("ï", "i");
            str.Replace("Ï", "I");
            str.Replace("ö", "o");
            str.Replace("Ö", "O");
            str.Replace("ü", "u");
            str.Replace("Ü", "U");
            str.Replace("º", "");
            str.Replace("“", "");
            str.Replace("”", "");
            str.Replace("´", "");
            // Runs after all removals, so every CRLF pair, including those from AppendLine,
            // becomes the literal "%0D%0A". For example, "SALVAR\r\n" becomes "SALVAR%0D%0A".
            // AppendLine writes Environment.NewLine, so only where that is "\r\n" are the line
            // breaks encoded.
            str = str.Replace("\r\n", "%0D%0A");
            str = str.Replace("&", "e");

            // The result is one string in which line breaks appear only as the encoded sequence.
            return str.ToString();
        }

        /// <summary>
        /// Returns "yyyy-MM-ddTHH:mm:ss" for any nomeCidade, null included, so every city gets the
        /// same DataEmissao and Competencia format.
        /// </summary>
        private string GetDateFormat(string nomeCidade)
        {
            return "yyyy-MM-ddTHH:mm:ss";
        }
    }
}
