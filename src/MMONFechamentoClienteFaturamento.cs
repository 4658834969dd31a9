/*
 * Persisted billing row of a client closing in TMONFechamentoClienteFaturamento, joined to
 * MMONFechamentoCliente. Besides the stored amounts, it exposes display strings that prefix a
 * currency symbol from BindListObject.Translate over MoedaSigla and use the "#,##0.00" format.
 * vlDescontoCalculado turns the stored discount into an amount, and dsValorDescontoCalculado
 * formats that result. dsComentarios can pack a title and a text separated by "||", and two
 * properties split them apart.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages {
    [Serializable]
    [DefaultTableName("TMONFechamentoClienteFaturamento")]
    [Join(typeof(MMONFechamentoClienteFaturamento), "cdFechamentoCliente", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MMONFechamentoCliente), "cdFechamentoCliente")]
    public class MMONFechamentoClienteFaturamento: IMessage, ICloneable { 
        private Int32 _cdFechamentoClienteFaturamento = Int32.MinValue;
        /// <summary>
        /// Identity key, so the database assigns its value when a row is inserted.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public Int32 cdFechamentoClienteFaturamento { get { return _cdFechamentoClienteFaturamento; } set { _cdFechamentoClienteFaturamento = value; } }

        private Int32 _cdFechamentoCliente = Int32.MinValue;
        public Int32 cdFechamentoCliente { get { return _cdFechamentoCliente; } set { _cdFechamentoCliente = value; } }

        private Int32 _cdFilialEscritorio = Int32.MinValue;
        public Int32 cdFilialEscritorio { get { return _cdFilialEscritorio; } set { _cdFilialEscritorio = value; } }

        private Int32 _cdFilialCliente = Int32.MinValue;
        public Int32 cdFilialCliente { get { return _cdFilialCliente; } set { _cdFilialCliente = value; } }

        private Int32 _cdContato = Int32.MinValue;
        public Int32 cdContato { get { return _cdContato; } set { _cdContato = value; } }

        private Decimal _vlFaturadoBruto = Decimal.MinValue;
        public Decimal vlFaturadoBruto { get { return _vlFaturadoBruto; } set { _vlFaturadoBruto = value; } }

        private Decimal _vlFaturadoLiquido = Decimal.MinValue;
        public Decimal vlFaturadoLiquido { get { return _vlFaturadoLiquido; } set { _vlFaturadoLiquido = value; } }

        private Decimal _vlDesconto = Decimal.MinValue;
        public Decimal vlDesconto { get { return _vlDesconto; } set { _vlDesconto = value; } }

        private Decimal _vlTaxaFaturado = Decimal.MinValue;
        public Decimal vlTaxaFaturado { get { return _vlTaxaFaturado; } set { _vlTaxaFaturado = value; } }

        private Decimal _vlCorrecaoValorBancoDeHoras = Decimal.MinValue;
        public Decimal vlCorrecaoValorBancoDeHoras { get { return _vlCorrecaoValorBancoDeHoras; } set { _vlCorrecaoValorBancoDeHoras = value; } }

        private Decimal _vlDescontoAdiantamento = Decimal.MinValue;
        public Decimal vlDescontoAdiantamento { get { return _vlDescontoAdiantamento; } set { _vlDescontoAdiantamento = value; } }

        /// <summary>
        /// Defaults to Real, and the currency branches below treat Real as the case that needs no
        /// conversion.
        /// </summary>
        private Moeda _nrMoeda = Moeda.Real;
        public Moeda nrMoeda { get { return _nrMoeda; } set { _nrMoeda = value; } }

        private String _dsComentarios;
        public String dsComentarios { get { return _dsComentarios; } set { _dsComentarios = value; } }
        
        private Decimal _vlDescontoBancoDeHoras = Decimal.MinValue;
        public Decimal vlDescontoBancoDeHoras { get { return _vlDescontoBancoDeHoras; } set { _vlDescontoBancoDeHoras = value; } }

        [NoAutoDataLayerFill]
        public String nrMoedaText { get { return BindListObject.Translate(typeof(Moeda), nrMoeda.ToString()); } }

        /// <summary>
        /// This always uses the Real symbol and shows the stored gross amount without conversion,
        /// whatever nrMoeda holds.
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsValorBruto { get { return String.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlFaturadoBruto); } }

        /// <summary>
        /// For a currency other than Real, this shows the gross amount divided by vlTaxaFaturado
        /// under that currency's symbol. For example, gross 5000 at taxa 5 shows 1,000.00.
        /// decimal.Divide throws DivideByZeroException when the taxa is zero.
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsValorBrutoNaMoedaFaturada { get { return nrMoeda == Moeda.Real ? dsValorBruto : String.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), nrMoeda.ToString()), decimal.Divide(vlFaturadoBruto, vlTaxaFaturado)); } }

        [NoAutoDataLayerFill]
        public String dsValorLiquido { get { return String.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), nrMoeda.ToString()), vlFaturadoLiquido); } }

        [NoAutoDataLayerFill]
        public String dsValorCorrecaoValorRegraCC { get { return String.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), nrMoeda.ToString()), vlCorrecaoValorBancoDeHoras); } }

        /// <summary>
        /// Like dsValorBruto, this is labelled in Real regardless of nrMoeda.
        /// </summary>
        [NoAutoDataLayerFill]
        public String dsValorDescontoBancoDeHoras { get { return String.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), Moeda.Real.ToString()), vlDescontoBancoDeHoras); } }

        [NoAutoDataLayerFill]
        public String dsValorDesconto { get { return String.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), nrMoeda.ToString()), vlDesconto); } }

        /// <summary>
        /// vlDesconto has two encodings: a positive value is a fixed amount returned as is, and a
        /// negative value is a percentage of the gross amount. A value still at MinValue yields 0,
        /// and zero yields zero. The result is not rounded.
        /// </summary>
        public Decimal vlDescontoCalculado(Decimal vlGrossUp) {
            if (vlDesconto == Decimal.MinValue) {
                return 0.0M;
            }
            // A non-Real gross amount is brought to the billed currency the same way
            // dsValorBrutoNaMoedaFaturada does, by dividing by vlTaxaFaturado.
            Decimal vlFaturadoBrutoNaMoedaLocal = nrMoeda == Moeda.Real ? vlFaturadoBruto : decimal.Divide(vlFaturadoBruto, vlTaxaFaturado);
            // The gross-up divisor applies only to Real billing with a filled vlGrossUp, and the
            // divided base is rounded to 2 places. For example, gross 1000 with vlGrossUp 0.85
            // gives 1176.47, so vlDesconto -10 yields 117.647.
            if (nrMoeda == Moeda.Real && vlGrossUp != Decimal.MinValue) {
                vlFaturadoBrutoNaMoedaLocal = Math.Round(decimal.Divide(vlFaturadoBrutoNaMoedaLocal, vlGrossUp), 2);
            }
            if (vlDesconto > 0M) {
                return vlDesconto;
            } else if (vlDesconto < 0M) {
                return vlFaturadoBrutoNaMoedaLocal * (-1 * vlDesconto) / 100M;
            } else {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Same format as the other display strings, but under the billed currency's symbol. The
        /// caller supplies the gross-up value that vlDescontoCalculado needs.
        /// </summary>
        public String dsValorDescontoCalculado(Decimal vlGrossUp) { return String.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), nrMoeda.ToString()), vlDescontoCalculado(vlGrossUp)); }

        /// <summary>
        /// Never loaded by the data layer. It stays null until a caller assigns it.
        /// </summary>
        private MMONFechamentoClienteValores[] _taxasFaturamento;
        [NoAutoDataLayerFill]
        public MMONFechamentoClienteValores[] TaxasDeCambioFaturamento { get { return _taxasFaturamento; } set { _taxasFaturamento = value; } }

        [NoAutoDataLayerFill]
        public String dsTituloObservacao {
            get {
                if (this.dsComentarios != null && this.dsComentarios != null) {
                    // The pattern escapes the pipes, so it splits on the literal "||".
                    String[] r = System.Text.RegularExpressions.Regex.Split(this.dsComentarios, @"\|\|");
                    // Exactly two parts are needed. "Title||Body" yields "Title", while text
                    // without a separator, or with two separators, yields null.
                    if (r != null && r.Length == 2) {
                        return r[0];
                    }
                }
                return null;
            }
        }

        [NoAutoDataLayerFill]
        public String dsTextoObservacao {
            get {
                if (this.dsComentarios != null && this.dsComentarios != null) {
                    String[] r = System.Text.RegularExpressions.Regex.Split(this.dsComentarios, @"\|\|");
                    if (r != null && r.Length == 2) {
                        return r[1];
                    }
                    // Unlike the title, comments that do not split into exactly two parts are
                    // returned whole as the text.
                    return this.dsComentarios;
                }
                return null;
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the TaxasDeCambioFaturamento array with
        /// the original.
        /// </summary>
        public object Clone() {
            return MemberwiseClone();
        }
    } }
