/*
 * Serializable BI filter over clients, contracts and cases, holding id arrays and paired start and
 * end dates. Each id array has a matching read-only string property that joins it into a
 * comma-separated list, so the ids can be passed on as one text value. A null array yields null.
 * The dates are non-nullable DateTime, so an unassigned bound reads as DateTime.MinValue rather
 * than null.
 */
using System;
using System.Linq;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    public class MBIClientesECasosFiltro : TORMETO.Framework.IMessage
    {
        public Int32[] idsClientes { get; set; }

        public Int32[] idsContratos { get; set; }

        public Int32[] idsProcessos { get; set; }

        /// <summary>
        /// Rebuilt on every read from idsContratos; for example {3, 15, 42} gives "3,15,42", and an
        /// empty array gives an empty string, not null.
        /// </summary>
        public String dsIdsContratos
        {
            get
            {
                if (this.idsContratos == null)
                    return null;

                return String.Join(",", this.idsContratos.Select(x => x.ToString()).ToArray());
            }
        }

        public String dsIdsProcessos
        {
            get
            {
                if (this.idsProcessos == null)
                    return null;

                return String.Join(",", this.idsProcessos.Select(x => x.ToString()).ToArray());
            }
        }

        public String dsIdsClientes
        {

            get
            {
                if (this.idsClientes == null)
                    return null;

                return String.Join(",", this.idsClientes.Select(x => x.ToString()).ToArray());
            }
        }

        /// <summary>
        /// Each start and end pair below bounds one date of the client, contract or case; nothing
        /// here checks that the start comes before the end.
        /// </summary>
        public DateTime dtCadastroDoClienteInicio { get; set; }

        public DateTime dtInativaçãoDoClienteInicio { get; set; }

        public DateTime dtCadastroDoClienteFim { get; set; }

        public DateTime dtInativaçãoDoClienteFim { get; set; }

        public DateTime dtInicioDoContratoInicio { get; set; }

        public DateTime dtPrevisaoEncerramentoContratoInicio { get; set; }

        public DateTime dtEncerramentoContratoInicio { get; set; }

        public DateTime dtInicioDoContratoFim { get; set; }

        public DateTime dtPrevisaoEncerramentoContratoFim { get; set; }

        public DateTime dtEncerramentoContratoFim { get; set; }

        public DateTime dtEncerramentoInicio { get; set; }

        public DateTime dtPrevisaoEncerramentoInicio { get; set; }

        public DateTime dtDistribuicaoInicio { get; set; }

        public DateTime dtEntradaInicio { get; set; }

        public DateTime dtcriaçãoCasoInicio { get; set; }

        public DateTime dtEncerramentoFim { get; set; }

        public DateTime dtPrevisaoEncerramentoFim { get; set; }

        public DateTime dtDistribuicaoFim { get; set; }

        public DateTime dtEntradaFim { get; set; }

        public DateTime dtcriaçãoCasoFim { get; set; }



    }
}
