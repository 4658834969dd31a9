/*
 * Links an access profile to an access account in TPerfilConta. Both keys carry PrimaryKey without
 * Identity, forming a composite key, and each starts at int.MinValue until assigned.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TPerfilConta")]
    public class MPerfilConta : IMessage
    {
        private int _cdPerfilDeAcesso = int.MinValue;
        private int _cdContaDeAcesso = int.MinValue;

        [PrimaryKey]
        public int cdPerfilDeAcesso
        {
            get { return _cdPerfilDeAcesso; }
            set { _cdPerfilDeAcesso = value; }
        }

        [PrimaryKey]
        public int cdContaDeAcesso
        {
            get { return _cdContaDeAcesso; }
            set { _cdContaDeAcesso = value; }
        }
    }
}
