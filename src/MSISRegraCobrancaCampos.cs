/*
 * Row of TSISRegraCobrancaCampos with an identity key, the cdRegraCobrancaTipo code and a
 * description, plus an in-memory Checked flag. MSISRegraCobrancaTipo.campo holds arrays of these
 * rows.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableNameAttribute("TSISRegraCobrancaCampos")]
    public class MSISRegraCobrancaCampos : IMessage
    {
        private int _cdRegraCobrancaCampos = int.MinValue;
        [PrimaryKey, Identity]
        public int cdRegraCobrancaCampos
        {
            get { return _cdRegraCobrancaCampos; }
            set { _cdRegraCobrancaCampos = value; }
        }

        private int _cdRegraCobrancaTipo = int.MinValue;
        public int cdRegraCobrancaTipo
        {
            get { return _cdRegraCobrancaTipo; }
            set { _cdRegraCobrancaTipo = value; }
        }

        private string _dsRegraCobrancaCampos;
        public string dsRegraCobrancaCampos
        {
            get { return _dsRegraCobrancaCampos; }
            set { _dsRegraCobrancaCampos = value; }
        }

        /// <summary>
        /// Excluded from the automatic fill, so it holds only state set in memory and starts false.
        /// </summary>
        private bool _checked;
        [NoAutoDataLayerFill]
        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; }
        }
    }
}
