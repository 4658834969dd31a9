/*
 * Extends the parcel with the values AgruparPagamentosAMenor writes: the summed adjustment, the
 * remaining balance and the last linked parcel. Its vlValorMultaJurosDesconto has its own field,
 * separate from the base property of that name, so only reads through a MMONParcelaFatura2
 * reference see the summed adjustment.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using mensagens = TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.Framework.Windows.Forms;
namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MMONParcelaFatura2 : MMONParcelaFatura
    {
        private decimal _vlValorMultaJurosDesconto;
        private decimal _vlSaldoDevedor;
        private MMONParcelaFatura _parcelaAMenor = null;
  
        [NoAutoDataLayerFill]
        public decimal vlValorMultaJurosDesconto
        {
            get { return _vlValorMultaJurosDesconto; }
            set { _vlValorMultaJurosDesconto = value; }
        }

        [NoAutoDataLayerFill]
        public decimal vlSaldoDevedor
        {
            get { return _vlSaldoDevedor; }
            set
            {
                _vlSaldoDevedor = value;
            }
        }

        [NoAutoDataLayerFill]
        public MMONParcelaFatura ParcelaAMenor
        {
            get
            {
                return _parcelaAMenor;
            }
            set
            {
                _parcelaAMenor = value;
            }
        }
    }
}
