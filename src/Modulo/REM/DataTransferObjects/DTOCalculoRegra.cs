/*
 * Serializable result of applying one rule to one employee: the value, the DTORegra used, and the
 * process, contract, client and note IDs it came from.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.REM.DataTransferObjects
{
    [Serializable]
    public class DTOCalculoRegra
    {
        public int IDFuncionario { get; set; }
        public string NomeFuncionario { get; set; }
        public double Valor { get; set; }
        public DTORegra Regra { get; set; }
        public int IDProcessoFonte { get; set; }
        public int IDContratoFonte { get; set; }
        public int IDClienteFonte { get; set; }
        public int NotaAssociada { get; set; }
    }
}
