/*
 * Holds one amount to be corrected, with its base date, two interest start dates, a description,
 * an identifier and the IsPedido flag.
 */
using System;
using TORMETO.Framework;


namespace TORMETO.LawOffice.Messages.Calculos
{
    [Serializable()]
    public class MValorCalculo : IMessage
    {
        private Decimal valor;
        /// <summary>
        /// All three dates start at DateTime.MinValue and cdIdentificador starts at int.MinValue.
        /// MTabelaCalculo.FatorPercentualEntreDatas returns 0 when it is handed a MinValue date.
        /// </summary>
        private DateTime data = DateTime.MinValue;
        private DateTime dataJM = DateTime.MinValue;
        private DateTime dataJC = DateTime.MinValue;
        private string descricao;
        private int _cdIdentificador = int.MinValue;
        private Boolean _IsPedido = false;

        public Decimal Valor
        {
            get { return valor; }
            set { valor = value; }
        }

        public DateTime Data
        {
            get { return data; }
            set { data = value; }
        }

        public DateTime DataJM
        {
            get { return dataJM; }
            set { dataJM = value; }
        }

        public DateTime DataJC
        {
            get { return dataJC; }
            set { dataJC = value; }
        }

        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }

        public int cdIdentificador
        {
            get
            {
                return _cdIdentificador;
            }
            set
            {
                _cdIdentificador = value;
            }
        }

        public Boolean IsPedido
        {
            get { return _IsPedido; }
            set { _IsPedido = value; }
        }



    }
}
