/*
 * Links a client product to a process through the TProcessoProduto table, using a left join from
 * cdClienteProduto to MClienteProdutoBase. A left join keeps the link row even when no client
 * product row matches it.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TProcessoProduto"), Join(typeof(MProcessoProduto), "cdClienteProduto", JoinType.Left, typeof(MClienteProdutoBase), "cdClienteProduto")]
    public class MProcessoProduto : IMessage
    {
        private int _cdClienteProduto = Int32.MinValue;
        private int _cdProcesso = Int32.MinValue;

        /// <summary>
        /// Both codes are marked as primary keys, so a row is identified by the pair, and one
        /// process can be linked to several client products.
        /// </summary>
        [PrimaryKey]
        public int cdClienteProduto
        {
            get { return _cdClienteProduto; }
            set { _cdClienteProduto = value; }
        }
        [PrimaryKey]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
    }
}
