using System;
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Windows is 0, so a default value is the desktop application. Description gives the shown
    /// name.
    /// </summary>
    [Serializable]
    public enum AppPlatform
    {
        /// <summary>
        /// Versão 32 bits da aplicação de desktop
        /// </summary>
        [Description("Windows")]
        Windows =0,

        /// <summary>
        /// Versão Trial da aplicação de Windows Phone
        /// </summary>
        [Description("Mobile")]
        Mobile = 1,

        /// <summary>
        /// Versão Trial da aplicação de Outlook
        /// </summary>
        [Description("Outlook")]
        AddinOutlook = 2
    }
}
