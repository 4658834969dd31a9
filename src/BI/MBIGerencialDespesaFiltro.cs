/*
 * Serializable filter for a management expense BI query. It holds nullable competence and date
 * ranges, arrays of subcategory, category, client and payer ids, and a schema flag.
 */
using System;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    public class MBIGerencialDespesaFiltro : TORMETO.Framework.IMessage
    {
        public Int32? nrCompetenciaInicial { get; set; }

        public Int32? nrCompetenciaFinal { get; set; }

        public bool inRetornaSchemaPadrao { get; set; }

        public DateTime? dtPeriodoInicial { get; set; }

        public DateTime? dtPeriodoFinal { get; set; }

        public DateTime? dtFaturamentoInicio { get; set; }

        public DateTime? dtFaturamentoFim { get; set; }

        public int[] cdSubCategorias { get; set; }
        public int[] cdCategorias { get; set; }
        public int[] cdCliente { get; set; }
        public int[] cdPagador { get; set; }
        public int[] cdPagadorFilial { get; set; }

        /// <summary>
        /// Unlike the other criteria nrNota is a plain Int32, so it is never null and defaults to
        /// 0.
        /// </summary>
        public Int32 nrNota{ get; set; }

    }
}
