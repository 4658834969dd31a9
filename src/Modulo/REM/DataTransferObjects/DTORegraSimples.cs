using System;

namespace TORMETO.LawOffice.Messages.Modulo.REM.DataTransferObjects
{
    /// <summary>
    /// DTO para regra simples (junção de quanto quem e ponderador)
    /// </summary>
    [Serializable]
    public class DTORegraSimples : DTORegra
    {
        /// <summary>
        /// A simple rule combines who, weighting and how much.
        /// </summary>
        public DTOQuem Quem { get; set; }
        public DTOPonderador Ponderador { get; set; }
        public DTOQuanto Quanto { get; set; }
        public ConfiguracaoRemuneracao ConfiguracaoDeValor { get; set; }
    }
}
