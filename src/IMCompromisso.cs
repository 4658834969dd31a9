/*
 * Describes a cloneable appointment that carries participants through
 * IHaveCompromissoParticipante. It holds a recurrence, an exception list, and separate date-time
 * fields for the series and for a single occurrence. The ocorrencia and isExcecao flags sit beside
 * these fields, but the interface fixes no relation among them.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    public interface IMCompromisso : ICloneable, IHaveCompromissoParticipante
    {
        MCompromissoRecorrente Recorrente { get; set; }
        MExcecaoCompromisso[] Excecoes { get; set; }
        DateTime hrLembreteOriginal { get; set; }
        DateTime hrLembrete { get; set; }
        DateTime dtCompromisso { get; set; }
        DateTime hrInicio { get; set; }
        DateTime hrFim { get; set; }
        DateTime hrInicioOcorrencia { get; set; }
        DateTime hrFimOcorrencia { get; set; }
        DateTime dtOcorrenciaNaSerie { get; set; }

        bool ocorrencia { get; set; }
        bool isExcecao { get; set; }
    }
}
