/*
 * Holds one TPedidoCausaGrupoAfinidadeTipoJustica row that pairs a cdPedidoCausaGrupoAfinidade
 * with a RamosJudicial value, and neither property is marked PrimaryKey. Until set, the id reads
 * as Int32.MinValue and the type as RamosJudicial.None.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TPedidoCausaGrupoAfinidadeTipoJustica")]
    public class MPedidoCausaGrupoAfinidadeTipoJustica : IMessage
    {
        int _cdPedidoCausaGrupoAfinidade = Int32.MinValue;
        RamosJudicial _nrTipoJustica = RamosJudicial.None;

        public Int32 cdPedidoCausaGrupoAfinidade
        {
            get { return this._cdPedidoCausaGrupoAfinidade; }
            set { this._cdPedidoCausaGrupoAfinidade = value; }
        }

        public RamosJudicial nrTipoJustica
        {
            get { return this._nrTipoJustica; }
            set { this._nrTipoJustica = value; }
        }
    }
}
