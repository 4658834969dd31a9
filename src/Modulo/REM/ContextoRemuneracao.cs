using System;
namespace TORMETO.LawOffice.Messages.Modulo.REM
{
    /// <summary>
    /// Remuneration level; Cliente is 0, so None is int.MinValue.
    /// </summary>
    public enum ContextoRemuneracao
    {
        None = Int32.MinValue,
        Cliente = 0,
        Contrato = 1,
        Caso = 2,
        Funcionario = 3,
        Categoria = 4,
        TodosClientes = 5
    }
}
