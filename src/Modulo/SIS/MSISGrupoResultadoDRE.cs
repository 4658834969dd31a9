/*
 * Group row that adds its Items array to the base fields and shares the base's
 * TSISGrupoResultadoDRE table name.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.SIS
{
    using Framework.Data.AutoDataLayer.MessageAttributes;

    [Serializable]
    [DefaultTableNameAttribute("TSISGrupoResultadoDRE")]
    public class MSISGrupoResultadoDRE : MSISGrupoResultadoDREBase
    {
        public MSISGrupoResultadoItemDRE[] Items { get; set; }
    }
}
