/*
 * Serializable message for a row of the VWRDAreaFuncionarioGerente view, exposed to Word as the
 * "Gerente" table under MWRDArea. A left outer join on cdFuncionario to MWRDGerenteDaArea supplies
 * the manager's name. cdFuncionario is the row's own table ID, and cdArea links it to its area.
 * The remaining flags and dtFim carry no Word attributes.
 */
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.WORD;
using System;
namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// A left outer join, so rows without a matching MWRDGerenteDaArea are kept.
    /// </summary>
    [Serializable]
    [DefaultTableName("VWRDAreaFuncionarioGerente"), Join(typeof(MWRDAreaGerente), "cdFuncionario", TORMETO.Framework.Data.JoinType.LeftOuter, typeof(MWRDGerenteDaArea), "cdFuncionario"), WordTable(dsName = "Gerente", dsTag = "Gerente", ParentType = typeof(MWRDArea), geraFiltro = true)]
    public class MWRDAreaGerente : IWRDMessage, TORMETO.Framework.IMessage
    {
        private int _cdFuncionario;

        private int _cdArea;

        private bool _inPadrao;

        private int _inSupervisor;

        private int _inGerente;

        private string _nome;

        private DateTime _dtFim;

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
        /// Filled from dsNome of the joined MWRDGerenteDaArea row.
        /// </summary>
        [WordColumn(dsName = "Nome", dsTag = "Nome", dsFilterText = "Nome", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Helena Souza Martins Rocha Vieira", dsExampleText2 = "Luísa Fernanda Castro Nunes Ribeiro", visivelPorPadrao = true), DataReference(typeof(MWRDGerenteDaArea), "dsNome")]
        public string Nome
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
        /// The employee code serves both as this table's ID and as the join key.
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
        /// Links the row to its parent MWRDArea through cdArea.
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

        /// <summary>
        /// inPadrao is a bool, while inSupervisor and inGerente are ints.
        /// </summary>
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
        /// Hands this instance to a Decompositor typed to this class.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDAreaGerente> decompositor = new Decompositor<MWRDAreaGerente>();
            return decompositor.Decompor(this);
        }
    }
}
