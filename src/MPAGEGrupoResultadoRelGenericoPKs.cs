/*
 * Stores one key that belongs to a result group as its own table row. The identity key identifies
 * the row, cdPAGEGrupoResultadoRelGenerico and cdPAGERequisicao tie it to its group and request,
 * and PK holds the key itself. A group's int[] PKs of length n can therefore be kept as n rows.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
namespace TORMETO.LawOffice.Messages
{
    #region TORMETO.LawOffice.Messages.MPAGEGrupoResultadoRelGenericoPKs

    [DefaultTableName("TPAGEGrupoResultadoRelGenericoPKs")]
    public class MPAGEGrupoResultadoRelGenericoPKs : IMessage
    {
        private Int32 _cdPAGEGrupoResultadoRelGenericoPKs = 0;
        /// <summary>
        /// Primary key (IDENTITY INT)
        /// </summary>
        [PrimaryKey]
        [Identity]
        public Int32 cdPAGEGrupoResultadoRelGenericoPKs
        {
            get { return _cdPAGEGrupoResultadoRelGenericoPKs; }
            set { _cdPAGEGrupoResultadoRelGenericoPKs = value; }
        }

        private Int32 _cdPAGERequisicao = 0;
        public Int32 cdPAGERequisicao
        {
            get { return _cdPAGERequisicao; }
            set { _cdPAGERequisicao = value; }
        }

        private Int32 _cdPAGEGrupoResultadoRelGenerico = 0;
        public Int32 cdPAGEGrupoResultadoRelGenerico
        {
            get { return _cdPAGEGrupoResultadoRelGenerico; }
            set { _cdPAGEGrupoResultadoRelGenerico = value; }
        }


        /// <summary>
        /// This field has no initializer, so it is 0 until assigned, the same starting value as the
        /// key fields.
        /// </summary>
        private int _PK;
        public int PK
        {
            get { return _PK; }
            set { _PK = value; }
        }
    }
    #endregion
}
