/*
 * Built like MWRDRevisoresDespesas on TFuncionario: cdFuncionario defaults to 0, and Funcionario
 * is read from dsNome through its DataReference. Neither property has a Word attribute.
 */
using System;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;




namespace TORMETO.LawOffice.Messages.WORD {



    [Serializable]

    [DefaultTableName( "TFuncionario")]

    public class MWRDRevisoresHonorarios

    {

        #region cdFuncionario 

        private int _cdFuncionario = 0;

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }


        #endregion

        #region Funcionário

        private string _funcionario;

        [DataReferenceAttribute("dsNome")]

        public string Funcionario
        {
            get { return _funcionario; }
            set { _funcionario = value; }
        }

        #endregion

    }

}
