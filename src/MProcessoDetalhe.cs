/*
 * Extends MProcessoBase on the TProcesso table with a detail string and a decimal detail value.
 */
#region Usings

using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.ComponentModel.DataAnnotations;

#endregion

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TProcesso")]
    public class MProcessoDetalhe : MProcessoBase
    {
        #region Atributos

        #region dsDetalhe
        string _dsDetalhe = null;
        public string dsDetalhe
        {
            get { return _dsDetalhe; }
            set { _dsDetalhe = value; }
        }
        #endregion
        #region vlDetalhe
        /// <summary>
        /// Starts at Int32.MinValue converted to decimal, which is -2147483648, not at the -1 that
        /// other decimal amounts in these messages use.
        /// </summary>
        decimal _vlDetalhe = Int32.MinValue;
        public decimal vlDetalhe
        {
            get { return _vlDetalhe; }
            set { _vlDetalhe = value; }
        }
        #endregion

        #endregion
    }
}
