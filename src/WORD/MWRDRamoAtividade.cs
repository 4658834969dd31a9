/*
 * Plain serializable record from TADMRamoAtividade: a code that starts at 0 and its description.
 * Neither property carries a DataReference or a Word attribute.
 */
using System;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;




namespace TORMETO.LawOffice.Messages.WORD {



    [Serializable]

    [DefaultTableName( "TADMRamoAtividade")]

    public class MWRDRamoAtividade

    {

        #region cdRamoAtividade 

        private int _cdRamoAtividade = 0;

        public int cdRamoAtividade
        {
            get { return _cdRamoAtividade; }
            set { _cdRamoAtividade = value; }
        }


        #endregion



        #region Nome do Ramo de Atividade


        private string _dsRamoAtividade;

        public string dsRamoAtividade
        {
            get { return _dsRamoAtividade; }
            set { _dsRamoAtividade = value; }
        }


        #endregion
    }

}
