/*
 * Holds one row of TCLIObservacaoRegistro: a recorded note with title, message and its own text,
 * keyed by nrChave and the origin kind nrTipoOrigem, plus a cdObservacao. It keeps the employee
 * and date of registration and of inactivation, and two left outer joins fill both employee names
 * from dsNome through the distinct types MFuncionarioBase and _MFuncionarioBase, so each join has
 * its own reference. The observacaoLocalidades array holds MCLIObservacaoLocalidade rows that
 * point back through cdObservacaoRegistro.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Outer joins, so a note with no inactivating employee still loads; only
    /// dsFuncionarioInativacao stays unset.
    /// </summary>
    [DefaultTableNameAttribute("TCLIObservacaoRegistro")]
    [JoinAttribute(typeof(MCLIObservacaoRegistro), "cdFuncionarioRegistro", JoinType.LeftOuterJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    [JoinAttribute(typeof(MCLIObservacaoRegistro), "cdFuncionarioInativacao", JoinType.LeftOuterJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
    [Serializable()]
    public class MCLIObservacaoRegistro : IMessage
    {
        private int _cdObservacaoRegistro = Int32.MinValue;
        private int _cdEscritorio = Int32.MinValue;
        /// <summary>
        /// nrChave and nrTipoOrigem are read together: the same key number can appear under
        /// different origin kinds.
        /// </summary>
        private int _nrChave = Int32.MinValue;
        /// <summary>
        /// Typed as the ObservacaoAplicabilidade enum starting at None, while
        /// MCLIObservacaoAplicabilidade keeps its nrTipoOrigem as an int.
        /// </summary>
        private ObservacaoAplicabilidade _nrTipoOrigem = ObservacaoAplicabilidade.None;
        private int _cdObservacao = Int32.MinValue;
        /// <summary>
        /// dsTitulo and dsMensagem have the same names as fields of MCLIObservacao but belong to
        /// this table's row.
        /// </summary>
        private string _dsTitulo;
        private string _dsMensagem;
        private string _dsObservacaoRegistro;
        private int _cdFuncionarioRegistro = Int32.MinValue;
        /// <summary>
        /// DateTime.MinValue marks a date not yet set; dtInativacao below uses the same sentinel,
        /// so any date check must test for it first.
        /// </summary>
        private DateTime _dtRegistro = DateTime.MinValue;
        /// <summary>
        /// Stays Int32.MinValue until an inactivation is recorded; the outer join then has no match
        /// to fill dsFuncionarioInativacao.
        /// </summary>
        private int _cdFuncionarioInativacao = Int32.MinValue;
        private DateTime _dtInativacao = DateTime.MinValue;
        private string _dsFuncionarioRegistro;
        private string _dsFuncionarioInativacao;
        private MCLIObservacaoLocalidade[] _mCLIObservacaoLocalidade;

        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdObservacaoRegistro
        {
            get { return _cdObservacaoRegistro; }
            set { _cdObservacaoRegistro = value; }
        }

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public int nrChave
        {
            get { return _nrChave; }
            set { _nrChave = value; }
        }

        public ObservacaoAplicabilidade nrTipoOrigem
        {
            get { return _nrTipoOrigem; }
            set { _nrTipoOrigem = value; }
        }        

        public int cdObservacao
        {
            get { return _cdObservacao; }
            set { _cdObservacao = value; }
        }

        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        public string dsMensagem
        {
            get { return _dsMensagem; }
            set { _dsMensagem = value; }
        }

        public string dsObservacaoRegistro
        {
            get { return _dsObservacaoRegistro; }
            set { _dsObservacaoRegistro = value; }
        }

        public int cdFuncionarioRegistro
        {
            get { return _cdFuncionarioRegistro; }
            set { _cdFuncionarioRegistro = value; }
        }

        public DateTime dtRegistro
        {
            get { return _dtRegistro; }
            set { _dtRegistro = value; }
        }

        public int cdFuncionarioInativacao
        {
            get { return _cdFuncionarioInativacao; }
            set { _cdFuncionarioInativacao = value; }
        }

        public DateTime dtInativacao
        {
            get { return _dtInativacao; }
            set { _dtInativacao = value; }
        }

        /// <summary>
        /// Filled from dsNome through the MFuncionarioBase join on cdFuncionarioRegistro.
        /// </summary>
        [DataReferenceAttribute(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionarioRegistro
        {
            get { return _dsFuncionarioRegistro; }
            set { _dsFuncionarioRegistro = value; }
        }

        /// <summary>
        /// Filled from dsNome through the _MFuncionarioBase join on cdFuncionarioInativacao.
        /// </summary>
        [DataReferenceAttribute(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionarioInativacao
        {
            get { return _dsFuncionarioInativacao; }
            set { _dsFuncionarioInativacao = value; }
        }

        /// <summary>
        /// Unlike observacoesAplicabilidade on MCLIObservacao, this array property carries no
        /// NoAutoDataLayerFill mark; it starts null.
        /// </summary>
        public MCLIObservacaoLocalidade[] observacaoLocalidades
        {
            get { return _mCLIObservacaoLocalidade; }
            set { _mCLIObservacaoLocalidade = value; }
        }
    }
}
