/*
 * Message for a currency row of TSISMoeda, holding its code, name and abbreviation, with Moeda
 * exposing cdMoeda as the Moeda enum.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages

{
    [Serializable]
    [DefaultTableName("TSISMoeda")]
    public class MSISMoeda : TORMETO.Framework.IMessage
    {
        #region cdMoeda
        private int _cdMoeda = int.MinValue;
        public int cdMoeda
        {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }
        #endregion
        #region dsNome
        /// <summary>
        /// Name and abbreviation start as empty strings rather than null.
        /// </summary>
        private string _dsNome = string.Empty;
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        #endregion
        #region dsSigla
        private string _dsSigla = string.Empty;
        public string dsSigla
        {
            get { return _dsSigla; }
            set { _dsSigla = value; }
        }
        #endregion
        #region Moeda
        [NoAutoDataLayerFill]
        public Moeda Moeda
        {
            get
            {
                try
                {
                    // Casting an int to an enum keeps the raw number, so a code with no member,
                    // including int.MinValue, comes back as that number typed as Moeda.
                    return (Moeda)_cdMoeda;
                }
                catch (Exception) { return Moeda.None; }
            }
            set
            {
                // Writes the enum's number into cdMoeda, so Moeda and cdMoeda are two views of one
                // field.
                _cdMoeda = (int)value;
            }
        }
        #endregion

    }
}
