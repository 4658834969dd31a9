/*
 * Carries a log entry for an NFe issue or cancellation: domain, company, CPFCNPJ, city, note
 * number, net amount, error text and three optional dates. It has no table attribute, and a null
 * date means that date is absent.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    public class MLogEmissaoCancelamentoNFe : IMessage
    {
        public string NomeDomain { get; set; }

        public string NomeEmpresa { get; set; }

        public string CPFCNPJ { get; set; }

        public string NomeCidade { get; set; }

        public int NumeroNota { get; set; }

        public DateTime? DataEnvio { get; set; }

        public DateTime? DataEmissao { get; set; }

        public DateTime? DataCancelamento { get; set; }

        public int FaturamentoNotaId { get; set; }

        public decimal ValorLiquidoNota { get; set; }

        public string ErroEnvio { get; set; }
    }
}
