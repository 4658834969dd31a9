/*
 * One result row: a key, a foreign key, a row number and its cells. Clone makes a shallow copy.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.ComponentModel.DataAnnotations;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    #region MLinhaResultadoRelGenerico
    public class MLinhaResultadoRelGenerico : IMessage, ICloneable
    {
        #region Declarações
        /// <summary>
        /// PK and FK start at int.MinValue, so an unassigned key differs from a real key of 0.
        /// MSubGrupoResultadoRelGenerico.ExtraiPorFK groups rows by FK, so every row with an
        /// unassigned FK falls into one bucket.
        /// </summary>
        private int _PK = int.MinValue;
        private int _FK = int.MinValue;
        private int _linha;
        private MItemResultadoRelGenerico[] _items;
        #endregion

        #region Propriedades
        public int PK
        {
            get
            {
                return _PK;
            }
            set
            {
                _PK = value;
            }
        }

        public int FK
        {
            get
            {
                return _FK;
            }
            set
            {
                _FK = value;
            }
        }

        public int Linha
        {
            get
            {
                return _linha;
            }
            set
            {
                _linha = value;
            }
        }
        [NoAutoDataLayerFill]
        public MItemResultadoRelGenerico[] Items
        {
            get { return _items; }
            set { _items = value; }
        }
        #endregion

        #region Override
        /// <summary>
        /// MemberwiseClone copies the three ints but shares the Items array. Editing a cell through
        /// the clone therefore changes the original, while assigning a new array to the clone's
        /// Items does not.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion

    }
    #endregion
}
