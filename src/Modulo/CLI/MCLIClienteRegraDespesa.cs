/*
 * Maps expense-rule records for clients. MCLIClienteRegraDespesaBase holds the stored columns of
 * TCLIClienteRegraDespesa, a row linking a cdCliente to a cdCategoriaLancamento.
 * MCLIClienteRegraDespesa adds the two matching names, pulled in through declared left outer
 * joins. MVCLIClienteRegraDespesa reads the VCLIClienteRegraDespesa view instead: one row per
 * category with its parent code, office, state and two flags, and it can hold its children in
 * Childs to form a category tree. Numeric fields start at Int32.MinValue and enums at None, so a
 * value never assigned stays apart from a real zero.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.CLI
{
    [Serializable()]
    [DefaultTableName("TCLIClienteRegraDespesa")]
    [XmlInclude(typeof(MCLIClienteRegraDespesa))]
    public class MCLIClienteRegraDespesaBase : IMessage
    {
        /// <summary>
        /// Starts at Int32.MinValue, the sentinel for every unset number in these messages; the
        /// property below is the table's primary key and is flagged Identity.
        /// </summary>
        private int _cdClienteRegraDespesa = Int32.MinValue;
        [PrimaryKey()]
        [Identity()]
        /// <view header="Código" width="70" mask="N" />
        public int cdClienteRegraDespesa
        {
            get { return _cdClienteRegraDespesa; }
            set { _cdClienteRegraDespesa = value; }
        }

        private int _cdCliente = Int32.MinValue;
        /// <view header="Código" width="70" mask="N" />
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        private int _cdCategoriaLancamento = Int32.MinValue;
        /// <view header="Código" width="70" mask="N" />
        public int cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }
    }

    [Serializable()]
    [JoinAttribute(typeof(MCLIClienteRegraDespesa), "cdCliente", JoinType.LeftOuter, typeof(MClienteSimples), "cdCliente")]
    [JoinAttribute(typeof(MCLIClienteRegraDespesa), "cdCategoriaLancamento", JoinType.LeftOuter, typeof(MMONCategoriaLancamentoSimples), "cdCategoriaLancamento")]
    public class MCLIClienteRegraDespesa : MCLIClienteRegraDespesaBase
    {
        /// <summary>
        /// Taken from the dsNome column of the joined MClienteSimples, matched on cdCliente by the
        /// first join above; the second property does the same with MMONCategoriaLancamentoSimples
        /// on cdCategoriaLancamento.
        /// </summary>
        [DataReference(typeof(MClienteSimples), "dsNome")]
        public string dsCliente
        {
            get;
            set;
        }

        [DataReference(typeof(MMONCategoriaLancamentoSimples), "dsNome")]
        public string dsCategoriaLancamento
        {
            get;
            set;
        }
    }

    [Serializable()]
    [DefaultTableName("VCLIClienteRegraDespesa")]
    public class MVCLIClienteRegraDespesa : IMessage
    {
        private int _cdCategoriaLancamento = Int32.MinValue;
        public int cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        /// <summary>
        /// Parent category code; together with Childs it lets rows from the view be arranged into a
        /// tree.
        /// </summary>
        private int _cdCategoriaLancamentoPai = Int32.MinValue;
        public int cdCategoriaLancamentoPai
        {
            get { return _cdCategoriaLancamentoPai; }
            set { _cdCategoriaLancamentoPai = value; }
        }

        private string _dsNome;
        /// <view header="Categoria" width="300" expand="true" sortable="true" sortexpression="dsNome" />
        /// <seealso cref="TORMETO.LawOffice.Lib.Modulos.MON.LMCategoriaLancamento"/>
        /// <seealso cref="TORMETO.LawOffice.Query.Modulos.MON.QMCategoriaLancamento"/>
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        TipoCategoriaLancamento _nrTipoCategoriaLancamento = TipoCategoriaLancamento.None;
        public TipoCategoriaLancamento nrTipoCategoriaLancamento
        {
            get { return _nrTipoCategoriaLancamento; }
            set { _nrTipoCategoriaLancamento = value; }
        }

        private string _dsObservacao;
        public string dsObservacao
        {
            get { return _dsObservacao; }
            set { _dsObservacao = value; }
        }

        private int _cdEscritorio = Int32.MinValue;
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        TipoDeCategoriaPadrao _nrTipoDeCategoriaPadrao = TipoDeCategoriaPadrao.None;
        public TipoDeCategoriaPadrao nrTipoDeCategoriaPadrao
        {
            get { return _nrTipoDeCategoriaPadrao; }
            set { _nrTipoDeCategoriaPadrao = value; }
        }

        SituacaoDaCategoria _nrSituacao = SituacaoDaCategoria.None;
        public SituacaoDaCategoria nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        private int _cdCliente = Int32.MinValue;
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        #region Auto-resolvido
        private bool _inAplicaRegra = false;
        public bool inAplicaRegra
        {
            get { return _inAplicaRegra; }
            set { _inAplicaRegra = value; }
        }
        private bool _inItemAtivo;
        public bool inItemAtivo
        {
            get { return _inItemAtivo; }
            set { _inItemAtivo = value; }
        }
        #endregion Auto-resolvido

        /// <summary>
        /// Skipped by the automatic fill, so loading from the view leaves it null; code that builds
        /// the tree must assign each node's children itself.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public MVCLIClienteRegraDespesa[] Childs
        {
            get;
            set;
        }
    }
}
