using System;

using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Attributes
{
    /// <summary>
    /// Marca quando a propriedade da entidade tem propriedades dentro dela, como por exemplo:
    /// Quando se tem uma lista de clientes dentro de uma entidade, cada cliente será uma propriedade.
    /// </summary>
    public class HasSubPropertiesAttribute : Attribute
    {
        public HasSubPropertiesAttribute() { }
    }
}
