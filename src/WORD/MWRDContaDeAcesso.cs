/*
 * Represents an access account row from TContaDeAcesso with its login and employee code.
 * PerfilDeAcesso is not a TContaDeAcesso column: it is read from MWRDPerfilConta through the inner
 * join on cdContaDeAcesso declared on the class. Unlike the Word message types, it has no
 * WordTable or WordColumn attributes and no Decompor method.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages.WORD
{
    [Serializable]
     [DefaultTableNameAttribute("TContaDeAcesso")]
    [JoinAttribute(typeof(MWRDContaDeAcesso),"cdContaDeAcesso",JoinType.Inner,typeof(MWRDPerfilConta),"cdContaDeAcesso")]
    public class MWRDContaDeAcesso
    {
        private string _login;
        private int _cdFuncionario;
        private int _cdContaDeAcesso;
        private string _perfilDeAcesso;

        [DataReferenceAttribute(typeof(MWRDPerfilConta),"PerfilDeAcesso")]
        public string PerfilDeAcesso
        {
            get { return _perfilDeAcesso; }
            set { _perfilDeAcesso = value; }
        }
        public int cdContaDeAcesso
        {
            get { return _cdContaDeAcesso; }
            set { _cdContaDeAcesso = value; }
        }
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        /// <summary>
        /// Login is read from the dsConta column.
        /// </summary>
        [DataReferenceAttribute("dsConta")]
        public string Login
        {
            get { return _login; }
            set { _login = value; }
        }




        
    }
}
