/*
 * Groups accumulated-tax rows into one total per tax code plus a grand total. AgrupaPorImposto
 * visits each closing once. It takes the closing's liquid amount, adds all of that closing's
 * calculated taxes to form a base, then adds that base and each tax amount to a bucket keyed by
 * cdImpostoRetidoNaFonte. The grand total has cdImpostoRetidoNaFonte at MinValue and is placed at
 * index 0. The buckets follow in Hashtable order, which is unspecified.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;
using System.Collections;

namespace TORMETO.LawOffice.Messages {
    [Serializable]
    public class MMONFechamentoClienteGrupoImpostoAcumulado : IMessage {
        private Int32 _cdImpostoRetidoNaFonte = Int32.MinValue;
        public Int32 cdImpostoRetidoNaFonte { get { return _cdImpostoRetidoNaFonte; } set { _cdImpostoRetidoNaFonte = value; } }
        
        /// <summary>
        /// Unlike most fields here, the accumulators start at zero rather than MinValue, so the +=
        /// steps in AgrupaPorImposto begin from 0.
        /// </summary>
        private Decimal _vlFaturadoAcumulado;
        public Decimal vlFaturadoAcumulado { get { return _vlFaturadoAcumulado; } set { _vlFaturadoAcumulado = value; } }

        private Decimal _vlImpostoAcumulado;
        public Decimal vlImpostoAcumulado { get { return _vlImpostoAcumulado; } set { _vlImpostoAcumulado = value; } }

        private MMONFechamentoClienteCalculoAcumuladoImposto[] _impostos;
        public MMONFechamentoClienteCalculoAcumuladoImposto[] Impostos { get { return _impostos; } set { _impostos = value; } }

        /// <summary>
        /// Example: closing 1 has liquid 1000 with taxes A 15 and B 30, giving base 1045. Closing 2
        /// has liquid 2000 with tax A 30, giving base 2030. Bucket A then holds 3075 billed and 45
        /// tax, bucket B holds 1045 and 30, and the total holds 3075 and 75.
        /// </summary>
        public static MMONFechamentoClienteGrupoImpostoAcumulado[] AgrupaPorImposto(MMONFechamentoClienteCalculoAcumuladoImposto2[] impostos) {
            // The loop runs once for each entry of this array and fetches that closing's rows from
            // the collection built on the next line.
            Int32[] cdFechamentoClientei = TORMETO.Framework.MessageHelper.GetIntMessageFields(impostos, "cdFechamentoCliente", false, false);
            MessageHelper.MessageIdsCollection cdFechamentoClientes = new MessageHelper.MessageIdsCollection(impostos, "cdFechamentoCliente");
            Hashtable vlFaturadoPorFechamentoCliente = new Hashtable();
            Hashtable impostosHash = new Hashtable();
            MMONFechamentoClienteGrupoImpostoAcumulado total = new MMONFechamentoClienteGrupoImpostoAcumulado();
            total.cdImpostoRetidoNaFonte = Int32.MinValue;
            for (int i = 0; i < cdFechamentoClientei.Length; i++) {
                MMONFechamentoClienteCalculoAcumuladoImposto2[] impostosFechamento = (MMONFechamentoClienteCalculoAcumuladoImposto2[])cdFechamentoClientes.GetArray(cdFechamentoClientei[i]);
                // The liquid amount is counted once per closing, taken from its first row, not
                // once per row.
                Decimal vlFaturadoDoFechamentoCliente = impostosFechamento[0].vlFaturadoLiquido;
                foreach (MMONFechamentoClienteCalculoAcumuladoImposto2 imposto in impostosFechamento) {
                    vlFaturadoDoFechamentoCliente += imposto.vlImpostoCalculado;
                }
                // Hashtable.Add throws ArgumentException if the same closing key is reached twice.
                vlFaturadoPorFechamentoCliente.Add(impostosFechamento[0].cdFechamentoCliente, vlFaturadoDoFechamentoCliente);
                foreach (MMONFechamentoClienteCalculoAcumuladoImposto2 imposto in impostosFechamento) {
                    if (!impostosHash.ContainsKey(imposto.cdImpostoRetidoNaFonte)) {
                        MMONFechamentoClienteGrupoImpostoAcumulado impostoAcumulado = new MMONFechamentoClienteGrupoImpostoAcumulado();
                        impostoAcumulado.cdImpostoRetidoNaFonte = imposto.cdImpostoRetidoNaFonte;
                        // A closing's base is added to every bucket it has a tax row in, so bucket
                        // bases can overlap. The grand total adds each base only once, in the line
                        // after the inner loop.
                        impostoAcumulado.vlFaturadoAcumulado = vlFaturadoDoFechamentoCliente;
                        impostoAcumulado.vlImpostoAcumulado = imposto.vlImpostoCalculado;
                        impostosHash.Add(imposto.cdImpostoRetidoNaFonte, impostoAcumulado);
                    } else {
                        MMONFechamentoClienteGrupoImpostoAcumulado impostoAcumulado = (MMONFechamentoClienteGrupoImpostoAcumulado)impostosHash[imposto.cdImpostoRetidoNaFonte];
                        impostoAcumulado.vlFaturadoAcumulado += vlFaturadoDoFechamentoCliente;
                        impostoAcumulado.vlImpostoAcumulado += imposto.vlImpostoCalculado;
                    }
                    total.vlImpostoAcumulado += imposto.vlImpostoCalculado;
                }
                total.vlFaturadoAcumulado += vlFaturadoDoFechamentoCliente;
            }
            ArrayList resultado = new ArrayList(impostosHash.Values);
            // The total goes first because Hashtable.Values has no defined order. Only the
            // position at index 0 can be relied on.
            resultado.Insert(0, total);
            return (MMONFechamentoClienteGrupoImpostoAcumulado[])resultado.ToArray(typeof(MMONFechamentoClienteGrupoImpostoAcumulado));
        }
    }
}
