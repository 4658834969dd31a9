/*
 * Extends MProcesso on the same TProcesso table with an MDespesa array, Despesas, which is null
 * until assigned and carries no NoAutoDataLayerFill attribute.
 */
#region Usings

using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.ComponentModel.DataAnnotations;

#endregion

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TProcesso")]
    public class MProcessoDespesas : MProcesso
    {
        MDespesa[] _Despesas = null;
        public MDespesa[] Despesas
        {
            get { return _Despesas; }
            set { _Despesas = value; }
        }

    }
}
