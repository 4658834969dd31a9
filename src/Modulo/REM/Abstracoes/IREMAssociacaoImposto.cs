/*
 * Links taxes to hierarchical contextual IDs. PegaImpostos finds the taxes for a date range and
 * categories, PegaAssociados lists a tax's associates, and LimpaAssociados takes no arguments.
 * Associados can also be set directly.
 */
using System.Collections.Generic;
using TORMETO.LawOffice.Messages.Comum;

namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    public interface IREMAssociacaoImposto
    {
        IEnumerable<IREMImposto> PegaImpostos(IntervaloData intervaloData, IEnumerable<IREMCategoria> categorias);

        IEnumerable<IDContextualizadoHierarquico<ContextoRemuneracao>> PegaAssociados(IREMImposto imposto);

        void LimpaAssociados();

        IEnumerable<IDContextualizadoHierarquico<ContextoRemuneracao>> Associados { get; set; }
    }
}
