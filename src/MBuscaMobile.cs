/*
 * Shapes a mobile search as the searched term plus results, each a client id with a list of case
 * ids. Both lists are null until assigned.
 */
using System.Collections.Generic;

namespace TORMETO.LawOffice.Messages
{
    public class MBuscaMobileResultado
    {
        public int IdCiente { get; set; }

        public List<int> IdCasos { get; set; }
    }

    public class MBuscaMobile
    {
        public string TermoBuscado { get; set; }

        public List<MBuscaMobileResultado> Resultados { get; set; }
    }
}
