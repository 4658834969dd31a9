/*
 * Holds one TGrupoClienteParamDadoComplementar row that pairs a group id with a parameter id under
 * its own identity key. MGrupoClienteParamDadoComplementar joins to it on cdParamDadoComplementar
 * to read cdGrupo and this key.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TGrupoClienteParamDadoComplementar")]
    public class MGrupoClienteParamDadoComplementarBase : IMessage
    {
        /// <summary>
        /// All three ids start at Int32.MinValue, so an unsaved row reads as that value, not as 0.
        /// </summary>
        int _cdGrupoClienteParamDadoComplementar = Int32.MinValue;
        int _cdGrupo = Int32.MinValue;
        int _cdParamDadoComplementar = Int32.MinValue;

        [PrimaryKey, Identity]
        public Int32 cdGrupoClienteParamDadoComplementar
        {
            get { return this._cdGrupoClienteParamDadoComplementar; }
            set { this._cdGrupoClienteParamDadoComplementar = value; }
        }

        public Int32 cdGrupo
        {
            get { return this._cdGrupo; }
            set { this._cdGrupo = value; }
        }

        public Int32 cdParamDadoComplementar
        {
            get { return this._cdParamDadoComplementar; }
            set { this._cdParamDadoComplementar = value; }
        }
    }
}
