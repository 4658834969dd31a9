/*
 * Maps a TADMEmpresa row to its key, cdEmpresa, and its cdFilial. An inner join on cdFilial with
 * MWRDEmissorDeFaturamento adds the issuer name. The class has no Word attributes and no Decompor
 * method.
 */
using System;
using System.Linq;

using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework.Data;
using AutoDataLayer = TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages.WORD
{
    #region Empresa Pagadora................................................
    [AutoDataLayer.MessageAttributes.DefaultTableName("TADMEmpresa")]
    [Serializable]
    [AutoDataLayer.MessageAttributes.Join(typeof(MWRDEmpresa), "cdFilial", JoinType.Inner, typeof(MWRDEmissorDeFaturamento), "cdFilial")]
    public class MWRDEmpresa
    {
        private int _cdEmpresa;
        private int _cdFilial;
        private string _emissorDoFaturamento;
        /// <summary>
        /// EmissorDoFaturamento is not a column of TADMEmpresa. DataReference copies it from Nome
        /// of the joined MWRDEmissorDeFaturamento, so it is filled only where cdFilial matches a
        /// row there.
        /// </summary>
        [AutoDataLayer.MessageAttributes.DataReference(typeof(MWRDEmissorDeFaturamento), "Nome")]
        public string EmissorDoFaturamento
        {
            get { return _emissorDoFaturamento; }
            set { _emissorDoFaturamento = value; }
        }

        public int cdFilial
        {
            get { return _cdFilial; }
            set { _cdFilial = value; }
        }
        public int cdEmpresa
        {
            get { return _cdEmpresa; }
            set { _cdEmpresa = value; }
        }

    }
    #endregion
}
