/*
 * Extends a TFATFaturamentoParcelasCC entry with three columns read from its payment history
 * record through a left join on cdHistoricoPagamento. These are the withholding-tax code and the
 * two system-field markers.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [Serializable]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MFATFaturamentoParcelasCCBase), "cdHistoricoPagamento", TORMETO.Framework.Data.JoinType.Left, typeof(MFATFaturamentoHistoricoPagamentoBase), "cdHistoricoPagamento")]
    public class MFATFaturamentoParcelasCCComHistoricoPagamento : MFATFaturamentoParcelasCCBase {
        /// <summary>
        /// Each DataReference names the MFATFaturamentoHistoricoPagamentoBase column that feeds the
        /// matching property here.
        /// </summary>
        [DataReference(typeof(MFATFaturamentoHistoricoPagamentoBase), "cdImpostoRetidoNaFonte")] public int cdImpostoRetidoNaFonte { get { return _cdImpostoRetidoNaFonte; } set { _cdImpostoRetidoNaFonte = value; } }
        [DataReference(typeof(MFATFaturamentoHistoricoPagamentoBase), "flCampoSistema")] public bool flCampoSistema { get { return _flCampoSistema; } set { _flCampoSistema = value; } }
        [DataReference(typeof(MFATFaturamentoHistoricoPagamentoBase), "nrCampoSistema")] public eFATHistoricoPagamentoCampoSistema nrCampoSistema { get { return _nrCampoSistema; } set { _nrCampoSistema = value; } }
        /// <summary>
        /// The initial values mirror those of MFATFaturamentoHistoricoPagamentoBase, which are
        /// int.MinValue, false and None, so both types use the same unset markers.
        /// </summary>
        private int _cdImpostoRetidoNaFonte = int.MinValue;
        private bool _flCampoSistema = false;
        private eFATHistoricoPagamentoCampoSistema _nrCampoSistema = eFATHistoricoPagamentoCampoSistema.None;
    }
}
