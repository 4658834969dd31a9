/*
 * Holds a timesheet classification, mapped by default to TClassificacaoHorasDebitaveisTitulos: a
 * description and its id, both plain field wrappers.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Classificação do TimeSheet que é configurado nas
    /// tabelas.
    /// </summary>
    [Serializable]
    [DefaultTableName("TClassificacaoHorasDebitaveisTitulos")]
    public class MWRDClassificacaoDoTimeSheet
    {
        private int _cdClassificacaoHorasDebitaveisTitulos;
        private string _dsDescricao;

        /// <summary>
        /// No DataReference or WordColumn is set on either property, so neither one is marked for
        /// Word.
        /// </summary>
        public string dsDescricao
        {
            get { return _dsDescricao; }
            set { _dsDescricao = value; }
        }

        public int cdClassificacaoHorasDebitaveisTitulos 
        {
            get { return _cdClassificacaoHorasDebitaveisTitulos; }
            set { _cdClassificacaoHorasDebitaveisTitulos = value; }
        }        
    }
}
