/*
 * Serializable tax definition with a type, bands or a simple percentage, a validity period, and
 * Filhos children of the same type. Its category and source codes are nullable, unlike the int
 * codes in DTOAplicacaoImposto.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.REM.DataTransferObjects
{
    [Serializable]
    public class DTOImposto
    {
        public int ID { get; set; }
        public string Nome { get; set; }
        public TipoImposto Tipo { get; set; }
        public DTOFaixaImposto[] Faixas { get; set; }
        public double ValorPorcentagemSimples { get; set; }
        public DTOImposto[] Filhos { get; set; }
        public TORMETO.LawOffice.Messages.Comum.IntervaloData PeriodoVigencia { get; set; }
        public int? cdCategoriaLancamento { get; set; }
        public int? cdFontePagRec { get; set; }
    }
}
