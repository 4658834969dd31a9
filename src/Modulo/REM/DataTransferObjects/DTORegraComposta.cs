using System.Collections.Generic;
using System;

namespace TORMETO.LawOffice.Messages.Modulo.REM.DataTransferObjects
{
    /// <summary>
    /// Objeto para transferência de dados da regra do tipo Composta
    /// </summary>
    [Serializable]
    public class DTORegraComposta : DTORegra
    {
        public List<DTORegraSimples> SubRegras { get; set; }
    }
}
