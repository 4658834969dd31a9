/*
 * Lists the ways revenue and cost can be allocated; None marks unset.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    public enum AlocacaoReceitasCustos
    {
        None = Int32.MinValue,
        Fixo = 1,
        OrigemDoCaso = 2,
        AreaDoProfissional = 3
    }
}
