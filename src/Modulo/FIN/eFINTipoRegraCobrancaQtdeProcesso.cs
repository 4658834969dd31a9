using System;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    public enum eFINTipoRegraCobrancaQtdeProcesso
    {
        None=Int32.MinValue,
        Processo = 1,
        SubProcesso = 2,
        Recurso = 4,
        Incidentes = 8,
        Todos = 15
    }
}
