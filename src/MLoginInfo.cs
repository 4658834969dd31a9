/*
 * Records one login with the user's name, its time and details of the machine. These cover OS,
 * machine name, MAC address, Office, Word, Excel and Outlook versions, framework version, screen
 * resolution, CPU speed, core counts, free disk space, RAM and a dsServidorRetaguarda string. The
 * class carries no DefaultTableName attribute, and cdLoginInfo is its identity key. Numeric fields
 * start at their type's MinValue so an unread value is not mistaken for a real zero, while every
 * string starts as null.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    public class MLoginInfo : IMessage
    {
        /// <summary>
        /// Starts at int.MinValue, marking a key not yet assigned.
        /// </summary>
        [PrimaryKey()]
        [Identity()]
        public int cdLoginInfo
        {
            get
            {
                return _cdLoginInfo;
            }
            set
            {
                _cdLoginInfo = value;
            }
        }

        public string dsExcelVersion
        {
            get
            {
                return _dsExcelVersion;
            }
            set
            {
                _dsExcelVersion = value;
            }
        }

        public string dsUserName
        {
            get
            {
                return _dsUserName;
            }
            set
            {
                _dsUserName = value;
            }
        }

        public DateTime dtLogin
        {
            get
            {
                return _dtLogin;
            }
            set
            {
                _dtLogin = value;
            }
        }

        public string dsMacAddress
        {
            get
            {
                return _dsMacAddress;
            }
            set
            {
                _dsMacAddress = value;
            }
        }

        public string dsNomeDaMaquina
        {
            get
            {
                return _dsNomeDaMaquina;
            }
            set
            {
                _dsNomeDaMaquina = value;
            }
        }

        public string dsOfficeVersion
        {
            get
            {
                return _dsOfficeVersion;
            }
            set
            {
                _dsOfficeVersion = value;
            }
        }

        public string dsFrameworkVersion
        {
            get
            {
                return _dsFrameworkVersion;
            }
            set
            {
                _dsFrameworkVersion = value;
            }
        }

        public string dsOutlookVersion
        {
            get
            {
                return _dsOutlookVersion;
            }
            set
            {
                _dsOutlookVersion = value;
            }
        }

        public string dsSO
        {
            get
            {
                return _dsSO;
            }
            set
            {
                _dsSO = value;
            }
        }

        public string dsWordVersion
        {
            get
            {
                return _dsWordVersion;
            }
            set
            {
                _dsWordVersion = value;
            }
        }

        public string dsresolucaoDaTela
        {
            get
            {
                return _dsresolucaoDaTela;
            }
            set
            {
                _dsresolucaoDaTela = value;
            }
        }

        /// <summary>
        /// Clock speed in MHz as a decimal. It is decimal.MinValue until set, so an unread speed
        /// cannot be confused with 0 MHz.
        /// </summary>
        public decimal nrMaxClockSpeedInMHz
        {
            get
            {
                return _nrMaxClockSpeedInMHz;
            }
            set
            {
                _nrMaxClockSpeedInMHz = value;
            }
        }

        /// <summary>
        /// Free disk space in GB as a decimal; decimal.MinValue means not set.
        /// </summary>
        public decimal nrTotalFreeSpaceInGB
        {
            get
            {
                return _nrTotalFreeSpaceInGB;
            }
            set
            {
                _nrTotalFreeSpaceInGB = value;
            }
        }

        public int nrNumberOfCores
        {
            get
            {
                return _nrNumberOfCores;
            }
            set
            {
                _nrNumberOfCores = value;
            }
        }

        /// <summary>
        /// Count of logical processors, kept separate from nrNumberOfCores; both start at
        /// int.MinValue.
        /// </summary>
        public int nrNumberOfLogicalProcess
        {
            get
            {
                return _nrNumberOfLogicalProcess;
            }
            set
            {
                _nrNumberOfLogicalProcess = value;
            }
        }

        /// <summary>
        /// RAM in GB as a decimal, starting at decimal.MinValue.
        /// </summary>
        public decimal nrRAMinGB
        {
            get
            {
                return _nrRAMinGB;
            }
            set
            {
                _nrRAMinGB = value;
            }
        }

        /// <summary>
        /// An auto-property with no backing field below, null until set.
        /// </summary>
        public string dsServidorRetaguarda { get; set; }

        /// <summary>
        /// The backing fields sit after the properties, and each numeric one starts at its type's
        /// MinValue.
        /// </summary>
        private int _cdLoginInfo = int.MinValue;
        private decimal _nrRAMinGB = decimal.MinValue;
        private int _nrNumberOfCores = int.MinValue;
        private int _nrNumberOfLogicalProcess = int.MinValue;
        private decimal _nrMaxClockSpeedInMHz = decimal.MinValue;
        private decimal _nrTotalFreeSpaceInGB = decimal.MinValue;

        private string _dsSO;
        private string _dsNomeDaMaquina;
        private string _dsMacAddress;
        private string _dsWordVersion;
        private string _dsExcelVersion;
        private string _dsOutlookVersion;
        private string _dsOfficeVersion;
        private string _dsFrameworkVersion;
        private string _dsresolucaoDaTela;

        private string _dsUserName;

        /// <summary>
        /// There is no initializer, but default(DateTime) equals DateTime.MinValue, the same unset
        /// marker the other messages use.
        /// </summary>
        private DateTime _dtLogin;
    }
}
