/*
 * Describes one "Adiantamento" record and its "Aplicabilidade" entries as messages that can be
 * serialized to XML and binary. Amounts are kept on two scales linked by vlCotacao: vlSaldoNaMoeda
 * divides vlSaldo by it, and vlLancamentoCalculado multiplies vlLancamentoNaMoeda by it. The first
 * value assigned to vlLancamento and to vlLancamentoNaMoeda is latched into the matching Original
 * property, so later edits can be compared with it. vlSaldo and vlCotacao must be set before
 * vlLancamentoNaMoeda, because that setter reads vlSaldoNaMoeda to cap the value.
 */
namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    #region Using

    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using TORMETO.Framework.Windows.Forms;
    using TORMETO.LawOffice.Messages.Attributes;
    using System;
    using System.Text;
    using System.Xml.Serialization;

    #endregion

    [XmlRoot(ElementName = "Adiantamento")]
    [Serializable]
    public class MFATExecutaGeracaoNotasAdiantamentos : IMessage
    {
        #region Private Fields

        /// <summary>
        /// Backing fields for the two properties whose setters do more than store the value.
        /// </summary>
        private decimal _vlLancamento;

        private decimal _vlLancamentoNaMoeda;

        #endregion Private Fields

        #region Public Constructors

        public MFATExecutaGeracaoNotasAdiantamentos()
        {
            // decimal.MinValue marks "nothing assigned yet"; each setter copies its first value
            // into the Original property only while this marker is still there.
            vlLancamentoOriginal = decimal.MinValue;
            vlLancamentoNaMoedaOriginal = decimal.MinValue;
        }

        #endregion Public Constructors

        #region Public Properties

        public int cdAdiantamento
        {
            get;
            set;
        }

        public DateTime dtCompetencia
        {
            get;
            set;
        }

        public DateTime dtAtualizacao
        {
            get;
            set;
        }

        public int cdFuncionario
        {
            get;
            set;
        }

        public short nrOrigem
        {
            get;
            set;
        }

        public int nrChave
        {
            get;
            set;
        }

        public string dsChaveNota
        {
            get;
            set;
        }

        public decimal vlSaldo
        {
            get;
            set;
        }

        public decimal vlCredito
        {
            get;
            set;
        }

        public decimal vlCotacao
        {
            get;
            set;
        }

        public short nrAplicabilidade
        {
            get;
            set;
        }

        public short nrTipo
        {
            get;
            set;
        }
        /// <summary>
        /// Not written to XML and settable only inside the class, so after XML deserialization it
        /// holds the first value read for vlLancamento.
        /// </summary>
        [XmlIgnore]
        public decimal vlLancamentoOriginal
        {
            get;
            private set;
        }
        [XmlIgnore]
        public decimal vlLancamentoNaMoedaOriginal
        {
            get;
            private set;
        }

        public decimal vlLancamento
        {
            get
            {
                return _vlLancamento;
            }
            set
            {
                // Example: assigning 100 and then 80 leaves _vlLancamento at 80 and
                // vlLancamentoOriginal at 100.
                if (vlLancamentoOriginal == decimal.MinValue)
                {
                    vlLancamentoOriginal = value;
                }
                _vlLancamento = value;
            }
        }

        /// <summary>
        /// The cast accepts any short; a number with no named member still yields an enum value,
        /// whose ToString is the number as text.
        /// </summary>
        public HonorariosEDespesas nrAplicabilidadeValue
        {
            get { return (HonorariosEDespesas)nrAplicabilidade; }
        }

        public eAdiantamentoTipo nrTipoValue
        {
            get { return (eAdiantamentoTipo)nrTipo; }
        }

        public string nrAplicabilidadeText
        {
            get { return Framework.Windows.Forms.BindListObject.Translate(typeof(HonorariosEDespesas), nrAplicabilidadeValue.ToString()); }
        }

        public string nrTipoText
        {
            get { return Framework.Windows.Forms.BindListObject.Translate(typeof(eAdiantamentoTipo), nrTipoValue.ToString()); }
        }

        /// <summary>
        /// Not initialized here, so it stays null until it is assigned or filled from an
        /// "Aplicabilidades" element.
        /// </summary>
        [XmlElement(ElementName = "Aplicabilidades")]
        public MFATExecutaGeracaoNotasAdiantamentosAplicabilidadeCollection Aplicabilidades
        {
            get;
            set;
        }

        public decimal vlLancamentoNaMoeda
        {
            get
            {
                return _vlLancamentoNaMoeda;
            }
            set
            {
                // The original is recorded before the cap below, so it keeps the value as
                // requested, not as stored.
                if (vlLancamentoNaMoedaOriginal == decimal.MinValue)
                {
                    vlLancamentoNaMoedaOriginal = value;
                }
                // Example: vlSaldo 1000 and vlCotacao 5 give vlSaldoNaMoeda 200; assigning 250
                // stores 200 and records 250 as the original. When vlSaldoNaMoeda is 0 or less, no
                // cap applies.
                if (vlSaldoNaMoeda > 0 && value > vlSaldoNaMoeda)
                {
                    value = vlSaldoNaMoeda;
                }
                _vlLancamentoNaMoeda = value;
            }
        }

        public decimal vlSaldoNaMoeda
        {
            get
            {
                // Rounds to 2 places with Math.Round's default midpoint-to-even rule. While
                // vlCotacao is 0 this throws DivideByZeroException, and so does the
                // vlLancamentoNaMoeda setter, which reads this property.
                return Math.Round(vlSaldo / vlCotacao, 2);
            }
        }

        public decimal vlSaldoFinalNaMoeda
        {
            get
            {
                // Whenever vlSaldoNaMoeda is positive, the setter's cap keeps this result at 0 or
                // above.
                return vlSaldoNaMoeda - vlLancamentoNaMoeda;
            }
        }

        public decimal vlLancamentoCalculado
        {
            get
            {
                // Converting back and rounding can drift from the first amount, so a difference
                // inside ±0.05 returns vlLancamentoOriginal unchanged. Example: original 100.00,
                // vlLancamentoNaMoeda 30.01, vlCotacao 3.3333 give 100.03, so d is 0.03 and 100.00
                // is returned. With 20.00 instead, the result is 66.67, d is -33.33, and 66.67 is
                // returned.
                decimal d = Math.Round((vlLancamentoNaMoeda) * vlCotacao, 2) - vlLancamentoOriginal;

                if (d > -0.05m && d < 0.05m)
                {
                    return vlLancamentoOriginal;
                }
                else
                {
                    return Math.Round((vlLancamentoNaMoeda) * vlCotacao, 2);
                }
            }
            set
            {
            }
        }

        #endregion Public Properties
    }

    #region MFATExecutaGeracaoNotasAdiantamentosAplicabilidade

    /// <summary>
    /// One entry of the Aplicabilidades collection, with client, contract and case numbers and
    /// their display texts.
    /// </summary>
    [XmlRoot(ElementName = "Aplicabilidade")]
    [Serializable]
    public class MFATExecutaGeracaoNotasAdiantamentosAplicabilidade : IMessage
    {
        #region Public Properties

        public int cdCliente
        {
            get;
            set;
        }

        public int? cdContrato
        {
            get;
            set;
        }

        public int? cdProcesso
        {
            get;
            set;
        }

        public int nrCliente
        {
            get;
            set;
        }

        public string dsNomeCliente
        {
            get;
            set;
        }

        public int? nrContrato
        {
            get;
            set;
        }

        public string dsNomeContrato
        {
            get;
            set;
        }

        public int? nrSequencia
        {
            get;
            set;
        }

        public string dsTituloProcesso
        {
            get;
            set;
        }

        public string dsNumeroExterno
        {
            get;
            set;
        }
        [XmlIgnore]
        public string dsClienteContratoCasoFormatado
        {
            get
            {
                // AppendLine ends each line with Environment.NewLine, so the text also ends with
                // one. Example: cdProcesso null, cdContrato set, nrContrato 12 "X", nrCliente 3
                // "Y" gives "12 - X" and then "3 - Y".
                StringBuilder str = new StringBuilder();

                // The tests use the cd identifiers, not the nr fields being printed; a null
                // nrSequencia or nrContrato formats as empty text.
                if (cdProcesso.HasValue)
                {
                    str.AppendLine(string.Format("{0} - {1} - {2}", nrSequencia, dsTituloProcesso, dsNumeroExterno));
                }

                if (cdContrato.HasValue)
                {
                    str.AppendLine(string.Format("{0} - {1}", nrContrato, dsNomeContrato));
                }

                str.AppendLine(string.Format("{0} - {1}", nrCliente, dsNomeCliente));

                return str.ToString();
            }
        }

        #endregion Public Properties
    }

    #endregion
}
