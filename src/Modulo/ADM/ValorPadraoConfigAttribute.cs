using System;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    /// <summary>
    /// Atributo utilizado para definir o valor padrão de uma configuração.
    /// </summary>
    public class ValorPadraoConfigAttribute : Attribute
    {
        /// <summary>
        /// Atributo utilizado para definir o valor padrão de uma configuração.
        /// </summary>
        /// <param name="valor">Valor padrão da configuração.</param>
        public ValorPadraoConfigAttribute(string valor)
        {
            // Kept as text whatever the setting's real type, to match dsValor, which is stored as
            // a string.
            this.Valor = valor;
        }

        public string Valor { get; set; }
    }
}
