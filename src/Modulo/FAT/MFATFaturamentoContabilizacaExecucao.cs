/*
 * Carries one accounting entry line as a plain message: entry type, account, history text and
 * amount. Unlike the table records, it has no table name or key, only ColumnAttributes naming each
 * column and its type. The same four fields reappear on MFATFaturamentoContabilizacaoBase.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    public class MFATFaturamentoContabilizacaExecucao : IMessage
    {
        [ColumnAttributes("dsTipoLancamentoPartida", typeof(string), false)]
        public string dsTipoLancamentoPartida
        {
            get
            {
                return _dsTipoLancamentoPartida;
            }
            set
            {
                _dsTipoLancamentoPartida = value;
            }
        }

        [ColumnAttributes("dsContaPartida", typeof(string), false)]
        public string dsContaPartida
        {
            get
            {
                return _dsContaPartida;
            }
            set
            {
                _dsContaPartida = value;
            }
        }

        [ColumnAttributes("dsHistoricoPartida", typeof(string), false)]
        public string dsHistoricoPartida
        {
            get
            {
                return _dsHistoricoPartida;
            }
            set
            {
                _dsHistoricoPartida = value;
            }
        }

        [ColumnAttributes("vlLancamentoPartida", typeof(Decimal), false)]
        public decimal vlLancamentoPartida
        {
            get
            {
                return _vlLancamentoPartida;
            }
            set
            {
                _vlLancamentoPartida = value;
            }
        }

        private string _dsTipoLancamentoPartida;
        private string _dsContaPartida;
        private string _dsHistoricoPartida;
        /// <summary>
        /// Starts at decimal.MinValue rather than 0, so an amount never assigned differs from a
        /// real zero. The three strings start as null.
        /// </summary>
        private decimal _vlLancamentoPartida = decimal.MinValue;
    }
}
