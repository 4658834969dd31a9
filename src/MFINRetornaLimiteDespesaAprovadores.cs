/*
 * Pairs an employee code with a name, each tagged with ColumnAttributes; both start at their
 * language defaults, zero and null.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    public class MFINRetornaLimiteDespesaAprovadores : TORMETO.Framework.IMessage
    {
        [ColumnAttributes("cdFuncionario", typeof(Int32), false)]
        public Int32 cdFuncionario
        {
            get; set;
        }

        [ColumnAttributes("dsNome", typeof(string), false)]
        public string dsNome
        {
            get; set;
        }

    }
}
