/*
 * Serializable message holding a query id, a download part number, a record count and an
 * end-of-records flag. The XmlInclude lets XmlSerializer handle MGrupoResultadoRelGenerico, which
 * derives from this class, wherever this type is declared.
 */
using System;
using TORMETO.Framework;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    #region MDownloadRelGenerico
    [XmlInclude(typeof(MGrupoResultadoRelGenerico))]
    public class MDownloadRelGenerico : IMessage
    {
        #region Declarações
        private string _idConsulta;
         
        /// <summary>
        /// All three 32-bit words set, the sign negative and scale 0 give decimal.MinValue, so a
        /// part that is never assigned reads as that value.
        /// </summary>
        private decimal _parteDownload = new decimal(-1, -1, -1, true, 0);
        /// <summary>
        /// Starts at long.MinValue rather than 0, so an unset count differs from a real count of
        /// zero.
        /// </summary>
        private long _qtdeRegistros = long.MinValue;
        private bool _fimRegistros = false;
        #endregion

        #region Propriedades
        public string IdConsulta
        {
            get { return _idConsulta; }
            set { _idConsulta = value; }
        }
        public decimal ParteDownload
        {
            get { return _parteDownload; }
            set { _parteDownload = value; }
        }

        public Int64 QtdeRegistros
        {
            get { return _qtdeRegistros; }
            set { _qtdeRegistros = value; }
        }

        public bool FimDeRegistros
        {
            get { return _fimRegistros; }
            set { _fimRegistros = value; }
        }
        #endregion
    }
    #endregion
}
