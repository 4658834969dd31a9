/*
 * Carries one legal case record for JSON exchange through Newtonsoft: foreign keys, display names,
 * dates and an optional nested child of the same type. [JsonObject] is used without choosing
 * members, so every public property is serialized under its own C# name unless serializer settings
 * rename it.
 */
using Newtonsoft.Json;
using System;

namespace TORMETO.LawOffice.Messages.Web.Processos
{
    [JsonObject]
    public class Processo
    {
        public int CdNoForoVara { get; set; }
        /// <summary>
        /// The IDs are nullable, so a missing link is written as JSON null instead of 0.
        /// CdNoForoVara above is a plain int and reads 0 when absent.
        /// </summary>
        public Nullable<int> IDCaso { get; set; }
        public Nullable<int> IDCasoPai { get; set; }
        public Nullable<int> IDArea { get; set; }
        public Nullable<int> IDCliente { get; set; }
        public Nullable<int> IDContrato { get; set; }
        public Nullable<int> IDForo { get; set; }
        public Nullable<int> IDFuncionarioResponsavel { get; set; }
        public Nullable<int> IDRito { get; set; }
        public Nullable<int> IDFaseProcesso { get; set; }
        /// <summary>
        /// Null until assigned; nothing here replaces it with an empty array.
        /// </summary>
        public int[] IDsCoResponsaveis { get; set; }

        public int Classe { get; set; }
        public string Foro { get; set; }
        public string FaseProcesso { get; set; }
        public string HierarquiaProcesso { get; set; }
        public string NomeArea { get; set; }
        public string NomeCliente { get; set; }
        public string NomePasta { get; set; }
        public string NomeResponsavelCaso { get; set; }
        public string NumeroExterno { get; set; }
        public string NumeroLawoffice { get; set; }
        public string PoloAtivo { get; set; }
        public string PoloPassivo { get; set; }
        public SituacaoDoProcesso Situacao { get; set; }
        public string StatusCaso { get; set; }
        public RamosJudicial Tipo { get; set; }
        public string TipoProcesso { get; set; }
        public string Titulo { get; set; }
        public string Observacao { get; set; }

        public DateTime DataUltimaAlteracao { get; set; }

        /// <summary>
        /// These dates are non-nullable. An absent key leaves DateTime.MinValue, and a JSON null
        /// for one of them fails deserialization under default settings.
        /// </summary>
        public DateTime DataDeDistribuicao { get; set; }
        public DateTime DataDeCitacao { get; set; }
        public DateTime DataPrevistaDeEncerramento { get; set; }
        public DateTime DataDeEntrada { get; set; }

        /// <summary>
        /// Set apart from the DateTime fields above; nothing in this class derives one from the
        /// other, so the caller must fill both.
        /// </summary>
        public string DataDeDistribuicaoFormatada { get; set; }
        public string DataDeCitacaoFormatada { get; set; }
        public string DataPrevistaDeEncerramentoFormatada { get; set; }
        public string DataDeEntradaFormatada { get; set; }

        /// <summary>
        /// Holds at most one nested Processo, so a hierarchy is a chain rather than a list. Under
        /// default settings Newtonsoft raises a self-referencing loop error if the chain points
        /// back to an earlier instance.
        /// </summary>
        public Processo Children { get; set; }
    }
}
