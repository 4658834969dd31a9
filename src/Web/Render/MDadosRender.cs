/*
 * Bundles a logo, one DadosCorrespondenteCaso and 22 lists of rows. The rows are flat and relate
 * only through shared IDs such as ID_caso, ID_cliente and ID_contato, so a consumer joins them by
 * matching those values. The properties have no JsonProperty attributes and serialize under their
 * C# names.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    [JsonObject]
    public class MDadosRender
    {
        /// <summary>
        /// Sets every member to an empty instance, so callers can Add rows or read Count without
        /// null checks. A JSON null for a property still replaces it with null during
        /// deserialization.
        /// </summary>
        public MDadosRender()
        {
            // An empty array rather than null. Newtonsoft writes a byte array as base64, so an
            // empty logo serializes as an empty string.
            Logo = new byte[] { };
            // With Newtonsoft's default object creation handling, populating an existing instance
            // adds to these pre-created lists rather than replacing them, so rows pile up across
            // repeated reads.
            Produtos = new List<DadosProduto>();
            Clientes = new List<DadosCliente>();
            TelefonesCliente = new List<DadosTelefoneCliente>();
            EnderecosCliente = new List<DadosEnderecoCliente>();
            Contatos = new List<DadosContatoCliente>();
            TelefonesContato = new List<DadosTelefoneContato>();
            EnderecosContato = new List<DadosEnderecoContato>();
            Casos = new List<DadosCaso>();
            Partes = new List<DadosParte>();
            Andamentos = new List<DadosAndamento>();
            Pedidos = new List<DadosPedido>();
            Garantias = new List<DadosGarantia>();
            Valores_apurados = new List<DadosValorApuradoCaso>();
            Decisoes = new List<DadosDecisaoCaso>();
            // A single object, not a list, so only one correspondent travels in a payload.
            Correspondente = new DadosCorrespondenteCaso();
            Agenda = new List<DadosAgenda>();
            Participantes = new List<DadosParticipanteAgenda>();
            Dado_complementar = new List<DadosDadoComplementar>();
            Horas = new List<DadosPlanilhaDeHora>();
            Corresponsaveis = new List<DadosCorresponsavel>();
            HierarquiaProcesso = new List<DadosHierarquiaProcesso>();
            PedidoDecisao = new List<DadosPedidoDecisao>();
            GerentesDeConta = new List<DadosGerenteDeConta>();
        }

        public byte[] Logo { get; set; }
        public List<DadosProduto> Produtos { get; set; }
        public List<DadosCliente> Clientes { get; set; }
        public List<DadosTelefoneCliente> TelefonesCliente { get; set; }
        public List<DadosEnderecoCliente> EnderecosCliente { get; set; }
        public List<DadosContatoCliente> Contatos { get; set; }
        public List<DadosTelefoneContato> TelefonesContato { get; set; }
        public List<DadosEnderecoContato> EnderecosContato { get; set; }
        public List<DadosCaso> Casos { get; set; }
        public List<DadosParte> Partes { get; set; }
        public List<DadosAndamento> Andamentos { get; set; }
        public List<DadosPedido> Pedidos { get; set; }
        public List<DadosGarantia> Garantias { get; set; }
        public List<DadosValorApuradoCaso> Valores_apurados { get; set; }
        public List<DadosDecisaoCaso> Decisoes { get; set; }
        public DadosCorrespondenteCaso Correspondente { get; set; }
        public List<DadosAgenda> Agenda { get; set; }
        public List<DadosParticipanteAgenda> Participantes { get; set; }
        public List<DadosDadoComplementar> Dado_complementar { get; set; }
        public List<DadosPlanilhaDeHora> Horas { get; set; }
        public List<DadosCorresponsavel> Corresponsaveis { get; set; }
        public List<DadosHierarquiaProcesso> HierarquiaProcesso { get; set; }
        public List<DadosPedidoDecisao> PedidoDecisao { get; set; }
        public List<DadosGerenteDeConta> GerentesDeConta { get; set; }
    }
}
