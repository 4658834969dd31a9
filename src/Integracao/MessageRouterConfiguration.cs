/*
 * Describes one message routing rule. It combines a rule type and an event, the employees to
 * notify, the office, a method name filter, and two lists of typed filter conditions.
 */
using TORMETO.Framework;
using System;

namespace TORMETO.LawOffice.Messages.Integracao
{
    [Serializable]
    public class MessageRouterConfiguration : TORMETO.Framework.IMessage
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

        public string Name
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

        public string DeclarationAndMethodNameToFilter
        {
            get;
            set;
        }

        /// <summary>
        /// PropertiesToCompare and TermsToLocalize use the typed collection, which can be built
        /// from the parameter arrays of MessageRouterConfigurationWS. The constructor leaves both
        /// null.
        /// </summary>
        public FilterMessageFieldMatchCollection PropertiesToCompare
        {
            get;
            set;
        }

        public FilterMessageFieldMatchCollection TermsToLocalize
        {
            get;
            set;
        }

        public MessageRouterConfiguration()
        {
        }
    }
}
