/*
 * Pairs a revision-group code with a flag telling whether that group has reviewers. It is
 * serializable but not an IMessage, and both properties are excluded from data-layer filling, so
 * callers set them directly. The two-argument constructor chains to the default one, whose
 * Initialize sets int.MinValue and false before the arguments overwrite them.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    [Serializable]
    public class MFATFechamentoGrupoRevisaoRevisoresExistentes
    {
        public MFATFechamentoGrupoRevisaoRevisoresExistentes()
        {
            Initialize();
        }

        public MFATFechamentoGrupoRevisaoRevisoresExistentes(int cdFechamentoGrupoRevisao, bool inExisteRevisores)
            : this()
        {
            this.cdFechamentoGrupoRevisao = cdFechamentoGrupoRevisao;
            this.inExisteRevisores = inExisteRevisores;
        }

        private void Initialize()
        {
            cdFechamentoGrupoRevisao = Int32.MinValue;
            inExisteRevisores = false;
        }

        [NoAutoDataLayerFill]
        public int cdFechamentoGrupoRevisao { get; set; }
        [NoAutoDataLayerFill]
        public bool inExisteRevisores { get; set; }
    }
}
