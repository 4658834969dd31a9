using System.Collections.Generic;
using TORMETO.LawOffice.Messages.Comum;

namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    /// <summary>
    /// Identifica uma regra de remuneração de funcionários. 
    /// </summary>
    public interface IREMRegra
    {
        /// <summary>
        /// Identificador da regra.
        /// </summary>
        int ID { get; set; }

        /// <summary>
        /// Category used to post the rule's entries; null when none is set.
        /// </summary>
        int? cdCategoriaLancamento { get; set; }

        /// <summary>
        /// Nome da regra.
        /// </summary>
        string Nome { get; }

        /// <summary>
        /// Subregras desta regra.
        /// </summary>
        IEnumerable<IREMRegra> SubRegras { get; set; }

        /// <summary>
        /// Como esta regra será remunerada?
        /// </summary>
        ConfiguracaoRemuneracao ConfiguracaoDeValor { get; set; }

        /// <summary>
        /// Em que período o valor dessa regra é válido?
        /// </summary>
        IntervaloData DataVigencia { get; }

        /// <summary>
        /// Aplica a regra tanto na remuneração quanto nas subregras desta regra de forma recursiva.
        /// </summary>
        IEnumerable<IREMCalculoRegra> CalculaRegra(IntervaloData intervaloData, IREMAssociacaoRegra associacao);
    }
}
