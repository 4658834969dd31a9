/*
 * Narrower variant of the accumulated-tax read model, with the same table and joins, so it also
 * returns one row per billing and tax pairing. It carries cdFechamentoCliente instead of the
 * billing key, so MMONFechamentoClienteGrupoImpostoAcumulado.AgrupaPorImposto can collect every
 * tax row of one closing.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
    [Serializable]
    [DefaultTableName("TMONFechamentoClienteFaturamento")]
    [Join(typeof(MMONFechamentoClienteFaturamento), "cdFechamentoCliente", JoinType.InnerJoin, typeof(MMONFechamentoCliente), "cdFechamentoCliente")]
    [Join(typeof(MMONFechamentoCliente), "cdFechamentoCliente", JoinType.InnerJoin, typeof(MMONFechamentoImposto), "cdFechamentoCliente")]
    public class MMONFechamentoClienteCalculoAcumuladoImposto2 : IMessage {
        /// <summary>
        /// AgrupaPorImposto groups rows by this key, and it reads vlFaturadoLiquido only from the
        /// first row of each group.
        /// </summary>
        private Int32 _cdFechamentoCliente = Int32.MinValue;
        public Int32 cdFechamentoCliente { get { return _cdFechamentoCliente; } set { _cdFechamentoCliente = value; } }

        private Decimal _vlFaturadoBruto = Decimal.MinValue;
        public Decimal vlFaturadoBruto { get { return _vlFaturadoBruto; } set { _vlFaturadoBruto = value; } }

        private Decimal _vlFaturadoLiquido = Decimal.MinValue;
        public Decimal vlFaturadoLiquido { get { return _vlFaturadoLiquido; } set { _vlFaturadoLiquido = value; } }

        /* --------- referencias ---------- */
        
        private Int32 _cdImpostoRetidoNaFonte = Int32.MinValue;
        [DataReference(typeof(MMONFechamentoImposto), "cdImpostoRetidoNaFonte")]
        public Int32 cdImpostoRetidoNaFonte { get { return _cdImpostoRetidoNaFonte; } set { _cdImpostoRetidoNaFonte = value; } }

        private Decimal _vlImpostoCalculado = Decimal.MinValue;
        [DataReference(typeof(MMONFechamentoImposto), "vlImpostoCalculado")]
        public Decimal vlImpostoCalculado { get { return _vlImpostoCalculado; } set { _vlImpostoCalculado = value; } }

        /// <summary>
        /// AgrupaPorImposto does not read this per-row sum. It builds its own base from one liquid
        /// amount plus every tax of the closing.
        /// </summary>
        [NoAutoDataLayerFill]
        public Decimal vlValorLiquidoSemImpostoCalculado { get { return this.vlFaturadoLiquido + this.vlImpostoCalculado; } }
    }
}
