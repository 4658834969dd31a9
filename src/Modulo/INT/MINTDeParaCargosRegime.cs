/*
 * Maps TINTDeParaCargosRegime rows, pairing a string key with dsCargos, dsRegime and a
 * VinculoEmpregaticio value in nrRegime.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.INT
{

    /// <summary>
    /// Descrição resumida de MINTDeParaCargosRegime
    /// </summary>
    [DefaultTableName("TINTDeParaCargosRegime")]
    public class MINTDeParaCargosRegime : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// Construtor de MINTDeParaCargosRegime
        /// </summary>
        public MINTDeParaCargosRegime()
        {
            // New instances start with nrRegime at VinculoEmpregaticio.None.
            nrRegime = VinculoEmpregaticio.None;
        }


        /// <summary>
        /// String primary key with no Identity attribute, so the caller has to supply its value.
        /// </summary>
        [PrimaryKey]
        public String dsCodigoSAP { get; set; }
        public String dsCargos { get; set; }
        public String dsRegime { get; set; }
        public VinculoEmpregaticio nrRegime { get; set; }
    }
}
