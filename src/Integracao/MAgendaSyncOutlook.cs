/*
 * Carries agenda item details for syncing, grouped into five separate arrays by kind of item.
 */
using TORMETO.Framework;
using System;

namespace TORMETO.LawOffice.Messages.Integracao
{
    [Serializable]
    public class MAgendaSyncOutlook : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// No array is given a value here, so each array stays null until something assigns it.
        /// </summary>
        public MAgendaItemDetalhe[] AtividadesExternas
        {
            get;
            set;
        }

        public MAgendaItemDetalhe[] CompromissosAudiencias
        {
            get;
            set;
        }

        public MAgendaItemDetalhe[] PrazoEPublicacao
        {
            get;
            set;
        }

        public MAgendaItemDetalhe[] Compromissos
        {
            get;
            set;
        }

        public MAgendaItemDetalhe[] Tarefas
        {
            get;
            set;
        }
    }
}
