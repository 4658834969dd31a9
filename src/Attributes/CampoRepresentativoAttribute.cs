using System;

using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Attributes
{
    /// <summary>
    /// Marca a propriedade(campo) que identifica o objeto numa lista de seleção, usado normalmente na impressão de relatórios da cidade.
    /// </summary>
    public class CampoRepresentativoAttribute : Attribute
    {
        public CampoRepresentativoAttribute() { }
    }
}
