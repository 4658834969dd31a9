using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    /// <summary>
    /// Request to change the invoice mailing address and due date. The nullable fields let a caller
    /// leave a value unset.
    /// </summary>
    [Serializable]
    public class MAlteraEnderecoEDataVenciementoNota : IMessage {
        /// <summary>Dados de endereço da Nota de Venda de Serviços</summary>
        public string dsLogradouroEnvio { get; set; }

        /// <summary>Dados de endereço da Nota de Venda de Serviços</summary>
        public string dsNumeroEnvio { get; set; }

        /// <summary>Dados de endereço da Nota de Venda de Serviços</summary>
        public string dsComplementoEnvio { get; set; }

        /// <summary>Dados de endereço da Nota de Venda de Serviços</summary>
        public string dsBairroEnvio { get; set; }

        /// <summary>Dados de endereço da Nota de Venda de Serviços</summary>
        public string dsCidadeEnvio { get; set; }

        /// <summary>Dados de endereço da Nota de Venda de Serviços</summary>
        public string dsEstadoEnvio { get; set; }

        /// <summary>Dados de endereço da Nota de Venda de Serviços</summary>
        public string dsCEPEnvio { get; set; }

        /// <summary>Dados de endereço da Nota de Venda de Serviços</summary>
        public int? cdPaisEnvio { get; set; }

        /// <summary>Data de vencimento da nota</summary>
        public DateTime? dtVencimento { get; set; }
        public int? cdFaturamentoNota { get; set; }
        public int? cdFaturamentoParcelas { get; set; }
        public string dsContato {
            get;
            set;
        }
    }
}
