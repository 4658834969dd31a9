/*
 * One party of a case, identified by ID_caso together with Numero_sequencia, with its Polo,
 * Cpf_cnpj, lawyer fields and employment fields under snake_case keys.
 */
using Newtonsoft.Json;
using System;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class DadosParte
    {
        [JsonProperty("id_caso")]
        public int ID_caso { get; set; }

        [JsonProperty("numero_sequencia")]
        public int Numero_sequencia { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("polo")]
        public string Polo { get; set; }

        [JsonProperty("cpf_cnpj")]
        public string Cpf_cnpj { get; set; }

        [JsonProperty("nome_advogado")]
        public string Nome_advogado { get; set; }

        [JsonProperty("escritorio_advogado")]
        public string Escritorio_advogado { get; set; }

        [JsonProperty("oab_advogado")]
        public string Oab_advogado { get; set; }

        [JsonProperty("cargo")]
        public string Cargo { get; set; }

        [JsonProperty("departamento")]
        public string Departamento { get; set; }

        [JsonProperty("area")]
        public string Area { get; set; }

        /// <summary>
        /// The VinculoEmpregaticio enum under the "nr_vinculo_empregaticio" key; under default
        /// settings it is written as a number.
        /// </summary>
        [JsonProperty("nr_vinculo_empregaticio")]
        public VinculoEmpregaticio NrVinculoEmpregaticio { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so a party without them gets DateTime.MinValue. A JSON null
        /// for either stops deserialization under default settings.
        /// </summary>
        [JsonProperty("data_de_admissao")]
        public DateTime DataDeAdmissao { get; set; }

        [JsonProperty("data_de_demissao")]
        public DateTime DataDeDemissao { get; set; }
    }
}
