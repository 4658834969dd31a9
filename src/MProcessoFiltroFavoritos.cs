/*
 * Carries the filter values for a favourites search on processes: a contract code, a client code,
 * an optional start and end date, and a flag for whether the filter is meant for expenses. All
 * members are plain get/set pairs with no validation or cross-field checks.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MProcessoFiltroFavoritos : IMessage
    {
        //Construtor dummy
        public MProcessoFiltroFavoritos()
        { }

        /// <summary>
        /// Integer codes start at Int32.MinValue rather than zero, so a caller-set zero stays
        /// distinguishable from a code never assigned.
        /// </summary>
        private int _cdContrato = Int32.MinValue;
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        private int _cdCliente = Int32.MinValue;
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        /// <summary>
        /// The dates are nullable and start as null, so an unset bound carries no value at all
        /// instead of a sentinel date.
        /// </summary>
        private DateTime? _dtInicio = null;
        public DateTime? dtInicio
        {
            get { return _dtInicio; }
            set { _dtInicio = value; }
        }

        private DateTime? _dtFim = null;
        public DateTime? dtFim
        {
            get { return _dtFim; }
            set { _dtFim = value; }
        }

        /// <summary>
        /// Auto-property, so it is false until a caller sets it.
        /// </summary>
        public Boolean isFiltroParaDespesas
        {
            get;
            set;
        }
    }
}
