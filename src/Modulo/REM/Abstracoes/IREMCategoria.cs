namespace TORMETO.LawOffice.Messages.Modulo.REM.Abstracoes
{
    /// <summary>
    /// Identifica um tipo de lancamento.
    /// </summary>
    public interface IREMCategoria
    {
        int ID { get; }

        string Nome { get; }
    }
}
