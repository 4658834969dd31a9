/*
 * One entry from TSISRito: its code, which starts at 0, and its name, which the DataReference maps
 * from dsNome. No Word attributes are declared.
 */
using System;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;




namespace TORMETO.LawOffice.Messages.WORD {



    [Serializable]

    [DefaultTableName( "TSISRito")]

    public class MWRDRito

    {

        #region cdRito 

        private int _cdRito = 0;

        public int cdRito
        {
            get { return _cdRito; }
            set { _cdRito = value; }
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

    }

}
