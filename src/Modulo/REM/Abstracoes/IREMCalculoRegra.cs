namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    /// <summary>
    /// Identifica uma aplicaçao de uma regra para um funcionário de uma referência específica de uma participação em um processo
    /// </summary>
    public interface IREMCalculoRegra
    {
        int IDFuncionario { get; }

        string NomeFuncionario { get; }

        double Valor { get; }

        IREMRegra Regra { get; set; }

        /// <summary>
        /// Invoice this calculation is linked to.
        /// </summary>
        int NotaAssociada { get; } 

        /// <summary>
        /// Context whose value produced this calculation.
        /// </summary>
        Comum.IDContextualizado<ContextoRemuneracao> ContextoFonte { get; }

        int idCategoriaLancamento { get; set; }

        int idRegra { get; set; }
    }
}
