/*
 * Carries the output of a table calculation as plain serializable data. MResultadoTabelaCalculo
 * holds the totals and an array of MResultadoItemCalculo rows. Each row can point to
 * MResultatoItemJuros objects for its interest intervals. No member computes anything: whoever
 * runs the calculation sets every value, and any value left unset keeps its type's default.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Calculos
{
    /// <summary>
    /// Valores referentes a um intervalo de juros
    /// </summary>
    [Serializable]
    public class MResultatoItemJuros
    {
        /// <summary>
        /// The interest amount for the interval from DataInicial to DataFinal. Nothing here checks
        /// that the dates are in order or that Valor agrees with Percentagem.
        /// </summary>
        private Decimal valor;
        private DateTime dataInicial;
        private DateTime dataFinal;
        private Decimal percentagem;

        public Decimal Valor
        {
            get
            {
                return valor;
            }
            set
            {
                valor = value;
            }
        }

        public DateTime DataInicial
        {
            get
            {
                return dataInicial;
            }
            set
            {
                dataInicial = value;
            }
        }

        public DateTime DataFinal
        {
            get
            {
                return dataFinal;
            }
            set
            {
                dataFinal = value;
            }
        }

        public Decimal Percentagem
        {
            get
            {
                return percentagem;
            }
            set
            {
                percentagem = value;
            }
        }
    }

    /// <summary>
    /// Representa um resultado de uma tabela de calculo
    /// </summary>
    [Serializable]
    public class MResultadoTabelaCalculo
    {
        private Decimal valorTotal;
        private Decimal valorTotalSemCorrecao;
        /// <summary>
        /// Items returns the array itself, so a change made to an element through the getter is
        /// seen by every holder of this result.
        /// </summary>
        private MResultadoItemCalculo[] items;
        private DateTime dataAtualizaValores;
        /// <summary>
        /// This field has no initial value, so it starts at the enum's zero value.
        /// MTabelaCalculo.Calculo, by contrast, starts at TipoCalculoTabela.Fator.
        /// </summary>
        private TipoCalculoTabela _nrTipoCalculoUsado;
        /// <summary>
        /// Starts at 0, not at int.MinValue as the codes in MTabelaCalculoParametros do.
        /// </summary>
        private int cdPedidoCalculo;

        public Decimal ValorTotal
        {
            get { return valorTotal; }
            set { valorTotal = value; }
        }

        public Decimal ValorTotalSemCorrecao
        {
            get { return valorTotalSemCorrecao; }
            set { valorTotalSemCorrecao = value; }
        }

        public MResultadoItemCalculo[] Items
        {
            get { return items; }
            set { items = value; }
        }

        public DateTime DataAtualizaValores
        {
            get
            {
                return dataAtualizaValores;
            }
            set
            {
                dataAtualizaValores = value;
            }
        }

        public TipoCalculoTabela TipoCalculoUsado
        {
            get { return _nrTipoCalculoUsado; }
            set { _nrTipoCalculoUsado = value; }
        }

        /// <summary>
        /// The only member in this file marked NoAutoDataLayerFill.
        /// </summary>
        [NoAutoDataLayerFill]
        public int CdPedidoCalculo
        {
            get { return cdPedidoCalculo; }
            set { cdPedidoCalculo = value; }
        }
    }
}
