/*
 * Represents one account closing on TFechamentoContaCliente: office, calculation date, base month
 * and closing day. It also carries the invoices and closing registers that belong to the closing.
 * qtdClientes, vlApurado and the two arrays are marked NoAutoDataLayerFill, so callers set them.
 * dtMesAnoBaseText derives the month start from the stored base month.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TFechamentoContaCliente")]
    public class MFechamentoContaCliente : IMessage
    {
        private int _cdFechamentoContaCliente = int.MinValue;
        private int _cdEscritorio = int.MinValue;
        private DateTime _dtApuracao = DateTime.MinValue;
        private DateTime _dtMesAnoBase = DateTime.MinValue;
        private DiaDaFatura _nrDiaFechamento = DiaDaFatura.None;
        /// <summary>
        /// The client count and calculated total start at MinValue like the keys. A caller that
        /// never sets them leaves those markers in place.
        /// </summary>
        private int _qtdClientes = int.MinValue;
        private decimal _vlApurado = System.Decimal.MinValue;

        private MFatura[] _Faturas;
        private MRegistroFechamentoContaCliente[] _RegistroFechamentoContaClientes;

        [PrimaryKey]
        [Identity]
        public int cdFechamentoContaCliente
        {
            get => _cdFechamentoContaCliente;
            set => _cdFechamentoContaCliente = value;
        }

        public int cdEscritorio
        {
            get => _cdEscritorio;
            set => _cdEscritorio = value;
        }

        public DateTime dtApuracao
        {
            get => _dtApuracao;
            set => _dtApuracao = value;
        }

        public DateTime dtMesAnoBase
        {
            get => _dtMesAnoBase;
            set => _dtMesAnoBase = value;
        }

        [NoAutoDataLayerFill]
        public DateTime dtMesAnoBaseText
        {
            // Same month-start derivation as MFatura.dtMesAnoBaseText: a base on the 17th at 09:00
            // gives the 1st at midnight.
            get { return new DateTime(_dtMesAnoBase.Year, _dtMesAnoBase.Month, 1, 0, 0, 0); }
        }

        public DiaDaFatura nrDiaFechamento
        {
            get => _nrDiaFechamento;
            set => _nrDiaFechamento = value;
        }

        [NoAutoDataLayerFill]
        public int qtdClientes
        {
            get => _qtdClientes;
            set => _qtdClientes = value;
        }

        [NoAutoDataLayerFill]
        public decimal vlApurado
        {
            get => _vlApurado;
            set => _vlApurado = value;
        }

        [NoAutoDataLayerFill]
        public MFatura[] Faturas
        {
            get => _Faturas;
            set => _Faturas = value;
        }

        [NoAutoDataLayerFill]
        public MRegistroFechamentoContaCliente[] RegistroFechamentoContaClientes
        {
            get => _RegistroFechamentoContaClientes;
            set => _RegistroFechamentoContaClientes = value;
        }

        /// <summary>
        /// Both _has properties return false for a null array and for an empty one, and true only
        /// when at least one element is present.
        /// </summary>
        public bool _hasFaturas
        {
            get { return (_Faturas != null && _Faturas.Length > 0); }
        }

        public bool _hasRegistroFechamentoContaClientes
        {
            get { return (_RegistroFechamentoContaClientes != null && _RegistroFechamentoContaClientes.Length > 0); }
        }
    }
}
