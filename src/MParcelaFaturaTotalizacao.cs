/*
 * Carries one row of installment totals. It reads TParcelaFatura inner-joined to the invoice type
 * on cdFatura, and takes cdCliente from the invoice side through DataReference. Alongside that it
 * holds the installment's amount, due date, invoice key and collection status. The type is plain
 * state with no logic, and each property reads or writes its own field.
 */
using System;
using System.Data.SqlTypes;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TParcelaFatura")]
    [Join(typeof(MParcelaFaturaTotalizacao), "cdFatura", TORMETO.Framework.Data.JoinType.inner, typeof(MFatura), "cdFatura")]
    public class MParcelaFaturaTotalizacao : IMessage
    {
        /// <summary>
        /// The integer fields start at int.MinValue instead of zero, the decimal amount starts at
        /// that same value (-2147483648), and the status starts at None.
        /// </summary>
        private int _cdCliente = int.MinValue;
        private decimal _vlParcela = int.MinValue;
        private DateTime _dtVencimento = DateTime.MinValue;
        private int _cdFatura = int.MinValue;
        private SituacaoDoTituloDeCobranca _nrSituacao = SituacaoDoTituloDeCobranca.None;

        [DataReference(typeof(MFatura), "cdCliente")]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public decimal vlParcela
        {
            get { return _vlParcela; }
            set { _vlParcela = value; }
        }

        public DateTime dtVencimento
        {
            get { return _dtVencimento; }
            set { _dtVencimento = value; }
        }

        public int cdFatura
        {
            get { return _cdFatura; }
            set { _cdFatura = value; }
        }

        public SituacaoDoTituloDeCobranca nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }


    }
}
