/*
 * Maps one row of the VClienteContratoCaso view: an integer code, an integer number and a
 * description string each for cliente, contrato and processo.
 */
#region Using Directives

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

using DataTable = System.Data.DataTable;

#endregion

namespace TORMETO.LawOffice.Messages
{
    #region Classe Base

    [DefaultTableName( "VClienteContratoCaso" )]
    public class MVClienteContratoCaso : IMessage
    {
        /// <summary>
        /// Auto-properties default to 0, so the constructor sets all six integers to int.MinValue
        /// to keep an unset value distinct from a real 0. The three strings stay null.
        /// </summary>
        public MVClienteContratoCaso()
        {
            this.cdCliente = int.MinValue;
            this.cdContrato = int.MinValue;
            this.cdProcesso = int.MinValue;
            this.nrCliente = int.MinValue;
            this.nrContrato = int.MinValue;
            this.nrProcesso = int.MinValue;
        }

        public int cdCliente { get; set; }

        public int cdContrato { get; set; }

        /// <summary>
        /// The only property with an explicit column name, the lower-case cdprocesso.
        /// </summary>
        [ColumnAttributes( "cdprocesso" )]
        public int cdProcesso { get; set; }

        public int nrCliente { get; set; }

        public int nrContrato { get; set; }

        public int nrProcesso { get; set; }

        public string dsCliente { get; set; }
        public string dsContrato { get; set; }
        public string dsProcesso { get; set; }
    }

    #endregion
}
