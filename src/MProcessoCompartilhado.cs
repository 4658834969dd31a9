/*
 * Extends MProcessoSimples with the id of a client the process is shared with and that client's
 * object. Both are plain properties with no data-layer attributes.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MProcessoCompartilhado : MProcessoSimples
    {
        #region Construtores...

        public MProcessoCompartilhado()
        {
        }

        #endregion

        #region Propriedades...

        public int cdClienteCompartilhado { get; set; }

        public MClienteSimples Cliente { get; set; }

        #endregion
    }
}
