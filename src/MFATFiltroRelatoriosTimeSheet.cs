/*
 * Carries time-sheet report filter values and turns each id array into a comma-separated string
 * through a read-only property. Every scalar filter is nullable, unlike the MinValue sentinels in
 * MFATSimulacaoTimeSheet. The string forms are rebuilt from the current arrays on every read, so a
 * change to an array shows up in the next string.
 */
using System;
using System.Linq;

using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MFATFiltroRelatoriosTimeSheet : IMessage
    {
        public DateTime? dtInicio { get; set; }

        public DateTime? dtFim { get; set; }

        public Moeda? cdMoeda { get; set; }

        public bool? inTabelaContrato { get; set; }

        public int? cdTabelaPreco { get; set; }

        public int? cdFuncionario { get; set; }

        public int[] idsFuncionarios { get; set; }

        public int[] idsContratos { get; set; }

        public int[] idsProcessos { get; set; }

        public int[] idsClientes { get; set; }

        public int[] idsGruposClientes { get; set; }

        /// <summary>
        /// Returns null when the array is null and an empty string for an empty array. Otherwise it
        /// lists the ids in array order and keeps duplicates, so {3, 7, 7} gives "3,7,7". The other
        /// four ds properties follow the same rule.
        /// </summary>
        public string dsIdsFuncionarios
        {
            get
            {
                if (idsFuncionarios == null)
                    return null;

                return String.Join(",", idsFuncionarios.Select(x => x.ToString()).ToArray());            
            }
        }
        
        public string dsIdsContratos
        {
            get
            {
                if (idsContratos == null)
                    return null;

                return String.Join(",", idsContratos.Select(x => x.ToString()).ToArray());
            }
        }
        
        public string dsIdsProcessos
        {
            get
            {
                if (idsProcessos == null)
                    return null;

                return String.Join(",", idsProcessos.Select(x => x.ToString()).ToArray());
            }
        }
        
        public string dsIdsClientes
        {
            get
            {
                if (idsClientes == null)
                    return null;

                return String.Join(",", idsClientes.Select(x => x.ToString()).ToArray());
            }
        }

        public string dsIdsGruposClientes
        {
            get
            {
                if (idsGruposClientes == null)
                    return null;

                return String.Join(",", idsGruposClientes.Select(x => x.ToString()).ToArray());
            }
        }
    }
}
