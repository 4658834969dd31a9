/*
 * Maps a TDecisao row to its key, cdDecisao, and its dsNome column, exposed as Decisao. It carries
 * no Word table attributes and does not implement IWRDMessage, so it has no Decompor method.
 */
using System;

using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework.Data;
using AutoDataLayer = TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages.WORD
{
    #region Decisão..................
    [AutoDataLayer.MessageAttributes.DefaultTableName("TDecisao")]
    [Serializable]
    public class MWRDDecisao
    {
        private string _decisao;
        private int _cdDecisao;

        public int cdDecisao
        {
            get { return _cdDecisao; }
            set { _cdDecisao = value; }
        }
        [AutoDataLayer.MessageAttributes.DataReference("dsNome")]
        public string Decisao
        {
            get { return _decisao; }
            set { _decisao = value; }
        }
    }
    #endregion

}
