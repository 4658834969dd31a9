using System;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Root payload of the bank reconciliation report. It carries the firm record and the
    /// instalments grouped first by instalment type and then by client.
    /// </summary>
    [Serializable]
    public class MRptConciliacaoBancaria
    {
        private MEscritorio _Escritorio;
        private ParcelasSeparadas[] _parcelas;

        public MEscritorio Escritorio { get { return _Escritorio; } set { _Escritorio = value; } }
        public ParcelasSeparadas[] parcelas { get { return _parcelas; } set { _parcelas = value; } }
    }

    /// <summary>
    /// Classe que contém o parse dos códigos e nomes de cada cliente com um array com suas parcelas (Responsável p/ o relatório de conciliação bancária (retatório traz separado, um campo com as faturas e um campo com os acordos)).
    /// </summary>
    public class ParcelasSeparadas
    {
        /// <summary>
        /// Label of the group, used to separate invoices from agreements in the report.
        /// </summary>
        private string _dsTipoParcela;
        private ParcelasCliente[] _parcelasDeCadaCliente;

        public string dsTipoParcela { get { return _dsTipoParcela; } set { _dsTipoParcela = value; } }
        public ParcelasCliente[] parcelasDeCadaCliente { get { return _parcelasDeCadaCliente; } set { _parcelasDeCadaCliente = value; } }
    }
    
    /// <summary>
    /// Classe que contém o nome e o array das parcelas de cada cliente.
    /// </summary>
    public class ParcelasCliente
    {
        /// <summary>
        /// A client's name and the instalments listed under it within one group.
        /// </summary>
        private string _dsNomecliente;
        private MParcelaFatura[] _parcelas;

        public string dsNomecliente { get { return _dsNomecliente; } set { _dsNomecliente = value; } }
        public MParcelaFatura[] parcelas { get { return _parcelas; } set { _parcelas = value; } }
    }

    /// <summary>
    /// Informações sobre contas e bancos.
    /// </summary>
    public class MRptDadosDeConciliacao
    {
        /// <summary>
        /// Credit and debit accounts are held separately from the list of banks, so the report can
        /// offer each set on its own.
        /// </summary>
        private MConta[] _contasCredito;
        private MConta[] _contasDebito;
        private MBanco[] _bancos;

        public MConta[] contasCredito { get { return _contasCredito; } set { _contasCredito = value; } }
        public MConta[] contasDebito { get { return _contasDebito; } set { _contasDebito = value; } }
        public MBanco[] bancos { get { return _bancos; } set { _bancos = value; } }
    }

}
