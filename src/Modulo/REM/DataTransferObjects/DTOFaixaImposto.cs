/*
 * Serializable tax band. Its start and end values are each paired with a flag stating whether that
 * bound is present, and the band also carries the charge value.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.REM.DataTransferObjects
{
    [Serializable]
    public class DTOFaixaImposto
    {
        public DTOFaixaImposto()
        {
        }

        /// <summary>
        /// Sets all five values at once. The empty constructor leaves the flags false and the
        /// values 0, to be filled through the setters.
        /// </summary>
        public DTOFaixaImposto(bool possuiValorInicial, double valorInicial, bool possuiValorFinal, double valorFinal, double valorCobranca)
        {
            this.PossuiValorInicial = possuiValorInicial;
            this.ValorInicial = valorInicial;
            this.PossuiValorFinal = possuiValorFinal;
            this.ValorFinal = valorFinal;
            this.ValorCobranca = valorCobranca;
        }

        public double ValorInicial { get; set; }
        public double ValorFinal { get; set; }
        public bool PossuiValorInicial { get; set; }
        public bool PossuiValorFinal { get; set; }
        public double ValorCobranca { get; set; }
    }
}
