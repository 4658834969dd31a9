/*
 * Base for MFATRevisaoFaturaCobrancaPorEvento and MFATRevisaoFaturaNumeroDeCasos. It supplies the
 * cdFechamentoLancamento column, which starts at Int32.MinValue until set, plus a Historico array.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    [Serializable]
    public class MFATRevisaoFaturaPadraoBase : IMessage
    {
        #region Atributos
        private int _cdFechamentoLancamento = Int32.MinValue;
        #endregion

        #region Proriedades
		
        /// <summary>
        /// Historico is null until assigned and carries NoAutoDataLayerFill instead of a
        /// ColumnAttributes entry.
        /// </summary>
        [NoAutoDataLayerFill]
		public MFATFechamentoLancamentoRevisto[] Historico { get; set; }
        
        [ColumnAttributes("cdFechamentoLancamento", typeof(int), false)]
        public int cdFechamentoLancamento
        {
			get
			{
				return _cdFechamentoLancamento;
			}
			set
			{
				_cdFechamentoLancamento = value;
			}
		}
        #endregion
    }
}
