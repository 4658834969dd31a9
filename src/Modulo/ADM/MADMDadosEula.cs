/*
 * Row of TADMDadosEula recording that an employee accepted the cdEula text, with the acceptance
 * date and two flags.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    [DefaultTableName("TADMDadosEula")]
    public class MADMDadosEula : IMessage
    {
        /// <summary>
        /// Both flags start false explicitly, so a new record is neither automatic nor office-wide
        /// until they are set.
        /// </summary>
        public MADMDadosEula()
        {
            this.inAceiteAutomatico = false;
            this.inValidoTodoEscritorio = false;
        }

        [PrimaryKey]
        [Identity]
        public Int32 cdDadosEula { get; set; }

        public Int32 cdEula { get; set; }

        public Boolean inValidoTodoEscritorio { get; set; }

        public Int32 cdFuncionario { get; set; }

        public DateTime dtAceite { get; set; }

        public Boolean inAceiteAutomatico { get; set; }
    }
}
