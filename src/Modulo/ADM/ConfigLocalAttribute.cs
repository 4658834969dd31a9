using System;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    /// <summary>
    /// Atributo que indica que a configuração é local.
    /// </summary>
    public class ConfigLocalAttribute : Attribute
    {
        /// <summary>
        /// Marker attribute only; it holds no data and its presence alone carries the meaning.
        /// </summary>
        public ConfigLocalAttribute()
        {
        }
    }
}
