/*
 * Record from TFuncionario with the staff code, which defaults to 0, and a name that Funcionario
 * reads from dsNome. It has the same shape as MWRDRevisoresHonorarios and declares no Word
 * attributes.
 */
using System;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;




namespace TORMETO.LawOffice.Messages.WORD {

    [Serializable]

    [DefaultTableName( "TFuncionario")]

    public class MWRDRevisoresDespesas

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
