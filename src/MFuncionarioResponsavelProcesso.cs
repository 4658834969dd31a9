/*
 * Serializable message for one TProcesso row that links a process code to a responsible employee
 * code. It also carries two employee names, each filled from a dsNome value. Both codes start at
 * Int32.MinValue instead of zero.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableNameAttribute("TProcesso")]
    public class MFuncionarioResponsavelProcesso: IMessage
    {

        #region Campos internos

        private int _cdProcesso = Int32.MinValue;
        private int _cdResponsavel = Int32.MinValue;
        private string _dsNomeCo;
        private string _dsNomeRes;
                       
        #endregion
        
        #region Propriedades
                
        [PrimaryKeyAttribute()]
        [IdentityAttribute()]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public int cdResponsavel
        {
            get { return _cdResponsavel; }
            set { _cdResponsavel = value; }
        }
        
        /// <summary>
        /// dsNomeCo and dsNomeRes both point at a dsNome column, but through two different
        /// referenced types, MFuncionario and _MFuncionarioBase, so each name can come from a
        /// separate employee reference.
        /// </summary>
        [DataReferenceAttribute(typeof(MFuncionario), "dsNome")]
        public string dsNomeCo
        {
            get { return _dsNomeCo; }
            set { _dsNomeCo = value; }
        }

        [DataReferenceAttribute(typeof(_MFuncionarioBase), "dsNome")]
        public string dsNomeRes
        {
            get { return _dsNomeRes; }
            set { _dsNomeRes = value; }
        }



        #endregion
    }
}
