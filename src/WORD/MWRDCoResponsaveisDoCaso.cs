/*
 * Holds a staff member's code and name from TFuncionario as a plain serializable record. Only Nome
 * carries a column mapping, to dsNome, and no Word table or column attributes are declared.
 */
using System;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;




namespace TORMETO.LawOffice.Messages.WORD {



    [Serializable]

    [DefaultTableName( "TFuncionario")]

    public class MWRDCoResponsaveisDoCaso

    {

        #region cdFuncionario 

        private int _cdFuncionario = 0;

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }


        #endregion

        #region Nome

        private string _nome;


        [DataReferenceAttribute("dsNome")]

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        #endregion


        #region cdProcesso 

        /// <summary>
        /// This field and the one below are private with no property, so only code inside this
        /// class can set or read them.
        /// </summary>
        private int _cdProcesso = 0;


        #endregion

        #region cdResponsavel 

        private int _cdResponsavel = 0;


        #endregion
    }

}
