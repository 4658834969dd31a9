/*
 * Holds the same routing rule as MessageRouterConfiguration, in a form suited to a web service. It
 * adds MensagemParaFiltro and TituloMensagem and has no method name filter. Its conditions are
 * untyped FilterMessageFieldMatchParam arrays, whose Type strings let
 * FilterMessageFieldMatchCollection rebuild typed matches.
 */
using System;

namespace TORMETO.LawOffice.Messages.Integracao
{
    [Serializable]
    public class MessageRouterConfigurationWS : TORMETO.Framework.IMessage
    {
        public MessageRouterRuleType RuleType
        {
            get;
            set;
        }

        public MessageRouterEvent Event
        {
            get;
            set;
        }

        public MensagensDisponiveisFiltro MensagemParaFiltro
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public string TituloMensagem
        {
            get;
            set;
        }

        public int[] cdFuncionariosParaAviso
        {
            get;
            set;
        }

        public int cdEscritorio
        {
            get;
            set;
        }

        public string dsEscritorio
        {
            get;
            set;
        }

        /// <summary>
        /// In these arrays, only entries whose Type names int or string survive conversion into the
        /// typed collection. Any other entry is dropped.
        /// </summary>
        public FilterMessageFieldMatchParam[] PropertiesToCompare
        {
            get;
            set;
        }

        public FilterMessageFieldMatchParam[] TermsToLocalize
        {
            get;
            set;
        }
    }
}
