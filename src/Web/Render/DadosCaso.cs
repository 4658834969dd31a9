/*
 * JSON shape for a legal case, mapped with JsonProperty to snake_case keys, with nested value,
 * contract, folder and client objects. ID_caso is its only nullable integer, so it can be written
 * as null. ID_cliente, Numero and Numero_caso_pai are plain ints and default to 0. The five dates
 * are non-nullable DateTime, so a case that is still open writes DateTime.MinValue for
 * data_de_encerramento instead of omitting the key.
 */
using System;
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosCaso
    {
        /// <summary>
        /// Nullable, unlike the int ID_caso in DadosAndamento, so a case object can be sent with no
        /// id at all.
        /// </summary>
        [JsonProperty("id_caso")]
        public int? ID_caso { get; set; }

        [JsonProperty("id_cliente")]
        public int ID_cliente { get; set; }

        [JsonProperty("tipo")]
        public string Tipo { get; set; }

        [JsonProperty("situacao")]
        public string Situacao { get; set; }

        [JsonProperty("classe")]
        public string Classe { get; set; }

        [JsonProperty("titulo")]
        public string Titulo { get; set; }

        [JsonProperty("rito")]
        public string Rito { get; set; }

        [JsonProperty("numero_externo")]
        public string Numero_externo { get; set; }

        [JsonProperty("numero_interno")]
        public string Numero_interno { get; set; }

        [JsonProperty("segundo_numero")]
        public string Segundo_numero { get; set; }

        [JsonProperty("observacao_segundo_numero")]
        public string Observacao_segundo_numero { get; set; }

        [JsonProperty("numero")]
        public int Numero { get; set; }

        [JsonProperty("area")]
        public string Area { get; set; }

        [JsonProperty("responsavel")]
        public string Responsavel { get; set; }

        [JsonProperty("fase")]
        public string Fase { get; set; }

        [JsonProperty("data_criacao")]
        public DateTime Data_criacao { get; set; }

        [JsonProperty("data_de_entrada")]
        public DateTime Data_de_entrada { get; set; }

        [JsonProperty("data_de_distribuicao")]
        public DateTime Data_de_distribuicao { get; set; }

        [JsonProperty("data_prevista_de_encerramento")]
        public DateTime Data_prevista_de_encerramento { get; set; }

        [JsonProperty("data_de_encerramento")]
        public DateTime Data_de_encerramento { get; set; }

        [JsonProperty("motivo_encerramento")]
        public string Motivo_encerramento { get; set; }

        /// <summary>
        /// Plain int, so it reads 0 whenever no parent number has been assigned.
        /// </summary>
        [JsonProperty("numero_caso_pai")]
        public int Numero_caso_pai { get; set; }

        [JsonProperty("comentario_encerramento")]
        public string Comentario_encerramento { get; set; }

        [JsonProperty("observacoes")]
        public string Observacoes { get; set; }

        [JsonProperty("envolvimento_cliente")]
        public string Envolvimento_cliente { get; set; }

        [JsonProperty("natureza")]
        public string Natureza { get; set; }

        [JsonProperty("risco")]
        public string Risco { get; set; }

        [JsonProperty("filial")]
        public string Filial { get; set; }

        [JsonProperty("nome_juiz")]
        public string Nome_juiz { get; set; }

        /// <summary>
        /// The JSON key differs from the property name: this object is written as "valor", not
        /// under its type name.
        /// </summary>
        [JsonProperty("valor")]
        public DadosValorCaso DadosValorCaso { get; set; }

        [JsonProperty("contrato")]
        public DadosContrato Contrato { get; set; }

        [JsonProperty("pasta")]
        public DadosPastaCaso Pasta { get; set; }

        /// <summary>
        /// Nested objects stay null unless they are assigned, and Newtonsoft writes them as null by
        /// default instead of dropping the key.
        /// </summary>
        [JsonProperty("cliente")]
        public DadosCliente Cliente { get; set; }
    }
}
