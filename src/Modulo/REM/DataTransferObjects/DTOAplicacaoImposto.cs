/*
 * Serializable result of applying one tax to one employee: the amount, the tax ID and name, and
 * the source and category codes. Filhos nests child applications of the same type, forming a tree.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.REM.DataTransferObjects
{
    [Serializable]
    public class DTOAplicacaoImposto
    {
        public int IDFuncionario { get; set; }
        public string NomeFuncionario { get; set; }
        public double Valor { get; set; }
        public int IDImposto { get; set; }
        public string NomeImposto { get; set; }
        public int cdFontePagRec { get; set; }
        public int cdCategoriaLancamento { get; set; }
        public DTOAplicacaoImposto[] Filhos { get; set; }
    }
}
