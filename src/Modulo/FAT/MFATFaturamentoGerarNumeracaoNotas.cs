/*
 * Message carrying cdFaturamentoNota, cdEmpresa, nrNota and nrAplicabilidade. Each is exposed
 * through a ColumnAttributes property over a private field declared after the properties. The
 * fields start at int.MinValue and HonorariosEDespesas.None, so until assigned the ints read
 * int.MinValue, not 0.
 */
using System;
using System.Xml.XPath;
using TORMETO.Framework.Data;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Objeto MFATFaturamentoGerarNumeracaoNotas
    /// </summary>
    [Serializable()]
    public class MFATFaturamentoGerarNumeracaoNotas : TORMETO.Framework.IMessage
    {
        #region Propiedades

        /// <summary>
        /// Propriedade cdFaturamentoNota.
        /// </summary>
        [ColumnAttributes(nameof(cdFaturamentoNota), typeof(int), false)]
        public int cdFaturamentoNota 
        { 
            get { return this._cdFaturamentoNota; } 
            set { this._cdFaturamentoNota = value; } 
        }

        /// <summary>
        /// Propriedade cdEmpresa.
        /// </summary>
        [ColumnAttributes(nameof(cdEmpresa), typeof(int), false)]
        public int cdEmpresa 
        { 
            get { return this._cdEmpresa; } 
            set { this._cdEmpresa = value; } 
        }

        /// <summary>
        /// Propriedade nrNota.
        /// </summary>
        [ColumnAttributes(nameof(nrNota), typeof(int), false)]
        public int nrNota 
        { 
            // nrNota reads int.MinValue until a value is assigned. Nothing here checks its range
            // or sign.
            get { return this._nrNota; } 
            set { this._nrNota = value; } 
        }

        /// <summary>
        /// Propriedade nrAplicabilidade.
        /// </summary>
        [ColumnAttributes(nameof(nrAplicabilidade), typeof(HonorariosEDespesas), false)]
        public HonorariosEDespesas nrAplicabilidade 
        { 
            get { return this._nrAplicabilidade; } 
            set { this._nrAplicabilidade = value; } 
        }

		#endregion

		#region Members

        /// <summary>
        /// Field initializers run before any constructor body, so these defaults apply even though
        /// the fields are declared below the properties that use them.
        /// </summary>
        private int _cdFaturamentoNota = int.MinValue;
        private int _cdEmpresa = int.MinValue;
        private int _nrNota = int.MinValue;
        private HonorariosEDespesas _nrAplicabilidade = HonorariosEDespesas.None;

        #endregion
    }
}
