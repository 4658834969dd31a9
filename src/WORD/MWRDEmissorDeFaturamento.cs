/*
 * Maps rows of TFilial to their key, cdFilial, and their dsNome column, exposed as Nome.
 * MWRDEmpresa inner-joins to this type on cdFilial and takes its EmissorDoFaturamento from this
 * Nome.
 */
using System;

using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework.Data;
using AutoDataLayer = TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages.WORD
{
    [AutoDataLayer.MessageAttributes.DefaultTableName("TFilial")]
    [Serializable]
    public class MWRDEmissorDeFaturamento
    {
        private string _nome;
        private int _cdFilial;

        public int cdFilial
        {
            get { return _cdFilial; }
            set { _cdFilial = value; }
        }
        [AutoDataLayer.MessageAttributes.DataReference("dsNome")]
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
    }
}
