/*
 * Staff record from TFuncionario reduced to a name and a code. Nome is a Word column filtered as
 * text and read from dsNome. cdFuncionario defaults to 0 and has no attributes, so only the name
 * is described for the Word side.
 */
using System;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.WORD {



    [Serializable]

    [DefaultTableName( "TFuncionario")]

    public class MWRDResponsavelDoCaso

    {

        #region Nome

        private string _nome;

        [WordColumn(dsName = "Nome", dsTag = "Nome", dsFilterText = "Nome", geraFiltro = true
            , dsExampleText1 = "Rafael Mendes Filho", dsExampleText2 = "Clara Vieira Neta", FilterType = WordColumnAttribute.FilterMethod.porString)]
        [DataReferenceAttribute("dsNome")]

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        #endregion

        #region cdFuncionario 

        private int _cdFuncionario = 0;

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }


        #endregion
    }

}
