using System.ComponentModel.Design.Serialization;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Integracao
{
    /// <summary>
    /// Data event that triggers a route.
    /// </summary>
    public enum MessageRouterEvent
    {
        Insert,
        Update,
        Delete,
        Search
    }

    /// <summary>
    /// Rule kinds: ToCompare runs for its source, matched by message class name; ToMatchTerms is
    /// checked on every event.
    /// </summary>
    public enum MessageRouterRuleType
    {
        /// <summary>
        /// A regra de atividade é executa para a origem equivalente (a partir do nome da classe de mensagem).
        /// </summary>
        ToCompare,
        /// <summary>
        /// A regra de atividade é rotineira(comparada a cada evento), cada regra executa uma origem de dado (fornece o atributo do source que será usado para comparação).
        /// </summary>
        ToMatchTerms
    }
}
