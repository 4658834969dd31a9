/*
 * Reads VContratosSemRegraCobranca into one message per contract. Each message carries the number,
 * title, client name, office, client, billing company and notification class, and builds a display
 * label dsContrato from number and title on every read.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    [Serializable()]
    [DefaultTableName("VContratosSemRegraCobranca")]
    public class MCLIContratoSemRegraCobranca : IMessage
    {
        public MCLIContratoSemRegraCobranca()
        {}

        /// <summary>
        /// Primary key; like the other int fields it starts at Int32.MinValue until filled.
        /// </summary>
        private int _cdContrato = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        private string _dsTitulo;
        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        private string _dsNomeCliente;
        /// <view header="Nome Cliente" width="220" sortable="true" sortexpression="dsNomeCliente" />
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }
        
        private int _nrContrato = Int32.MinValue;
        public int nrContrato
        {
            get { return _nrContrato; }
            set { _nrContrato = value; }
        }

        private int _cdEscritorio = Int32.MinValue;
        
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        private int _cdCliente = Int32.MinValue;
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        private int _cdEmpresaFaturamento = Int32.MinValue;
        public int cdEmpresaFaturamento
        {
            get { return _cdEmpresaFaturamento; }
            set { _cdEmpresaFaturamento = value; }
        }

        /// <view header="Contrato" sortExpression="dsContrato" width="150" />
        [NoAutoDataLayerFill()]
        public String dsContrato
        {
            // Computed, not loaded, and it has no setter. The number is zero-padded to three
            // digits and joined to the title, so nrContrato 7 and dsTitulo "Consultoria" give "007
            // - Consultoria". A value of 1234 keeps all four digits, a null title yields "007 - ",
            // and an unset number yields "-2147483648 - " followed by the title.
            get { return nrContrato.ToString("000") + " - " + dsTitulo; }
        }

        private int _nrClassificacaoNotificacao =
                    Int32.MinValue;
        public int nrClassificacaoNotificacao
        {
            get { return _nrClassificacaoNotificacao; }
            set { _nrClassificacaoNotificacao = value; }
        }
    }
}
