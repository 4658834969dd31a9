/*
 * Row type for TSISGrupoResultadoItemDRE: one item with its own code and description, linked to
 * its group by cdGrupoResultadoDRE.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.SIS
{
    [Serializable]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TSISGrupoResultadoItemDRE")]
    public class MSISGrupoResultadoItemDRE : IMessage
    {
        /// <summary>
        /// Starts at int.MinValue, so an unassigned code differs from 0.
        /// </summary>
        int _cdGrupoResultadoItemDRE = int.MinValue;
        string _dsGrupoResultadoItemDRE;
        /// <summary>
        /// Holds the owning group's cdGrupoResultadoDRE; int.MinValue means no group has been set.
        /// </summary>
        int _cdGrupoResultadoDRE = int.MinValue;

        /// <summary>
        /// PrimaryKey without Identity, like the group's own code.
        /// </summary>
        [PrimaryKey]
        public int cdGrupoResultadoItemDRE
        {
            get { return _cdGrupoResultadoItemDRE; }
            set { _cdGrupoResultadoItemDRE = value; }
        }


        public string dsGrupoResultadoItemDRE
        {
            get { return _dsGrupoResultadoItemDRE; }
            set { _dsGrupoResultadoItemDRE = value; }
        }

        public int cdGrupoResultadoDRE
        {
            get { return _cdGrupoResultadoDRE; }
            set { _cdGrupoResultadoDRE = value; }
        }
    }
}
