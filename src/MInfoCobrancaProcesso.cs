/*
 * Maps a TProcesso row, left-joined through MGrupoProcessoCobrancaProcesso to
 * MGrupoDeProcessosParaCobranca, into a message that says whether billing for the process follows
 * the client's rules. The data layer fills the process's own flag and its group's flag separately.
 * The computed property then merges the two flags into one answer.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TProcesso")]
    [Join(typeof(MInfoCobrancaProcesso), "cdProcesso", Framework.Data.JoinType.LeftJoin,
           typeof(MGrupoProcessoCobrancaProcesso), "cdProcesso")]
    [Join(typeof(MGrupoProcessoCobrancaProcesso), "cdGrupoDeProcessosParaCobranca", Framework.Data.JoinType.LeftJoin,
           typeof(MGrupoDeProcessosParaCobranca), "cdGrupoDeProcessosParaCobranca")]
    [Serializable]
    public class MInfoCobrancaProcesso: IMessage
    {
        #region Construtores...

        public MInfoCobrancaProcesso()
        {
            
        }

        private bool _inUsaRegrasDeCobrancaDoCliente;
        private bool _inGrupoUsaRegrasDeCobrancaDoCliente;

        #endregion

        #region Propriedades...

        /// <summary>
        /// Starts at Int32.MinValue, the value the billing messages in this namespace compare
        /// against to mean unset.
        /// </summary>
        private int _cdProcesso = Int32.MinValue;
        [PrimaryKeyAttribute]
        [IdentityAttribute]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        private int _cdCliente = Int32.MinValue;
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        private int _cdGrupo = Int32.MinValue;
        /// <summary>
        /// Filled from the group's cdGrupoDeProcessosParaCobranca column, reached through the
        /// second join.
        /// </summary>
        [DataReference(typeof(MGrupoDeProcessosParaCobranca), "cdGrupoDeProcessosParaCobranca")]
        public int cdGrupo
        {
            get { return _cdGrupo; }
            set { _cdGrupo = value; }
        }

        public bool inUsaRegrasDeCobrancaDoCliente
        {
            get { return _inUsaRegrasDeCobrancaDoCliente; }
            set { _inUsaRegrasDeCobrancaDoCliente = value; }
        }

        /// <summary>
        /// Filled from the group's column of the same name, whereas inUsaRegrasDeCobrancaDoCliente
        /// comes from the process table itself.
        /// </summary>
        [DataReference(typeof(MGrupoDeProcessosParaCobranca), "inUsaRegrasDeCobrancaDoCliente")]
        public bool inGrupoUsaRegrasDeCobrancaDoCliente
        {
            get { return _inGrupoUsaRegrasDeCobrancaDoCliente; }
            set { _inGrupoUsaRegrasDeCobrancaDoCliente = value; }
        }

        /// <summary>
        /// Computed and excluded from filling: it is true if either the group or the process flag
        /// is true, so process false with group true gives true.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inGrupoOuProcessoUsaRegraDoCliente
        {
            get { return _inGrupoUsaRegrasDeCobrancaDoCliente || inUsaRegrasDeCobrancaDoCliente; }
        }

        #endregion
    }
}
