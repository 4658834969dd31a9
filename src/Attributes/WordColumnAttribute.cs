using System;
using TORMETO.LawOffice.Messages.WORD;

namespace TORMETO.LawOffice.Messages.Attributes
{
    /// <summary>
    /// Class with attributes used to determine how the bound class should be imported
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false)]
    public sealed class WordColumnAttribute : Attribute
    {
        /// <summary>
        /// Cada campo normal de uma entidade vai virar um "Filtro" ou "coluna" no assistente -
        /// Nesse caso o filtro específica o nome do dataset e o nome do shortname do campo
        /// Ex: "{05-Clientes}.{20-idCliente}"
        /// </summary>
        public String dsTag { get; set; }
        /// <summary>
        /// Nome + endereço do datasource armazenado - normalmente será assim : 
        /// (01-Caso) Processo
        /// </summary>
        public String dsName { get; set; }
        /// <summary>
        /// Informa o tipo da Enum a ser usado para representação dos valores em String nos filtros do word
        /// </summary>
        public Type EnumType { get; set; }
        /// <summary>
        /// Texto que aparece no campo no filtro no Word
        /// </summary>
        public String dsFilterText { get; set; }
        /// <summary>
        /// Tipo de informação que o filtro vai usar - nesse caso sempre será igual a convenção usada antes do "."
        /// exemplo : na informação do filtro "00-Processo.04-PASTA",o "00" informa para o assistente que esse filho do dataset é um "00-Processos"
        /// </summary>
        public enum FilterMethod
        {
            porNumero = 1,
            porData = 2,
            porEnum = 3,
            porString = 4
        }
        /// <summary>
        /// Output format of the field; None (0) is the default when not given.
        /// </summary>
        public enum FormatType
        {
            None = 0,
            HoraMinutos = 1,
            HoraMinutosSegundos = 2,
            AnoMesDia = 3,
            AnoMes = 4,
            Ano = 5,
            duasCasasDecimais = 6,
            FracaoDeHora = 7,
            SemCasaDecimal = 8,
        }
        public WordColumnAttribute.FilterMethod FilterType { get; set; }
        /// <summary>
        /// Texto no Word que aparece como exemplo informativo 
        /// (Esse texto sempre aparece na tela do Word)
        /// (Exemplo "Informações que desejaria ver impressa - {05-Cliente}.{20-idCliente}")
        /// </summary>
        public String dsExampleText1 { get; set; }
        /// <summary>
        /// Texto informativo no Word que aparece dinamicamente para resumir o que o filtro em questão faz
        /// </summary>
        /// <remarks>Esse campo entra a informação sobre o filtro do campo SQL Where, usado no filtro do Assistente do Word</remarks>
        /// <example>Por exemplo  "isSimentificado = true"</example>
        public String dsExampleText2 { get; set; }
        /// <summary>
        /// Informa o tipo de informação score "ação" que o filtro atual do Word deve ter, por exemplo se os campos requerem ações baseadas no resaltado, como "somatório"
        /// "Média", "Máximo", "Mínimo",  e etc
        /// </summary>
        /// <remarks>Informação recolhida por default em todo campo será "Nenhum", e selecionada estaticamente pelo desenvolvedor</remarks>
        public TipoNumerico numericType { get; set; }
        /// <summary>
        /// Booleano para informar ao Assistente se quero que esse campo aparece no filtro do Word - Isso é feito para desenvolver campos que são usados
        /// scriptados e por isso, não poderiam aparecer no Filtro do Assistente do Word, ex:, "TotalGeralProc"
        /// </summary>
        public bool geraFiltro { get; set; }

        public bool visivelPorPadrao { get; set; }

        public FormatType formatacao { get; set; }

        /// <summary>
        /// Does not set visivelPorPadrao; it stays false unless set by name.
        /// </summary>
        public WordColumnAttribute(String name, String tag, String filterText, WordColumnAttribute.FilterMethod filterType, String exampleText1, String exampleText2,
            Type enumType, TipoNumerico NumericType, bool Gerafiltro, FormatType formato)
        {
            this.dsName = name;
            this.dsTag = tag;
            this.dsFilterText = filterText;
            this.FilterType = filterType;
            this.EnumType = enumType;
            this.dsExampleText1 = exampleText1;
            this.dsExampleText2 = exampleText2;
            this.numericType = NumericType;
            this.geraFiltro = Gerafiltro;
            this.formatacao = formato;
        }

        public WordColumnAttribute() { }
    }
}
