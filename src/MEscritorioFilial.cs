/*
 * Links a TEscritorio record to a filial through a composite primary key of cdEscritorio and
 * cdFilial in TEscritorioFilial. Neither key is marked Identity, so both values come from the
 * caller, and each starts at int.MinValue.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TEscritorioFilial")]
    public class MEscritorioFilial : IMessage
    {
        private int _cdEscritorio = int.MinValue;
        [PrimaryKey]
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        private int _cdFilial = int.MinValue;

        [PrimaryKey]
        public int cdFilial
        {
            get { return _cdFilial; }
            set { _cdFilial = value; }
        }
    }
}
