using System;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    /// <summary>
    /// Atributo usado na aplicação da enumeração que define os grupos de configurações.
    /// </summary>
    public class ConfigEnumAttribute : Attribute
    {
        /// <summary>
        /// Stores the enumeration type itself, so readers can list its members by reflection.
        /// </summary>
        public ConfigEnumAttribute(Type configEnumType)
        {
            this.ConfigEnumType = configEnumType;
        }

        /// <summary>
        /// Tipo da enumeração usada nas configurações.
        /// </summary>
        public Type ConfigEnumType { get; set; }
    }
}
