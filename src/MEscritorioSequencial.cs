/*
 * Maps a narrow view of the TEscritorio table, keyed by the same identity cdEscritorio as
 * MEscritorioBase11. It carries only the last-used client, process, folder and contract numbers,
 * the fee and expense note sequences, and three numbering rules. Every counter and rule is a plain
 * int starting at int.MinValue, and the class holds no logic to advance them; values change only
 * through these setters.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TEscritorio")]
    public class MEscritorioSequencial : IMessage
    {
        private int _cdEscritorio = int.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        private int _nrUltimoNumeroCliente = int.MinValue;
        public int nrUltimoNumeroCliente
        {
            get { return _nrUltimoNumeroCliente; }
            set { _nrUltimoNumeroCliente = value; }
        }

        private int _nrUltimoNumeroProcesso = int.MinValue;
        public int nrUltimoNumeroProcesso
        {
            get { return _nrUltimoNumeroProcesso; }
            set { _nrUltimoNumeroProcesso = value; }
        }

        private int _nrUltimoNumeroPasta = int.MinValue;
        public int nrUltimoNumeroPasta
        {
            get { return _nrUltimoNumeroPasta; }
            set { _nrUltimoNumeroPasta = value; }
        }

        /// <summary>
        /// This name also appears on MEscritorio. The two classes hold separate values in memory
        /// even though they map the same table.
        /// </summary>
        private int _nrUltimoNumeroContrato = int.MinValue;
        public int nrUltimoNumeroContrato
        {
            get { return _nrUltimoNumeroContrato; }
            set { _nrUltimoNumeroContrato = value; }
        }

        private int _nrSequencialDaNotaDeHonorarios = int.MinValue;
        public int nrSequencialDaNotaDeHonorarios
        {
            get { return _nrSequencialDaNotaDeHonorarios; }
            set { _nrSequencialDaNotaDeHonorarios = value; }
        }

        private int _nrSequencialDaNotaDeDespesas = int.MinValue;
        public int nrSequencialDaNotaDeDespesas
        {
            get { return _nrSequencialDaNotaDeDespesas; }
            set { _nrSequencialDaNotaDeDespesas = value; }
        }

        /// <summary>
        /// The contract rule is held as an int here, while MEscritorio exposes it as the
        /// RegraDeNumeracaoContrato enum, so moving a value between the two types needs a cast.
        /// </summary>
        private int _nrRegraNumeradorContrato = int.MinValue;
        public int nrRegraNumeradorContrato
        {
            get { return _nrRegraNumeradorContrato; }
            set { _nrRegraNumeradorContrato = value; }
        }

        private int _nrRegraNumeradorProcesso = int.MinValue;
        public int nrRegraNumeradorProcesso
        {
            get { return _nrRegraNumeradorProcesso; }
            set { _nrRegraNumeradorProcesso = value; }
        }

        private int _nrRegraNumeradorPasta = int.MinValue;
        public int nrRegraNumeradorPasta
        {
            get { return _nrRegraNumeradorPasta; }
            set { _nrRegraNumeradorPasta = value; }
        }
    }
}
