/*
 * Holds one result cell: the number of the column it belongs to and its text value, plus an Excel
 * function, an Excel format string and a wrap-text flag.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.ComponentModel.DataAnnotations;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    #region MItemResultadoRelGenerico
    public class MItemResultadoRelGenerico : IMessage
    {
        #region Declarações
        private int _coluna;
        private string _valor;
        /// <summary>
        /// Both Excel strings stay null unless assigned, and they are kept as plain text with no
        /// parsing or checking here.
        /// </summary>
        private string _functionExcel;
        private string _formatoExcel;
        private bool _wrapText;
        #endregion
        #region Propriedades
        /// <summary>
        /// Only idColuna and dsValor carry ColumnAttributes, each naming its column and type; the
        /// three Excel properties below have none.
        /// </summary>
        [ColumnAttributes("idColuna", typeof(int), false)]
        public Int32 idColuna
        {
            get { return _coluna; }
            set { _coluna = value; }
        }
        [ColumnAttributes("dsValor", typeof(string), false)]
        public String dsValor
        {
            get { return _valor; }
            set { _valor = value; }
        }
        public String FuncaoExcel
        {
            get { return _functionExcel; }
            set { _functionExcel = value; }
        }
        public String FormatoExcel
        {
            get { return _formatoExcel; }
            set { _formatoExcel = value; }
        }
        public bool WrapText
        {
            get { return _wrapText; }
            set { _wrapText = value; }
        }
        #endregion

    }
    #endregion
}
