/*
 * Extends a parameter definition with the id and cdGrupo of a matching
 * TGrupoClienteParamDadoComplementar row, through a left join from MParamDadoComplementar to
 * MGrupoClienteParamDadoComplementarBase on cdParamDadoComplementar.
 */
using System;
using System.Linq;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [Join(typeof(MParamDadoComplementar), "cdParamDadoComplementar", TORMETO.Framework.Data.JoinType.LeftJoin, typeof(MGrupoClienteParamDadoComplementarBase), "cdParamDadoComplementar")]
    public class MGrupoClienteParamDadoComplementar : MParamDadoComplementar
    {
        /// <summary>
        /// Both start at Int32.MinValue and are declared as referencing the same-named columns of
        /// MGrupoClienteParamDadoComplementarBase.
        /// </summary>
        int _cdGrupoClienteParamDadoComplementar = Int32.MinValue;
        int _cdGrupo = Int32.MinValue;

        [DataReference(typeof(MGrupoClienteParamDadoComplementarBase))]
        public Int32 cdGrupoClienteParamDadoComplementar
        {
            get { return this._cdGrupoClienteParamDadoComplementar; }
            set { this._cdGrupoClienteParamDadoComplementar = value; }
        }

        [DataReference(typeof(MGrupoClienteParamDadoComplementarBase))]
        public Int32 cdGrupo
        {
            get { return this._cdGrupo; }
            set { this._cdGrupo = value; }
        }
    }
}
