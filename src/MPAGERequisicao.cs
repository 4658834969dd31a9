/*
 * Stores a report request tagged with table TPAGERequisicao: an identity key, a description and an
 * inclusion date. The result, subgroup and row classes each declare a cdPAGERequisicao int
 * property with the same name as this key.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TPAGERequisicao")]
    public class MPAGERequisicao : IMessage
    {
        private int _cdPAGERequisicao;
        private string _dsRequisicao;
        /// <summary>
        /// Starts at default(DateTime), which equals DateTime.MinValue.
        /// </summary>
        private DateTime _dtInclusao;
                
        [PrimaryKeyAttribute(), IdentityAttribute()]
        public int cdPAGERequisicao
        {
            set { _cdPAGERequisicao = value; }
            get { return _cdPAGERequisicao; }
        }

        public string dsRequisicao
        {
            set { _dsRequisicao = value; }
            get { return _dsRequisicao; }
        }

        public DateTime dtInclusao
        {
            set { _dtInclusao = value; }
            get { return _dtInclusao; }
        }

    }
}
