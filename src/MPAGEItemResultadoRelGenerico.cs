/*
 * Holds one cell of a generic report result row, mapped to its own table. The cell names its
 * column by idColuna, keeps its value as a string in dsValor and carries an optional Excel
 * function, an Excel number format and a wrap-text flag. It is linked to its row and request by
 * key fields. The value is kept as a string whatever the column's TipoDado is.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
namespace TORMETO.LawOffice.Messages
{
    #region TORMETO.LawOffice.Messages.MPAGEItemResultadoRelGenerico

    [DefaultTableName("TPAGEItemResultadoRelGenerico")]
    public class MPAGEItemResultadoRelGenerico : IMessage
    {
        private int _coluna;
        private string _valor;
        private string _functionExcel;
        private string _formatoExcel;
        /// <summary>
        /// Wrap text defaults to false. The other fields have no initializer, so the ints start at
        /// 0 and the strings at null, which makes an empty dsValor and a missing one different
        /// values.
        /// </summary>
        private bool _wrapText = false;
        private int _cdPAGELinhaResultadoRelGenerico;
        private int _cdPAGEItemResultadoRelGenerico;
        private int _cdPAGERequisicao;

        /// <summary>
        /// Primary key (IDENTITY INT)
        /// </summary>
        [PrimaryKey]
        [Identity]
        public Int32 cdPAGEItemResultadoRelGenerico
        {
            get { return _cdPAGEItemResultadoRelGenerico; }
            set { _cdPAGEItemResultadoRelGenerico = value; }
        }

        public Int32 cdPAGERequisicao
        {
            get { return _cdPAGERequisicao; }
            set { _cdPAGERequisicao = value; }
        }

        /// <summary>
        /// Matches by name and type the idColuna of MPAGEColunaResultadoRelGenerico, and it is
        /// distinct from the identity keys of both messages.
        /// </summary>
        public int idColuna
        {
            get
            {
                return this._coluna;
            }
            set
            {
                this._coluna = value;
            }
        }

        public string dsValor
        {
            get
            {
                return this._valor;
            }
            set
            {
                this._valor = value;
            }
        }

        public string FuncaoExcel
        {
            get
            {
                return this._functionExcel;
            }
            set
            {
                this._functionExcel = value;
            }
        }

        public string FormatoExcel
        {
            get
            {
                return this._formatoExcel;
            }
            set
            {
                this._formatoExcel = value;
            }
        }

        public bool WrapText
        {
            get
            {
                return this._wrapText;
            }
            set
            {
                this._wrapText = value;
            }
        }

        public Int32 cdPAGELinhaResultadoRelGenerico
        {
            get { return _cdPAGELinhaResultadoRelGenerico; }
            set { _cdPAGELinhaResultadoRelGenerico = value; }
        }

    }
    #endregion
}
