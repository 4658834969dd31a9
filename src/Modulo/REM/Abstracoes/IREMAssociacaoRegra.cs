/*
 * Rule counterpart of the tax association: finds the rules for a date range and categories, and
 * lists each rule's associates.
 */
using System.Collections.Generic;
using TORMETO.LawOffice.Messages.Comum;

namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    public interface IREMAssociacaoRegra
    {
        IEnumerable<IREMRegra> PegaRegras(IntervaloData intervaloData, IEnumerable<IREMCategoria> categorias);

        IEnumerable<IDContextualizadoHierarquico<ContextoRemuneracao>> PegaAssociados(IREMRegra regra);
    }
}
