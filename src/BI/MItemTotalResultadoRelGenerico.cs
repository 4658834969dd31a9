/*
 * Adds to a result cell a reference to its column definition, the cell's real position and a
 * computed total, so the item keeps both the inherited text value and an untyped total.
 */
using System;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    #region MItemTotalResultadoRelGenerico
    public class MItemTotalResultadoRelGenerico : MItemResultadoRelGenerico
    {
        #region Declarações
        private MColunaResultadoRelGenerico _colunaRef;
        private int _posRealCelula;
        /// <summary>
        /// Typed as object, so it can hold a value of any type; it is null until set.
        /// </summary>
        private object _valorTotalizado;
        #endregion
        #region Propriedades


        public MColunaResultadoRelGenerico ColunaRef
        {
            get { return _colunaRef; }
            set { _colunaRef = value; }
        }
        public int PosRealCelula
        {
            get { return _posRealCelula; }
            set { _posRealCelula = value; }
        }
        public object ValorTotalizado
        {
            get { return _valorTotalizado; }
            set { _valorTotalizado = value; }
        }
        #endregion
    }
    #endregion
}
