/*
 * Code and name read as a plain record from TFuncionario. Unlike similar records, dsNome here has
 * neither a DataReference nor a Word column. cdFuncionario defaults to 0.
 */
using System;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;




namespace TORMETO.LawOffice.Messages.WORD {

    [Serializable]

    [DefaultTableName( "TFuncionario")]

    public class MWRDResponsavelDoContrato

    {

        #region cdFuncionario 

        private int _cdFuncionario = 0;

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }


        #endregion



        #region Nome do Responsável

        private string _dsNome;

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        #endregion

    }

}
