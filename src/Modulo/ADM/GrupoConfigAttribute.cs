/*
 * Attribute that carries one GrupoConfig value, set by its constructor and exposed through a
 * settable property.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    public class GrupoConfigAttribute : Attribute
    {
        public GrupoConfigAttribute(GrupoConfig valorGrupoConfig)
        {
            this.ValorGrupoConfig = valorGrupoConfig;
        }

        public GrupoConfig ValorGrupoConfig { get; set; }
    }
}
