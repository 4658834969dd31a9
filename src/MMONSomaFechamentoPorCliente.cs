using System;
using System.Collections.Generic;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TMONFechamentoOnline")]
    [Join(typeof(MMONSomaFechamentoPorCliente), "cdCliente", JoinType.Inner, typeof(MCliente), "cdCliente")]
    [Serializable()]
    public class MMONSomaFechamentoPorCliente : IMessage 
    {
        private int _cdCliente = Int32.MinValue;
        private Moeda _nrMoeda = Moeda.Real;
        /// <summary>
        /// Totals default to 0 rather than a MinValue sentinel, so the positive-value checks and
        /// the sums work on an object that was never filled.
        /// </summary>
        private decimal _vlValor = 0;
        private decimal _vlValorAjustado = 0;
        private string _dsNomeCliente;
        private decimal _vlHorasAAprovarReal = 0;
        private decimal _vlUltimaNota = 0;
        private Moeda _nrMoedaUltimaNota = Moeda.Real;
        private decimal _vlAdiantamentoReal = 0;

        private MMONValorMoedaFechamentoPorCliente[] _valores;
        private MMONValorMoedaFechamentoPorCliente[] _adiantamentos;
        private MMONValorMoedaFechamentoPorCliente[] _honorarios;
        private bool _Selecionado;
        private decimal _vlSaldoBancoDeHoras = 0;
        private bool _inLimiteExcedido = false;

        [NoAutoDataLayerFill()]
        public bool Selecionado
        {
            get { return this._Selecionado; }
            set { this._Selecionado = value; }
        }

        [NoAutoDataLayerFill()]
        public bool inLimiteExcedido
        {
            get { return this._inLimiteExcedido; }
            set { this._inLimiteExcedido = value; }
        }

        #region Propriedades de negócio
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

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

        [NoAutoDataLayerFill()]
        public string dsValor
        {
            // Example: vlValor 1500 plus one array entry of 200 in another currency gives two
            // lines: the translated Real symbol with 1500, then that currency's symbol with 200.
            // Amounts of zero or below are skipped entirely.
            get
            {
                string ret = "";
                string lineFeed = "";
                // lineFeed stays empty until a line has been written, so newlines only ever
                // separate lines and never lead the text.
                if (this.vlValor > 0)
                {
                    ret += string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), MoedaSigla.Real.ToString()), this.vlValor);
                    lineFeed = Environment.NewLine;
                }
                if (this._valores != null && this._valores.Length > 0)
                {
                    for (int i = 0; i < _valores.Length; i++)
                    {
                        if (this._valores[i].vlValor > 0)
                        {
                            // Enum.Parse maps the Moeda name to the MoedaSigla member with the
                            // same name, ignoring case. A Moeda name with no matching MoedaSigla
                            // member throws ArgumentException.
                            MoedaSigla moedaSigla = (MoedaSigla)Enum.Parse(typeof(MoedaSigla), this._valores[i].nrMoeda.ToString(), true);
                            ret += lineFeed + string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), moedaSigla.ToString()), this._valores[i].vlValor);
                            lineFeed = Environment.NewLine;
                        }
                    }
                }
                // When nothing positive was written, the result is the fixed literal, not a
                // translated symbol.
                return ret.Length > 0 ? ret : "R$ 0,00";
            }
        }

        [NoAutoDataLayerFill()]
        public decimal vlHorasAAprovar
        {
            // This value is treated as a Real amount by both dsValorAAprovar and
            // TodasHorasAAprovarPorMoeda.
            get { return this._vlHorasAAprovarReal; }
            set { this._vlHorasAAprovarReal = value; }
        }

        [NoAutoDataLayerFill()]
        public decimal vlAdiantamento
        {
            get { return this._vlAdiantamentoReal; }
            set { this._vlAdiantamentoReal = value; }
        }

        [NoAutoDataLayerFill()]
        public string dsValorAdiantamento
        {
            // Uses the same layout and skipping rules as dsValor, built from vlAdiantamento and
            // AdiantamentosPorMoeda.
            get
            {
                string ret = "";
                string lineFeed = "";
                if (this.vlAdiantamento > 0)
                {
                    ret += string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), MoedaSigla.Real.ToString()), this.vlAdiantamento);
                    lineFeed = Environment.NewLine;
                }
                if (this._adiantamentos != null && this._adiantamentos.Length > 0)
                {
                    for (int i = 0; i < _adiantamentos.Length; i++)
                    {
                        if (this._adiantamentos[i].vlValor > 0)
                        {
                            MoedaSigla moedaSigla = (MoedaSigla)Enum.Parse(typeof(MoedaSigla), this._adiantamentos[i].nrMoeda.ToString(), true);
                            ret += lineFeed + string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), moedaSigla.ToString()), this._adiantamentos[i].vlValor);
                            lineFeed = Environment.NewLine;
                        }
                    }
                }
                return ret.Length > 0 ? ret : "R$ 0,00";
            }
        }

        [NoAutoDataLayerFill()]
        public string dsValorAAprovar
        {
            // Uses the same layout and skipping rules as dsValor, built from vlHorasAAprovar and
            // HorasAAprovarPorMoeda.
            get
            {
                string ret = "";
                string lineFeed = "";
                if (this.vlHorasAAprovar > 0)
                {
                    ret += string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), MoedaSigla.Real.ToString()), this.vlHorasAAprovar);
                    lineFeed = Environment.NewLine;
                }
                if (this._honorarios != null && this._honorarios.Length > 0)
                {
                    for (int i = 0; i < _honorarios.Length; i++)
                    {
                        if (this._honorarios[i].vlValor > 0)
                        {
                            MoedaSigla moedaSigla = (MoedaSigla)Enum.Parse(typeof(MoedaSigla), this._honorarios[i].nrMoeda.ToString(), true);
                            ret += lineFeed + string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), moedaSigla.ToString()), this._honorarios[i].vlValor);
                            lineFeed = Environment.NewLine;
                        }
                    }
                }
                return ret.Length > 0 ? ret : "R$ 0,00";
            }
        }

        [NoAutoDataLayerFill()]
        public decimal vlUltimaNota
        {
            get { return this._vlUltimaNota; }
            set { this._vlUltimaNota = value; }
        }
        
        [NoAutoDataLayerFill()]
        public Moeda nrMoedaUltimaNota
        {
            // A None currency reads as Real, so dsUltimaNota always has a symbol to translate.
            get { return this._nrMoedaUltimaNota == Moeda.None ? Moeda.Real : this._nrMoedaUltimaNota; }
            set { this._nrMoedaUltimaNota = value; }
        }

        [NoAutoDataLayerFill()]
        public string dsUltimaNota
        {
            get
            {
                // Unlike the other ds properties, this always formats the amount, even when it is
                // zero or negative.
                return string.Format("{0}{1:#,##0.00}", BindListObject.Translate(typeof(MoedaSigla), this.nrMoedaUltimaNota.ToString()), this.vlUltimaNota);
            }
        }

        /// <summary>
        /// These three arrays are meant for currencies other than Real. They are stored and
        /// returned by reference, so changes a caller makes to an array show up here.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MMONValorMoedaFechamentoPorCliente[] ValoresPorMoeda
        {
            get
            {
                return _valores;
            }
            set
            {
                this._valores = value;
            }
        }

        [NoAutoDataLayerFill()]
        public MMONValorMoedaFechamentoPorCliente[] AdiantamentosPorMoeda
        {
            get
            {
                return _adiantamentos;
            }
            set
            {
                this._adiantamentos = value;
            }
        }

        [NoAutoDataLayerFill()]
        public MMONValorMoedaFechamentoPorCliente[] HorasAAprovarPorMoeda
        {
            get
            {
                return _honorarios;
            }
            set
            {
                this._honorarios = value;
            }
        }

        [NoAutoDataLayerFill()]
        public MMONValorMoedaFechamentoPorCliente[] TodosValoresPorMoeda
        {
            // The result always has at least one element. A new Real entry built from vlValor
            // comes first, even when it is 0, followed by the array entries in their order. A Real
            // entry inside the array would therefore be listed twice. Each call builds a new
            // array.
            get
            {
                System.Collections.ArrayList ret = new System.Collections.ArrayList();
                MMONValorMoedaFechamentoPorCliente valor = new MMONValorMoedaFechamentoPorCliente();
                valor.nrMoeda = Moeda.Real;
                valor.vlValor = vlValor;
                ret.Add(valor);
                if (this._valores != null)
                {
                    ret.AddRange(this._valores);
                }
                return (MMONValorMoedaFechamentoPorCliente[])ret.ToArray(typeof(MMONValorMoedaFechamentoPorCliente));
            }
        }

        [NoAutoDataLayerFill()]
        public MMONValorMoedaFechamentoPorCliente[] TodosAdiantamentosPorMoeda
        {
            get
            {
                System.Collections.ArrayList ret = new System.Collections.ArrayList();
                MMONValorMoedaFechamentoPorCliente valor = new MMONValorMoedaFechamentoPorCliente();
                valor.nrMoeda = Moeda.Real;
                valor.vlValor = vlAdiantamento;
                ret.Add(valor);
                if (this._adiantamentos != null)
                {
                    ret.AddRange(this._adiantamentos);
                }
                return (MMONValorMoedaFechamentoPorCliente[])ret.ToArray(typeof(MMONValorMoedaFechamentoPorCliente));
            }
        }

        [NoAutoDataLayerFill()]
        public MMONValorMoedaFechamentoPorCliente[] TodasHorasAAprovarPorMoeda
        {
            get
            {
                System.Collections.ArrayList ret = new System.Collections.ArrayList();
                MMONValorMoedaFechamentoPorCliente valor = new MMONValorMoedaFechamentoPorCliente();
                valor.nrMoeda = Moeda.Real;
                valor.vlValor = vlHorasAAprovar;
                ret.Add(valor);
                if (this._honorarios != null)
                {
                    ret.AddRange(this._honorarios);
                }
                return (MMONValorMoedaFechamentoPorCliente[])ret.ToArray(typeof(MMONValorMoedaFechamentoPorCliente));
            }
        }

        [NoAutoDataLayerFill()]
        public decimal vlValorOrdenacao
        {
            // Adds amounts across currencies without conversion. Example: 1000 in Real plus 200 in
            // another currency gives 1200.
            get
            {
                decimal ret = 0;
                if (this.TodosValoresPorMoeda != null)
                {
                    foreach (MMONValorMoedaFechamentoPorCliente valor in this.TodosValoresPorMoeda)
                    {
                        ret += valor.vlValor;
                    }
                }
                return ret;
            }
        }

        [NoAutoDataLayerFill()]
        public decimal vlValorAAprovarOrdenacao
        {
            // Uses the same unconverted sum as vlValorOrdenacao, taken over
            // TodasHorasAAprovarPorMoeda.
            get
            {
                decimal ret = 0;
                if (this.TodasHorasAAprovarPorMoeda != null)
                {
                    foreach (MMONValorMoedaFechamentoPorCliente valor in this.TodasHorasAAprovarPorMoeda)
                    {
                        ret += valor.vlValor;
                    }
                }
                return ret;
            }
        }

        [NoAutoDataLayerFill()]
        public decimal vlAdiantamentoOrdenacao
        {
            get
            {
                decimal ret = 0;
                if (this.TodosAdiantamentosPorMoeda != null)
                {
                    foreach (MMONValorMoedaFechamentoPorCliente valor in this.TodosAdiantamentosPorMoeda)
                    {
                        ret += valor.vlValor;
                    }
                }
                return ret;
            }
        }

        [NoAutoDataLayerFill()]
        public decimal vlSaldoBancoDeHoras
        {
            get { return _vlSaldoBancoDeHoras; }
            set { _vlSaldoBancoDeHoras = value; }
        }


        #endregion
    }

    /// <summary>
    /// Holds one amount in a single currency. Arrays of these carry the non-Real parts of a
    /// client's totals, and the display properties skip any entry whose vlValor is not positive.
    /// </summary>
    [Serializable()]
    public class MMONValorMoedaFechamentoPorCliente : IMessage
    {
        private Moeda _nrMoeda = Moeda.Real;
        private decimal _vlValor = 0;
        private decimal _vlValorAjustado = 0;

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
}
