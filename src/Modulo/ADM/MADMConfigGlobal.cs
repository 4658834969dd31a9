/*
 * Configuration record mapped to the TADMConfigGlobal table; it overrides the three base
 * properties so that they are declared again on this type.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    /// <summary>
    /// Configurações globais gravadas no banco de dados.
    /// </summary>
    [Serializable]
    [DefaultTableName("TADMConfigGlobal")]
    public class MADMConfigGlobal : MADMConfigBase, IMessage
    {
        /// <summary>
        /// Identity primary key, so the database assigns its value on insert.
        /// </summary>
        [PrimaryKey]
        [Identity]
    
        public Int32 cdConfigGlobal { get; set; }

        public override GrupoConfig nrGrupoConfig { get; set; }

        public override Int32 nrConfig { get; set; }

        public override String dsValor { get; set; }
    }
}
