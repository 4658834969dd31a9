/*
 * Groups MProcessoBase arrays under role names, alongside MPrazoPublicacao, MCompromisso and
 * MAtividadeExterna arrays, in one serializable message. It declares no table or key, and every
 * array is null until a caller assigns it.
 */
using TORMETO.Framework;
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MFuncionarioProcessos : IMessage
    {
        #region Properties

        /// <summary>
        /// The first five arrays, ProcessoPorResponsavel through ProcessoPorSupervisor, share the
        /// MProcessoBase element type, so one process can be placed in any of them. Nothing here
        /// keeps them disjoint or checks for duplicates.
        /// </summary>
        public MProcessoBase[] ProcessoPorResponsavel
        {
            get{ return this._ProcessoPorResponsavel; }
            set{ this._ProcessoPorResponsavel = value; }
        }

        public MProcessoBase[] ProcessoPorCoResponsavel
        {
            get{ return this._ProcessoPorCoResponsavel; }
            set{ this._ProcessoPorCoResponsavel = value; }
        }

        public MProcessoBase[] ProcessoPorGerenteContaCliente
        {
            get{ return this._ProcessoPorGerenteContaCliente; }
            set{ this._ProcessoPorGerenteContaCliente = value; }
        }

        public MProcessoBase[] ProcessoPorGerenteContaGrupo
        {
            get{ return this._ProcessoPorGerenteContaGrupo; }
            set{ this._ProcessoPorGerenteContaGrupo = value; }
        }

        public MProcessoBase[] ProcessoPorSupervisor
        {
            get{ return this._ProcessoPorSupervisor; }
            set{ this._ProcessoPorSupervisor = value; }
        }

        /// <summary>
        /// These three arrays hold record types other than MProcessoBase and have no SemAndamento
        /// counterpart.
        /// </summary>
        public MPrazoPublicacao[] PrazoPublicacao
        {
            get{ return this._PrazoPublicacao; }
            set{ this._PrazoPublicacao = value; }
        }

        public MCompromisso[] CompromissoDeProcesso
        {
            get{ return this._CompromissoDeProcesso; }
            set{ this._CompromissoDeProcesso = value; }
        }

        public MAtividadeExterna[] AtividadeExterna
        {
            get{ return this._AtividadeExterna; }
            set{ this._AtividadeExterna = value; }
        }

        /// <summary>
        /// Each of the five arrays from here on repeats one of the role arrays above with the same
        /// element type. Which processes go into which array is decided entirely by whoever fills
        /// them.
        /// </summary>
        public MProcessoBase[] ProcessoPorResponsavelSemAndamento
        {
            get{ return this._ProcessoPorResponsavelSemAndamento; }
            set{ this._ProcessoPorResponsavelSemAndamento = value; }
        }

        public MProcessoBase[] ProcessoPorCoResponsavelSemAndamento
        {
            get{ return this._ProcessoPorCoResponsavelSemAndamento; }
            set{ this._ProcessoPorCoResponsavelSemAndamento = value; }
        }

        public MProcessoBase[] ProcessoPorGerenteContaClienteSemAndamento
        {
            get{ return this._ProcessoPorGerenteContaClienteSemAndamento; }
            set{ this._ProcessoPorGerenteContaClienteSemAndamento = value; }
        }

        public MProcessoBase[] ProcessoPorGerenteContaGrupoSemAndamento
        {
            get{ return this._ProcessoPorGerenteContaGrupoSemAndamento; }
            set{ this._ProcessoPorGerenteContaGrupoSemAndamento = value; }
        }

        public MProcessoBase[] ProcessoPorSupervisorSemAndamento
        {
            get{ return this._ProcessoPorSupervisorSemAndamento; }
            set{ this._ProcessoPorSupervisorSemAndamento = value; }
        }

        #endregion

        #region InternalVars

        /// <summary>
        /// No field has an initializer, so a new instance has all thirteen arrays null. Test for
        /// null before taking Length.
        /// </summary>
        private MProcessoBase[] _ProcessoPorResponsavel;
        private MProcessoBase[] _ProcessoPorCoResponsavel;
        private MProcessoBase[] _ProcessoPorGerenteContaCliente;
        private MProcessoBase[] _ProcessoPorGerenteContaGrupo;
        private MProcessoBase[] _ProcessoPorSupervisor;
        private MPrazoPublicacao[] _PrazoPublicacao;
        private MCompromisso[] _CompromissoDeProcesso;
        private MAtividadeExterna[] _AtividadeExterna;
        private MProcessoBase[] _ProcessoPorResponsavelSemAndamento;
        private MProcessoBase[] _ProcessoPorCoResponsavelSemAndamento;
        private MProcessoBase[] _ProcessoPorGerenteContaClienteSemAndamento;
        private MProcessoBase[] _ProcessoPorGerenteContaGrupoSemAndamento;
        private MProcessoBase[] _ProcessoPorSupervisorSemAndamento;

        #endregion
    }
}
