/*
 * How worked-hour rules pick categories: all of them, only the selected ones, or all except the
 * selected ones, numbered 1 to 3.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    public enum eFINRegraCobrancaPorHoraTrabalhadaSelecao
    {
        None=Int32.MinValue,
        ConsiderarTodasAsCategorias = 1,
        ConsiderarAsCategoriasSelecionadas=2,
        DesconsiderarAsCategoriasSelecionadas=3
    }
}
