/*
 * Holds one access-token record tagged with table TADMTokenDeAcesso. It has an identity key, the
 * token text, an active flag, a Guid and a creation time.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableNameAttribute("TADMTokenDeAcesso")]
    public class MADMTokenDeAcesso : IMessage
    {
        [PrimaryKeyAttribute]
        [IdentityAttribute]
        public int cdTokenDeAcesso { set; get; }

        /// <summary>
        /// DataReference gives dsToken as the stored name in place of EncryptedToken. The class
        /// itself neither encrypts nor decrypts the value.
        /// </summary>
        [DataReference("dsToken")]
        public string EncryptedToken { get; set; }
        [DataReference("inAtivo")]
        public Boolean Ativo { set; get; }
        [DataReference("gdToken")]
        public Guid gdToken { set; get; }
        [DataReference("dtCriacao")]
        public DateTime DataCriacao { set; get; }
    }
}
