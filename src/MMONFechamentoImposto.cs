/*
 * Holds one tax line of a client closing as a serializable message. It stores the closing key, the
 * withheld-tax key, a description, an applicability value, two minimum amounts, a rate and two tax
 * amounts. Every property is a plain get/set over a private field, and none of them computes
 * anything. Unset values start at sentinels (int.MinValue, or decimal.MinValue for the decimals)
 * rather than zero, so a real zero stays distinct from a missing value.
 */
namespace TORMETO.LawOffice.Messages
{
    using TORMETO.Framework;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
    using System;
    using System.Runtime.CompilerServices;

    [Serializable, DefaultTableName("TMONFechamentoImposto")]
    public class MMONFechamentoImposto : IMessage
    {
        public int cdFechamentoCliente
        {
            get
            {
                return this._cdFechamentoCliente;
            }
            set
            {
                this._cdFechamentoCliente = value;
            }
        }

        public int cdImpostoRetidoNaFonte
        {
            get
            {
                return this._cdImpostoRetidoNaFonte;
            }
            set
            {
                this._cdImpostoRetidoNaFonte = value;
            }
        }

        public string dsDescricao
        {
            get
            {
                return this._dsDescricao;
            }
            set
            {
                this._dsDescricao = value;
            }
        }

        public Aplicabilidade nrAplicabilidade
        {
            get
            {
                return this._nrAplicabilidade;
            }
            set
            {
                this._nrAplicabilidade = value;
            }
        }

        public decimal vlMinimoCalculo
        {
            get
            {
                return this._vlMinimoCalculo;
            }
            set
            {
                this._vlMinimoCalculo = value;
            }
        }

        public decimal vlMinimoRetencao
        {
            get
            {
                return this._vlMinimoRetencao;
            }
            set
            {
                this._vlMinimoRetencao = value;
            }
        }

        /// <summary>
        /// A percentage: the subclass divides it by 100 before multiplying, so 1.5 here taxes 1.5
        /// percent of the base.
        /// </summary>
        public decimal vlAliquota
        {
            get
            {
                return this._vlAliquota;
            }
            set
            {
                this._vlAliquota = value;
            }
        }

        /// <summary>
        /// It is the only property in this class marked NoAutoDataLayerFill, yet it keeps a setter,
        /// so callers can still assign it directly.
        /// </summary>
        [NoAutoDataLayerFill]
        public decimal vlImposto
        {
            get
            {
                return this._vlImposto;
            }
            set
            {
                this._vlImposto = value;
            }
        }

        /// <summary>
        /// When this stays at the decimal sentinel on a version-1 closing, the subclass's
        /// vlValorImposto recomputes the tax instead of returning this value.
        /// </summary>
        public decimal vlImpostoCalculado
        {
            get
            {
                return this._vlImpostoCalculado;
            }
            set
            {
                this._vlImpostoCalculado = value;
            }
        }

        private int _cdFechamentoCliente = int.MinValue;
        private int _cdImpostoRetidoNaFonte = int.MinValue;
        private string _dsDescricao;
        private Aplicabilidade _nrAplicabilidade = Aplicabilidade.None;
        /// <summary>
        /// new decimal(-1, -1, -1, true, 0) sets all 96 magnitude bits, with a negative sign and
        /// scale 0. That is decimal.MinValue, the unset marker used for every decimal in this
        /// class.
        /// </summary>
        private decimal _vlAliquota = new decimal(-1, -1, -1, true, 0);
        private decimal _vlImposto = new decimal(-1, -1, -1, true, 0);
        private decimal _vlImpostoCalculado = new decimal(-1, -1, -1, true, 0);
        private decimal _vlMinimoCalculo = new decimal(-1, -1, -1, true, 0);
        private decimal _vlMinimoRetencao = new decimal(-1, -1, -1, true, 0);
    }
}
