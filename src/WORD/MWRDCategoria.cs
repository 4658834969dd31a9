/*
 * Holds one category, mapped by default to the TCategoria table: an id and a name, with no
 * WordColumn metadata and no Decompor method of its own.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Categoria cadastrada nas tabelas.
    /// </summary>
    [Serializable]
    [DefaultTableName("TCategoria")]
    public class MWRDCategoria   
    {
        private string _nome;
        private int _cdCategoria;       

        /// <summary>
        /// Id da Categoria
        /// </summary>
        public int cdCategoria
        {
            get { return _cdCategoria; }
            set { _cdCategoria = value; }
        }        

        /// <summary>
        /// Descrição da categoria
        /// </summary>
        [DataReference("dsNome")]
        public string Nome
        {
            set
            {
                // Filled from the dsNome column through the single-argument DataReference;
                // cdCategoria carries no DataReference.
                _nome = value;
            }
            get
            {
                return _nome;
            }
        }
    }
}
