using System.Collections.Generic;
using TORMETO.LawOffice.Messages.Comum;

namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    /// <summary>
    /// Identifica um imposto que pode ser aplicado tanto em uma regra quanto nas próprias remunerações.
    /// </summary>
    public interface IREMImposto
    {
        /// <summary>
        /// Id of the tax; it comes with DataVigencia, the period in which it applies.
        /// </summary>
        int ID { get; set; }

        string Nome { get; set; }

        IntervaloData DataVigencia { get; set; }

        int? cdFontePagRec { get; set; }

        int? cdCategoriaLancamento { get; set; }

        /// <summary>
        /// Applies the tax to the given remunerations within the period.
        /// </summary>
        IEnumerable<IREMAplicacaoImposto> AplicarImpostos(IntervaloData intervaloData, IREMAssociacaoImposto associacao, IEnumerable<IREMRemuneracao> calculosRegra);
    }
}
