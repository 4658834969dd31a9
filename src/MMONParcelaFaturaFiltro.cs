/*
 * Holds filter values for parcel queries as a serializable message, with plain properties and no
 * logic. Every field starts unset: dates at DateTime.MinValue, ints at int.MinValue, and the
 * arrays and nrNossoNumero at null, the same markers MMONParcelaFatura uses, so code reading a
 * filter has to test for those values rather than zero or empty.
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
    public class MMONParcelaFaturaFiltro : IMessage
    {
        /// <summary>
        /// The dates come in three pairs, and each bound starts unset on its own, so one end of a
        /// pair can be given without the other.
        /// </summary>
        DateTime _dtAVencerInicio = DateTime.MinValue;
        DateTime _dtAVencerFim = DateTime.MinValue;
        DateTime _dtVencidosInicio = DateTime.MinValue;
        DateTime _dtVencidosFim = DateTime.MinValue;
        DateTime _dtVencimentoInicio = DateTime.MinValue;
        DateTime _dtVencimentoFim = DateTime.MinValue;
        /// <summary>
        /// Arrays let one filter carry several clients or payment forms; null is the starting state
        /// and differs from an empty array.
        /// </summary>
        int[] _cdClientes = null;
        string _nrNossoNumero = null;
        FormaDePagamentoLancamentoFinanceiro[] _nrFormaDePagamento = null;
        int _cdArea = int.MinValue;
        int _nrSequencialDaNota = int.MinValue;


        public DateTime dtAVencerInicio { get { return _dtAVencerInicio; } set { _dtAVencerInicio = value; } }
        public DateTime dtAVencerFim { get { return _dtAVencerFim; } set { _dtAVencerFim = value; } }
        public DateTime dtVencidosInicio { get { return _dtVencidosInicio; } set { _dtVencidosInicio = value; } }
        public DateTime dtVencidosFim { get { return _dtVencidosFim; } set { _dtVencidosFim = value; } }
        public DateTime dtVencimentoInicio { get { return _dtVencimentoInicio; } set { _dtVencimentoInicio = value; } }
        public DateTime dtVencimentoFim { get { return _dtVencimentoFim; } set { _dtVencimentoFim = value; } }
        public int[] cdClientes { get { return _cdClientes; } set { _cdClientes = value; } }
        public string nrNossoNumero { get { return _nrNossoNumero; } set { _nrNossoNumero = value; } }
        public FormaDePagamentoLancamentoFinanceiro[] nrFormaDePagamento { get { return _nrFormaDePagamento; } set { _nrFormaDePagamento = value; } }
        public int cdArea { get { return _cdArea; } set { _cdArea = value; } }
        public int nrSequencialDaNota { get { return _nrSequencialDaNota; } set { _nrSequencialDaNota = value; } }
    }
}
