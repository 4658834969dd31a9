/*
 * Minimal view of TMONFechamentoCliente that maps only the identity key and a byte array. It lets
 * the image column be read or written without the rest of the closing.
 */
using System;

namespace TORMETO.LawOffice.Messages { [Serializable]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TMONFechamentoCliente")]
    public class MMONFechamentoClienteImagem: TORMETO.Framework.IMessage { 
        private int _cdFechamentoCliente = Int32.MinValue;
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.PrimaryKeyAttribute]
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.IdentityAttribute]
        public int cdFechamentoCliente { get { return _cdFechamentoCliente; } set { _cdFechamentoCliente = value; } }
        
        private byte[] _imagem;
        public byte[] imagem { get { return _imagem; } set { _imagem = value; } }
    } }
