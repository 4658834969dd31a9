/*
 * Maps three classes onto the same TClienteProduto table, each subclass adding one join. The base
 * carries the identity key, the product text and the owning cdCliente; MClienteProduto left-joins
 * MCliente to read the client's dsNome, and MClienteProcessoProduto further left-joins
 * MProcessoProduto on cdClienteProduto to expose cdProcesso.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TClienteProduto")]
    [Serializable]
    public class MClienteProdutoBase: IMessage
    {
        /// <summary>
        /// Marked as primary key and identity; stays Int32.MinValue until a value is assigned.
        /// </summary>
        private int _cdClienteProduto = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdClienteProduto
        {
            get { return _cdClienteProduto; }
            set { _cdClienteProduto = value; }
        }
        private string _dsProduto;
        public string dsProduto
        {
            get { return _dsProduto; }
            set { _dsProduto = value; }
        }
        private int _cdCliente = Int32.MinValue;

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }
    }

    [DefaultTableName("TClienteProduto")]
    [Join(typeof(MClienteProduto), "cdCliente", JoinType.LeftOuter, typeof(MCliente), "cdCliente")]
    [Serializable]
    public class MClienteProduto: MClienteProdutoBase
    {
        private string _dsNomeCliente;
        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }
    }

    [DefaultTableName("TClienteProduto")]
    [Join(typeof(MClienteProduto), "cdClienteProduto", JoinType.LeftOuter, typeof(MProcessoProduto), "cdClienteProduto")]
    [Serializable]
    public class MClienteProcessoProduto : MClienteProduto
    {
        private int _cdProcesso = Int32.MinValue;

        [DataReference(typeof(MProcessoProduto), "cdProcesso")]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
    }
}
