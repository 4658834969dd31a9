/*
 * Wraps one Boolean that ColumnAttributes declares as the inRequerJustificativa column. As a plain
 * auto-property it reads false until assigned, so an absent value and a false value cannot be told
 * apart.
 */
#region Using Directives

using System;

using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;

#endregion

namespace TORMETO.LawOffice.Messages
{
    #region Classe MTarifacaoRequerJustificativa

    public class MTarifacaoRequerJustificativa : IMessage
    {
        #region Propriedades

        /// <summary>
        /// Indica se tarifação requer justificativa.
        /// </summary>
        [ColumnAttributes("inRequerJustificativa", typeof(Boolean))]
        public Boolean inRequerJustificativa { get; set; }

        #endregion
    }

    #endregion

}
