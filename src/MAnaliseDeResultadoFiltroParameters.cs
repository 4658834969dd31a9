/*
 * Filter parameters for the result-analysis reports: integer codes, a competence date range, and
 * nested contract and process messages from which cdContrato and cdProcesso are read. Filters that
 * are not set hold MinValue sentinels.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [XmlInclude(typeof(MCLIContrato))]
    [XmlInclude(typeof(MProcessoBaseNumeroExterno))]
    public class MAnaliseDeResultadoFiltroParameters : TORMETO.Framework.IMessage
    {
        public MAnaliseDeResultadoFiltroParameters()
        {
            // Int32.MinValue marks each code filter as not set, so a real code of zero can still
            // be told apart from an empty filter.
            cdCliente = Int32.MinValue;
            cdGrupo = Int32.MinValue;
            cdCentroResultado = Int32.MinValue;
            cdEmpresa = Int32.MinValue;
            cdFuncionario = Int32.MinValue;

            // DateTime.MinValue leaves both ends of the competence range unset.
            dtCompetenciaInicial = DateTime.MinValue;
            dtCompetenciaFinal = DateTime.MinValue;

            // Both nested messages start non-null, so cdContrato and cdProcesso return their codes
            // and only fall back to int.MinValue after someone assigns null.
            this.MCLIContrato = new MCLIContrato();
            this.MProcesso = new MProcessoSimples();
        }

        public int cdCliente
        {
            get;
            set;
        }

        public int cdGrupo
        {
            get;
            set;
        }

        public int cdCentroResultado
        {
            get;
            set;
        }

        public int cdEmpresa
        {
            get;
            set;
        }

        public int cdFuncionario
        {
            get;
            set;
        }

        public DateTime dtCompetenciaInicial
        {
            get;
            set;
        }

        public DateTime dtCompetenciaFinal
        {
            get;
            set;
        }

        public MCLIContrato MCLIContrato
        {
            get;
            set;
        }

        public MProcessoSimples MProcesso
        {
            get;
            set;
        }

        /// <summary>
        /// Read-only and derived from the nested contract. It returns int.MinValue when
        /// MCLIContrato is null, which matches the sentinel used by the other code filters.
        /// </summary>
        public int cdContrato
        {
            get
            {
                if (MCLIContrato == null)
                {
                    return int.MinValue;
                }

                return MCLIContrato.cdContrato;
            }
        }

        /// <summary>
        /// Read-only and derived from MProcesso in the same way. A null process yields int.MinValue
        /// rather than throwing.
        /// </summary>
        public int cdProcesso
        {
            get
            {
                if (this.MProcesso == null)
                {
                    return int.MinValue;
                }

                return this.MProcesso.cdProcesso;
            }
        }
    }
}
