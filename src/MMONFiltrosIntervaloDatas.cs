/*
 * Carries a date-range filter as a serializable message. It holds a start date, an end date and a
 * flag named for returning nulls. Both dates start at DateTime.MinValue and the flag starts at
 * false, so a fresh instance has neither bound set.
 */
using System;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MMONFiltrosIntervaloDatas : TORMETO.Framework.IMessage
    {

        #region Atributos

        /// <summary>
        /// Both bounds default to DateTime.MinValue rather than a nullable type, so code that reads
        /// them has to test against that value to tell an unset bound from a real one.
        /// </summary>
        private DateTime _dtInicio = DateTime.MinValue;
        private DateTime _dtFim = DateTime.MinValue;
        private bool _retornaNulos = false;
        #endregion

        #region Propriedades

        public DateTime dtInicio
        {
            get { return _dtInicio; }
            set { _dtInicio = value; }
        }

        public DateTime dtFim
        {
            get { return _dtFim; }
            set { _dtFim = value; }
        }


        public bool inRetornaNulos
        {
            get { return _retornaNulos; }
            set { _retornaNulos = value; }
        }
        #endregion
    }
}
