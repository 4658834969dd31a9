/*
 * Describes a supervisor attached to a practice area for Word merging. It reads from the view
 * VWRDAreaFuncionarioSupervisor with an inner join on cdFuncionario to MWRDSupervisorDaArea. Only
 * Nome is declared as a Word column, taken from that type's dsNome, while cdFuncionario and cdArea
 * are the row key and the parent key under MWRDArea. The flags and dtFim are plain properties
 * without Word attributes, and Decompor passes the instance to a Decompositor and returns its
 * ResultadoWord.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// With the single inner join, a row is kept only when MWRDSupervisorDaArea has a matching
    /// cdFuncionario.
    /// </summary>
    [WordTable(dsName      = "Supervisor",
               dsTag       = "Supervisor",
               ParentType  = typeof(MWRDArea),
               geraFiltro  = true)]
    [DefaultTableName("VWRDAreaFuncionarioSupervisor")]
    [Join(typeof(MWRDAreaSupervisor), "cdFuncionario", JoinType.Inner, typeof(MWRDSupervisorDaArea), "cdFuncionario")]
    [Serializable]
    public class MWRDAreaSupervisor : IWRDMessage
    {
        int _cdFuncionario;
        int _cdArea;
        bool _inPadrao;
        int _inSupervisor;
        int _inGerente;
        String _nome;
        DateTime _dtFim;

        public DateTime dtFim
        {
            get
            {
                return this._dtFim;
            }
            set
            {
                this._dtFim = value;
            }
        }

        /// <summary>
        /// Reads dsNome, not Nome, from MWRDSupervisorDaArea, and is the one column declared
        /// visible by default.
        /// </summary>
        [WordColumn(dsName            = "Nome",
               dsTag                  = "Nome",
               dsFilterText           = "Nome",
               FilterType             = WordColumnAttribute.FilterMethod.porString,
               geraFiltro             = true,
               dsExampleText1         = "Maria Rita de Cassia Pereira Campos",
               dsExampleText2         = "Amanda Regina Duarte Barbosa Moraes",
               visivelPorPadrao       = true )]
        [DataReference(typeof(MWRDSupervisorDaArea), "dsNome")]
        public String Nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                this._nome = value;
            }
        }

        /// <summary>
        /// Row key, and the value the join to MWRDSupervisorDaArea matches.
        /// </summary>
        [WordTableID]
        public int cdFuncionario
        {
            get
            {
                return this._cdFuncionario;
            }
            set
            {
                this._cdFuncionario = value;
            }
        }

        /// <summary>
        /// Parent key tying each row to its MWRDArea record.
        /// </summary>
        [WordParentTableID]
        public int cdArea
        {
            get
            {
                return this._cdArea;
            }
            set
            {
                this._cdArea = value;
            }
        }

        public bool inPadrao
        {
            get
            {
                return this._inPadrao;
            }
            set
            {
                this._inPadrao = value;
            }
        }

        public int inSupervisor
        {
            get
            {
                return this._inSupervisor;
            }
            set
            {
                this._inSupervisor = value;
            }
        }

        public int inGerente
        {
            get
            {
                return this._inGerente;
            }
            set
            {
                this._inGerente = value;
            }
        }

        /// <summary>
        /// Builds a new Decompositor per call and passes the instance as it stands.
        /// </summary>
        public ResultadoWord Decompor()
        {
            var d = new Decompositor<MWRDAreaSupervisor>();
            return d.Decompor(this);
        }
    }
}
