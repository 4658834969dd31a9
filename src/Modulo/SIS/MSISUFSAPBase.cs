/*
 * Row type for TSISUFSAP: a state entry with a numeric key, country code, name and abbreviation.
 * Each setter skips the assignment when the value already matches.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.SIS
{
    using Framework;
    using Framework.Data.AutoDataLayer.MessageAttributes;

    [Serializable]
    [DefaultTableNameAttribute("TSISUFSAP")]
    public class MSISUFSAPBase : IMessage
    {
        int _cdUFSAP = int.MinValue;
        /// <summary>
        /// Both codes start at int.MinValue rather than 0.
        /// </summary>
        int _cdPais = int.MinValue;
        string _dsUF;
        string _sgUFSAP;

        #region Properties
        [PrimaryKey, Identity]
        public int cdUFSAP
        {
            get { return _cdUFSAP; }
            set
            {
                // An equal value returns before assigning; the other three setters use the same
                // guard.
                if (_cdUFSAP == value)
                    return;
                _cdUFSAP = value;
            }
        }

        public int cdPais
        {
            get { return _cdPais; }
            set
            {
                if (_cdPais == value)
                    return;
                _cdPais = value;
            }
        }

        public string dsUF
        {
            get { return _dsUF; }
            set
            {
                // String == compares content, so an equal string returns early and the reference
                // already stored is kept. Two nulls also count as equal.
                if (_dsUF == value)
                    return;
                _dsUF = value;
            }
        }

        public string sgUFSAP
        {
            get { return _sgUFSAP; }
            set
            {
                if (_sgUFSAP == value)
                    return;
                _sgUFSAP = value;
            }
        }
        #endregion

    }
}
