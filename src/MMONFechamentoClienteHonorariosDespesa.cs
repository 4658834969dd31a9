/*
 * Closing variant whose converted amount depends on nrVersao. Version 1 defers to the base
 * calculation, and any other version returns the stored vlValorTotalEmReais.
 */
using System;

namespace TORMETO.LawOffice.Messages { [Serializable]
    public class MMONFechamentoClienteHonorariosDespesa: MMONFechamentoCliente {
        private decimal _vlValorTotalEmReais;
        public decimal vlValorTotalEmReais { get { return _vlValorTotalEmReais; } set { _vlValorTotalEmReais = value; } }
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute]
        public new decimal vlValorConvertidoComTaxaDeCambioFaturamento{
            get {
                if (this.nrVersao == 1) {
                    return base.vlValorConvertidoComTaxaDeCambioFaturamento;
                } else {
                    return this._vlValorTotalEmReais;
                }
            }
        }
    } }
