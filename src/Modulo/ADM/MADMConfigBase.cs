/*
 * Abstract base for configuration records keyed by group and number. XmlInclude lets XmlSerializer
 * write either derived record through a reference typed as this base.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    [XmlInclude(typeof(MADMConfigGlobal))]
    [XmlInclude(typeof(MADMConfigLocal))]
    [Serializable]
    public abstract class MADMConfigBase
    {
        public virtual GrupoConfig nrGrupoConfig { get; set; }

        public virtual Int32 nrConfig { get; set; }

        public virtual String dsValor { get; set; }
    }
}
