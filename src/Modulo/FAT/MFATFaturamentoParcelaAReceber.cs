/*
 * Reads an installment to receive together with fields from its note and billing header, following
 * the inner joins declared on the class: installment to note by cdFaturamentoNota, then note to
 * header by cdFaturamento. An installment with no matching note or header is therefore absent from
 * joined reads. Two computed properties give the due date to use and a year/month label.
 */
using System;
using System.Linq;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Message Class for TFATFaturamentoParcelas
    /// </summary>
    [Join(typeof(MFATFaturamentoParcelaAReceber), "cdFaturamentoNota", JoinType.Inner, typeof(MFATFaturamentoNotaBase), "cdFaturamentoNota")]
    [Join(typeof(MFATFaturamentoNotaBase), "cdFaturamento", JoinType.Inner, typeof(MFATFaturamentoBase), "cdFaturamento")]    
    [Serializable]
    public class MFATFaturamentoParcelaAReceber : MFATFaturamentoParcelasBase
    {
        #region Sources from FK (que provem de joines diretas)
        /// <summary>
        /// Filled from the billing header, two joins away; Int32.MinValue means it was not loaded.
        /// </summary>
        private int _cdEscritorio = Int32.MinValue;
        [DataReference(typeof(MFATFaturamentoBase), "cdEscritorio")]
        public new int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        private int _nrNota = Int32.MinValue;
        [DataReference(typeof(MFATFaturamentoNotaBase), "nrNota")]
        public new int nrNota
        {
            get { return _nrNota; }
            set { _nrNota = value; }
        }

        private int _cdEmpresa = Int32.MinValue;
        [DataReference(typeof(MFATFaturamentoNotaBase), "cdEmpresa")]
        public new int cdEmpresa
        {
            get { return _cdEmpresa; }
            set { _cdEmpresa = value; }
        }

        /// <summary>
        /// Returns dtVencimentoAjustado when it differs from DateTime.MinValue, else the original
        /// dtVencimento; this is the same rule as dtVencimentoEfetivo in the base class.
        /// </summary>
        [NoAutoDataLayerFill()]
        public DateTime dtVencimentoAUsar
        {
            get
            {
                if (dtVencimentoAjustado != DateTime.MinValue)
                    return dtVencimentoAjustado;
                else
                    return dtVencimento;
            }
        }

        /// <summary>
        /// Always formats the original due date and ignores any adjustment; the / in the pattern
        /// prints as the current culture's date separator.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsAnoMesVencimento
        {
            get
            {
                return string.Format("{0:yyyy/MM}", dtVencimento);
            }
        }
        #endregion

        #region Source in list only

        [DataReference(typeof(MFATFaturamentoNotaBase), "dsPagador")]
        public string dsPagador { get; set; }

        private DateTime _dtEmissao = DateTime.MinValue;
        [DataReference(typeof(MFATFaturamentoNotaBase), "dtEmissao")]
        public DateTime dtEmissao
        {
            get { return _dtEmissao; }
            set { _dtEmissao = value; }
        }

        /// <summary>
        /// Not filled from the query; holds Int32.MinValue until a caller assigns it.
        /// </summary>
        private int _cdContaFinanceiraPadrao = Int32.MinValue;
        [NoAutoDataLayerFill()]
        public int cdContaFinanceiraPadrao
        {
            get { return _cdContaFinanceiraPadrao; }
            set { _cdContaFinanceiraPadrao = value; }
        }
        #endregion
    }
}
