/*
 * Configuration record mapped to TADMConfigLocal; it adds an employee code to the group, number
 * and value that it inherits and overrides from the base.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    /// <summary>
    /// Configurações locais gravadas no banco de dados.
    /// </summary>
    [Serializable]
    [DefaultTableName("TADMConfigLocal")]
    public class MADMConfigLocal : MADMConfigBase, IMessage
    {
        [PrimaryKey]
        [Identity]
    
        public Int32 cdConfigLocal { get; set; }

        /// <summary>
        /// Employee code that scopes this row; the global record type has no such column.
        /// </summary>
        public Int32 cdFuncionario { get; set; }

        public override GrupoConfig nrGrupoConfig { get; set; }

        public override Int32 nrConfig { get; set; }

        public override String dsValor { get; set; }
    }
}
