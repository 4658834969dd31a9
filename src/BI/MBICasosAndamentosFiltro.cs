/*
 * Serializable BI filter for cases and their progress entries. It holds a nullable date range and
 * count, id arrays for clients, contracts, cases and areas, and a flag about returning the default
 * schema.
 */
using System;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    public class MBICasosAndamentosFiltro : TORMETO.Framework.IMessage
    {
        public DateTime? dtInicial { get; set; }

        public DateTime? dtFinal { get; set; }

        public Int32? nrAndamentosExibir { get; set; }

        public int[] clientes { get; set; }

        public int[] contratos { get; set; }

        public int[] processos { get; set; }

        public int[] areas { get; set; }

        public bool inRetornaSchemaPadrao { get; set; }
    }
}
