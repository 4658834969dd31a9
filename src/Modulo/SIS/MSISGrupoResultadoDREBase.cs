/*
 * Row type for TSISGrupoResultadoDRE with a code and description; the code starts at int.MinValue
 * rather than 0.
 */
using System;

namespace TORMETO.LawOffice.Messages.Modulo.SIS
{
    using Framework;
    using Framework.Data.AutoDataLayer.MessageAttributes;

    [Serializable]
    [DefaultTableNameAttribute("TSISGrupoResultadoDRE")]
    public class MSISGrupoResultadoDREBase : IMessage
    {
        int _cdGrupoResultadoDRE = int.MinValue;
        string _dsGrupoResultadoDRE;

        /// <summary>
        /// Marked PrimaryKey without Identity, unlike MSISUFSAPBase and MSISModeloCorpoNota.
        /// </summary>
        [PrimaryKey]
        public int cdGrupoResultadoDRE
        {
            get { return _cdGrupoResultadoDRE; }
            set { _cdGrupoResultadoDRE = value; }
        }

        public string dsGrupoResultadoDRE
        {
            get { return _dsGrupoResultadoDRE; }
            set { _dsGrupoResultadoDRE = value; }
        }
    }
}
