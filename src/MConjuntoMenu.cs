/*
 * Holds a menu set record for table TConjuntoMenu: an identity key and its description.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TConjuntoMenu")]
    public class MConjuntoMenu : IMessage
    {
        /// <summary>
        /// int.MinValue marks the key as not yet assigned. The description stays null until set.
        /// </summary>
        private int _cdConjuntoMenu = int.MinValue;
        private string _dsConjuntoMenu;

        [PrimaryKey()]
        [Identity()]
        public int cdConjuntoMenu
        {
            get
            {
                return _cdConjuntoMenu;
            }
            set
            {
                _cdConjuntoMenu = value;
            }
        }

        public string dsConjuntoMenu
        {
            get
            {
                return _dsConjuntoMenu;
            }
            set
            {
                _dsConjuntoMenu = value;
            }
        }
    }
}
