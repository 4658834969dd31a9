/*
 * Holds one revision group of a billing closing as a serializable message that the auto data layer
 * maps to the table named on the class, keyed by an identity primary key. The group is scoped by
 * closing, client, contract and process codes plus an applicability value. It carries its own
 * phase, a finalized flag, an authorization-wait state, and who finalized or authorized it and
 * when. Its reviewers sit in an array the data layer does not fill, so a caller has to load and
 * assign them.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// The auto data layer reads and writes this class against the table named here, so property
    /// names must match its columns; the reviewer array is excluded from filling.
    /// </summary>
    [DefaultTableNameAttribute("TFATFechamentoGrupoRevisao")]
    [Serializable]
    public class MFATFechamentoGrupoRevisao : IMessage
    {
        #region Vars
        //----------------------------------------------------------------------
        private int _cdFechamentoGrupoRevisao = int.MinValue;
        /// <summary>
        /// Numeric and date fields start at their type's MinValue instead of zero, so code can tell
        /// a value never assigned from a real zero; readers should compare against MinValue.
        /// </summary>
        private int _cdFechamento = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _cdContrato = int.MinValue;
        private int _cdProcesso = int.MinValue;
        /// <summary>
        /// MFATFluxoDeFaturamento.nrAplicabilidade casts this value to HonorariosEDespesas by its
        /// underlying number, so the two enums must keep matching numeric values.
        /// </summary>
        private ContratoAplicabilidade _nrAplicabilidade = ContratoAplicabilidade.None;
        /// <summary>
        /// Stays null after a data-layer load because its property is marked NoAutoDataLayerFill;
        /// each reviewer row points back to this group through its own cdFechamentoGrupoRevisao.
        /// </summary>
        private MFATFechamentoGrupoRevisaoRevisores[] _revisores;
        /// <summary>
        /// The finalized flag, the phase and the authorization state are separate fields with no
        /// rule here tying them together, so a finalized group can still record a pending or
        /// granted authorization.
        /// </summary>
        private bool _flFinalizado = false;
        private eFATFechamentoGrupoRevisaoFase _nrSituacao = eFATFechamentoGrupoRevisaoFase.None;
        private eFATFechamentoGrupoRevisaoAutorizacao _nrAguardandoAutorizacao = eFATFechamentoGrupoRevisaoAutorizacao.None;
        /// <summary>
        /// The finalizing employee, date and sequence keep their MinValue markers until a
        /// finalization is recorded on this row.
        /// </summary>
        private int _cdFuncionarioFinalizacao = int.MinValue;
        private DateTime _dtFinalizacao = DateTime.MinValue;
        private int _nrSequenciaFinalizacao = int.MinValue;
        private string _dsAguardandoAutorizacao = null;
        /// <summary>
        /// The authorizing employee, date and note stay at MinValue or null until an authorization
        /// is recorded; the note for the waiting request is kept apart in _dsAguardandoAutorizacao.
        /// </summary>
        private int _cdFuncionarioAutorizacao = int.MinValue;
        private DateTime _dtAutorizacao = DateTime.MinValue;
        private string _dsAutorizacao = null;
        //----------------------------------------------------------------------
        #endregion Vars
        //----------------------------------------------------------------------
        #region Messages Properties
        //----------------------------------------------------------------------
        [PrimaryKeyAttribute]
        [IdentityAttribute]
        public int cdFechamentoGrupoRevisao { get { return (_cdFechamentoGrupoRevisao); } set { _cdFechamentoGrupoRevisao = value; } }
        //----------------------------------------------------------------------
        public int cdFechamento { get { return (_cdFechamento); } set { _cdFechamento = value; } }
        //----------------------------------------------------------------------
        public int cdCliente { get { return (_cdCliente); } set { _cdCliente = value; } }
        //----------------------------------------------------------------------
        public int cdContrato { get { return (_cdContrato); } set { _cdContrato = value; } }
        //----------------------------------------------------------------------
        public int cdProcesso { get { return (_cdProcesso); } set { _cdProcesso = value; } }
        //----------------------------------------------------------------------
        public ContratoAplicabilidade nrAplicabilidade { get { return (_nrAplicabilidade); } set { _nrAplicabilidade = value; } }
        //----------------------------------------------------------------------
        public bool flFinalizado { get { return (_flFinalizado); } set { _flFinalizado = value; } }
        //----------------------------------------------------------------------
        public eFATFechamentoGrupoRevisaoFase nrSituacao { get { return (_nrSituacao); } set { _nrSituacao = value; } }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public MFATFechamentoGrupoRevisaoRevisores[] Revisores { get { return (_revisores); } set { _revisores = value; } }
        //----------------------------------------------------------------------
        public eFATFechamentoGrupoRevisaoAutorizacao nrAguardandoAutorizacao { get { return (_nrAguardandoAutorizacao); } set { _nrAguardandoAutorizacao = value; } }
        //----------------------------------------------------------------------
        public string dsAguardandoAutorizacao { get { return (_dsAguardandoAutorizacao); } set { _dsAguardandoAutorizacao = value; } }
        //----------------------------------------------------------------------
        public int cdFuncionarioFinalizacao { get { return (_cdFuncionarioFinalizacao); } set { _cdFuncionarioFinalizacao = value; } }
        //----------------------------------------------------------------------
        public DateTime dtFinalizacao { get { return (_dtFinalizacao); } set { _dtFinalizacao = value; } }
        //----------------------------------------------------------------------
        public int nrSequenciaFinalizacao { get { return (_nrSequenciaFinalizacao); } set { _nrSequenciaFinalizacao = value; } }
        //----------------------------------------------------------------------
        public string dsAutorizacao { get { return (_dsAutorizacao); } set { _dsAutorizacao = value; } }
        //----------------------------------------------------------------------
        public int cdFuncionarioAutorizacao { get { return (_cdFuncionarioAutorizacao); } set { _cdFuncionarioAutorizacao = value; } }
        //----------------------------------------------------------------------
        public DateTime dtAutorizacao { get { return (_dtAutorizacao); } set { _dtAutorizacao = value; } }
        //----------------------------------------------------------------------
        #endregion Messages Properties
    }
}
