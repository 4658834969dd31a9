using System;
using TORMETO.Framework;
using System.Collections;

namespace TORMETO.LawOffice.Messages.Calculos
{
    /// <summary>
    /// Correction table: monthly indices plus the values to correct. The indices and values are
    /// filled by hand, not by the auto data layer.
    /// </summary>
    [Serializable()]
    public class MTabelaCalculo : IMessage
    {
        /// <summary>
        /// int.MinValue means the table has no code yet.
        /// </summary>
        private int _cdTabela = int.MinValue;
        private string _dsNome;

        private TipoCalculoTabela calculo = TipoCalculoTabela.Fator;
        private MCalcMonetarioTabelaIndiceDados[] indices;
        private MValorCalculo[] valores;
        private MValorCalculo[] valoresCustasIncorridas;

        public int cdTabela
        {
            get { return _cdTabela; }
            set { _cdTabela = value; }
        }

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
        public MCalcMonetarioTabelaIndiceDados[] Indices
        {
            get { return indices; }
            set { indices = value; }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
        public TipoCalculoTabela Calculo
        {
            get { return calculo; }
            set { calculo = value; }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
        public MValorCalculo[] ValoresParaCorrecao
        {
            get { return valores; }
            set { valores = value; }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill()]
        public MValorCalculo[] ValoresParaCustasIncorridas
        {
            get { return valoresCustasIncorridas; }
            set { valoresCustasIncorridas = value; }
        }


        /// <summary>
        /// Returns the index whose date equals mesAno exactly, time of day included. Returns 0 when
        /// the table is empty or no date matches, so a missing month reads the same as a zero
        /// index.
        /// </summary>
        public Decimal ValorDaData(DateTime mesAno)
        {
            if (Indices == null || Indices.Length == 0)
                return 0.0M;

            foreach (MCalcMonetarioTabelaIndiceDados m in indices)
            {
                if (m.dtCorrecao.Equals(mesAno))
                    return m.vlCorrecao;
            }

            return 0.0M;
        }


        /// <summary>
        /// Retorna a porcentagem da correção de um valor entre duas datas informadas.
        /// Caso não seja encontrado nenhum indice para o mes, será apenas ignorado, devido
        /// que a cada mês o índice varia.
        /// Caso a porcentagem calculada seja maior doque 0, será atualizado a variavel.
        /// Também é possível que não exista nenhum índice para o período ante indicado, neste
        /// caso, nenhum valor atualizado será informado, sendo então retornado 0.
        /// </summary>
        /// <param name="dataInicio">Data do inicio do alcance das datas</param>
        /// <param name="dataFim">Data de fim do alcance das datas</param>
        /// <returns>Valor atualizado</returns>
        public Decimal FatorPercentualEntreDatas(DateTime dataInicio, DateTime dataFim)
        {
            // Verifica se a tabela esta vazia (Obviamente não tem index)
            if (Indices == null || Indices.Length == 0)
                return 0.0m;

            // Verifica as datas
            if (dataInicio == DateTime.MinValue || dataFim == DateTime.MinValue)
                return 0.0m;

            // An empty or reversed range yields 0 rather than a negative or inverted factor.
            if (dataFim <= dataInicio)
                return 0.0m;

            // Both limits are moved to the first day of the month, so only the month and year of
            // the inputs matter.
            DateTime dtInicio = new DateTime(dataInicio.Year, dataInicio.Month, 1);
            // The end month itself is excluded. For 15 Mar to 10 Jun, the months used are Mar, Apr
            // and May.
            DateTime dtFim = new DateTime(dataFim.Year, dataFim.Month, 1).AddMonths(-1); // Começa a contar de um mês anterior a informado

            // Cria uma lista para copiar apenas os indices válidos para a operaç
            ArrayList lista = new ArrayList();

            // An index is kept when its date falls on or after dtInicio and on or before dtFim,
            // counted in whole days.
            foreach (MCalcMonetarioTabelaIndiceDados index in indices)
            {
                TimeSpan difInicio = dtInicio.Subtract(index.dtCorrecao);
                TimeSpan difFim = index.dtCorrecao.Subtract(dtFim);

                // Compara as datas, caso elas seja inferiores (dias) a data de inicio
                // e a data de fim, adiciona-as
                if (difInicio.Days <= 0 && difFim.Days <= 0)
                {
                    lista.Add(index);
                }
            }

            // Ordena a lista (Crescente)
            lista.Sort();

            // Faz a operação de acordo com a lista
            Decimal porcentagem = 0.0m;

            // Compounds the percentages: each step adds the index plus the running total's share
            // of it. For 1.0 then 2.0: 1 + 2 + 1*2/100 = 3.02. A further 0.5 gives 3.02 + 0.5 +
            // 0.0151 = 3.5351.
            foreach (MCalcMonetarioTabelaIndiceDados index in lista)
            {
                // Passa pelo primeiro valor da tabela
                if (porcentagem != 0.0m)
                {
                    // While the running total is still 0, which also happens after zero indices,
                    // the next index starts the chain again instead of compounding.
                    Decimal percentagemValorAtual = porcentagem * index.vlCorrecao / 100;

                    porcentagem += index.vlCorrecao + percentagemValorAtual;
                }
                else
                {
                    porcentagem = index.vlCorrecao;
                }
            }

            // The result is a percentage, not a multiplier: 3.02 means +3.02%. It is 0 when no
            // index falls in the range.
            return porcentagem;
        }
    }
}
