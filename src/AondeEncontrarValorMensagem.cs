using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Where the message value is looked up; None means unset.
    /// </summary>
    public enum AondeEncontrarValorMensagem
    {
        None=Int32.MinValue,
        /// <summary>
        ///  Planilha de horas / Horas Lançadas
        /// </summary>
        PlanilhaDeHorasHorasLancadas=1,
        Andamento=2,
        /// <summary>
        ///  Planilha de horas / Horas Revisadas
        /// </summary>
        PlanilhaDeHorasHorasRevisadas=3
    }
}
