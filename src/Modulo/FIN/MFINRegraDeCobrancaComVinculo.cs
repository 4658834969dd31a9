/*
 * Link row in TFINRegraCobrancaVinculo that attaches a billing rule, by cdRegraCobranca, to a
 * process or to a group of processes, with nrVinculo giving the link kind. Unlike the rule detail
 * rows, it does not derive from IFINMRegraCobrancaRel and keeps its own keys.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Modulo.CLI;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages.Modulo.FIN {
    /// <summary>
    /// The inner join to MFINRegraCobrancaBase on cdRegraCobranca means a link whose rule row is
    /// missing is not returned.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TFINRegraCobrancaVinculo")]
    [Join(typeof(MFINRegraDeCobrancaComVinculo), "cdRegraCobranca", JoinType.Inner, typeof(MFINRegraCobrancaBase), "cdRegraCobranca")]
    public class MFINRegraDeCobrancaComVinculo : IMessage {

        /// <summary>
        /// Every key starts at int.MinValue, so an unset key can be told apart from 0.
        /// </summary>
        private int _cdRegraCobrancaVinculo = int.MinValue;
        private int _cdRegraCobranca = int.MinValue;
        private int _cdProcesso = int.MinValue;
        private int _cdGrupoDeProcessosParaCobranca = int.MinValue;
        private VinculoRegraDeCobranca _nrVinculo = VinculoRegraDeCobranca.None;

        [PrimaryKey]
        [Identity]
        public int cdRegraCobrancaVinculo {
            get { return _cdRegraCobrancaVinculo; }
            set { _cdRegraCobrancaVinculo = value; }
        }
        public int cdRegraCobranca {
            get { return _cdRegraCobranca; }
            set { _cdRegraCobranca = value; }
        }
        public int cdProcesso {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public int cdGrupoDeProcessosParaCobranca {
            get { return _cdGrupoDeProcessosParaCobranca; }
            set { _cdGrupoDeProcessosParaCobranca = value; }
        }

        public VinculoRegraDeCobranca nrVinculo {
            get { return _nrVinculo; }
            set { _nrVinculo = value; }
        }
    }
}
