/*
 * Row of TSISRegraCobrancaTipo with an identity key, a description and an alias. The campo array
 * and the two flags are excluded from the automatic fill and must be set by the caller.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableNameAttribute("TSISRegraCobrancaTipo")]
    public class MSISRegraCobrancaTipo : IMessage
    {
        private int _cdRegraCobrancaTipo = int.MinValue;
        [PrimaryKey, Identity]
        public int cdRegraCobrancaTipo
        {
            get { return _cdRegraCobrancaTipo; }
            set { _cdRegraCobrancaTipo = value; }
        }

        private string _dsRegraCobrancaTipo;
        public string dsRegraCobrancaTipo
        {
            get { return _dsRegraCobrancaTipo; }
            set { _dsRegraCobrancaTipo = value; }
        }

        private string _dsRegraCobrancaApelido;
        public string dsRegraCobrancaApelido
        {
            get { return _dsRegraCobrancaApelido; }
            set { _dsRegraCobrancaApelido = value; }
        }

        /// <summary>
        /// Holds MSISRegraCobrancaCampos rows, each carrying a cdRegraCobrancaTipo code of the same
        /// kind as this row's key; it is null until assigned.
        /// </summary>
        [NoAutoDataLayerFill]
        public MSISRegraCobrancaCampos[] campo { get; set; }

        /// <summary>
        /// Starts false on each new instance, as does Checked below.
        /// </summary>
        private bool _flPermiteExcluir;
        [NoAutoDataLayerFill]
        public bool flPermiteExcluir
        {
            get { return _flPermiteExcluir; }
            set { _flPermiteExcluir = value; }
        }

        private bool _checked;
        [NoAutoDataLayerFill]
        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; }
        }
    }
}
