using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Calculos
{
    /// <summary>
    /// Mensagem que representa os parâmetros de entrada ou saída da multa e dos honorários do cálculo
    /// </summary>
    [Serializable]
    public class MMultaEHonorarios
    {
        private decimal valorMulta = 0.0m;
        private decimal valorHonorario = 0.0m;
        private bool multaSobreJurosCompensatorios = false;
        private bool multaSobreJurosMoratorios = false;
        private bool honorarioEhPercentual = true;

        #region Propriedades

        /// <summary>
        /// O valor da multa expresso em percentual
        /// </summary>
        public decimal ValorMulta
        {
            get { return valorMulta; }
            set { valorMulta = value; }
        }

        /// <summary>
        /// O valor dos honorários tanto faz sair expresso em percentual ou absoluto.
        /// </summary>
        public decimal ValorHonorario
        {
            get { return valorHonorario; }
            set { valorHonorario = value; }
        }

        /// <summary>
        /// Indica que a multa incidirá sobre os juros compensatórios
        /// </summary>
        public bool isMultaSobreJurosCompensatorios
        {
            get { return multaSobreJurosCompensatorios; }
            set { multaSobreJurosCompensatorios = value; }
        }

        /// <summary>
        /// Indica que a multa incidirá sobre os juros moratórios
        /// </summary>
        public bool isMultaSobreJurosMoratorios
        {
            get { return multaSobreJurosMoratorios; }
            set { multaSobreJurosMoratorios = value; }
        }

        /// <summary>
        /// Indica se o parametro de Honorários é Percentual,caso seja falso, é Absoluto
        /// </summary>
        public bool isHonorarioEhPercentual
        {
            get { return honorarioEhPercentual; }
            set { honorarioEhPercentual = value; }
        }

        #endregion
        #region Métodos

        /// <summary>
        /// The fine line appears only when the fine is above zero. The fee line is always appended,
        /// even for a fee of 0. For example, a fine of 2 with a percentage fee of 10 gives
        /// "Acréscimo de 2.00% referente a multa." and "Honorários advocatícios de 10.00%" on
        /// separate lines. Decimal separators and the currency format follow the current culture.
        /// </summary>
        public override string ToString()
        {
            string resultado = "";
            if (valorMulta > 0)
                resultado += string.Format("Acréscimo de {0:0.00}% referente a multa.", valorMulta);
            if (isHonorarioEhPercentual)
                resultado += (resultado.Length > 0 ? "\r\n" : "") + string.Format("Honorários advocatícios de {0:0.00}%", valorHonorario);
            else
                resultado += (resultado.Length > 0 ? "\r\n" : "") + string.Format("Honorários advocatícios de {0:C}", valorHonorario);

            return resultado;
        }
        #endregion
    }

    /// <summary>
    /// Mensagem que representa o parâmetro dee entrada para a taxa de juros
    /// compensatórias ou mensagem que traz o resultado do cálculo
    /// </summary>
    [Serializable]
    public class MItemJuros
    {
        /// <summary>
        /// The defaults are a rate of 0, a monthly period, simple interest and no pro rata.
        /// ApartirDe starts as DateTime.MinValue until it is set.
        /// </summary>
        private decimal taxa = 0;
        private PeriodoTaxaJuros periodo = PeriodoTaxaJuros.Mensal;
        private bool proRata = false;
        private TipoCapitalizacaoJuros capitalizacao = TipoCapitalizacaoJuros.Simples;
        private DateTime apartirDe;

        #region Propriedades

        /// <summary>
        /// A taxa de juros expressa em percentual.
        /// </summary>
        public decimal Taxa
        {
            get { return taxa; }
            set { taxa = value; }
        }

        /// <summary>
        /// O período da taxa de juros que pode ser anual, mensal ou diária.
        /// </summary>
        public PeriodoTaxaJuros Periodo
        {
            get { return periodo; }
            set { periodo = value; }
        }

        /// <summary>
        /// Indica se a contagem dos juros será a cada período fracionário de acordo com o 
        /// período escolhido ou se será nos períodos exatos.
        /// </summary>
        public bool isProRata
        {
            get { return proRata; }
            set { proRata = value; }
        }

        /// <summary>
        /// Indica se os juros incidem de acordo com a forma simples (sobre o principal)
        /// ou composto (sobre o principal + últimos juros).
        /// </summary>
        public TipoCapitalizacaoJuros Capitalizacao
        {
            get { return capitalizacao; }
            set { capitalizacao = value; }
        }

        /// <summary>
        /// A data à partir de quando os juros começam a incidir.
        /// </summary>
        public DateTime ApartirDe
        {
            get { return apartirDe; }
            set { apartirDe = value; }
        }

        public string PeriodoText
        {
            get
            {
                // Any period value not listed falls back to the monthly text, the same as Mensal.
                switch (periodo)
                {
                    case PeriodoTaxaJuros.Anual:
                        return "ao ano";
                    case PeriodoTaxaJuros.Diario:
                        return "ao dia";
                    case PeriodoTaxaJuros.Mensal:
                    default:
                        return "ao mês";
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Mensagem que representa os parâmetros de entrada para os juros compensatórios
    /// e moratórios ou o resultado do cálculo
    /// </summary>
    [Serializable]
    public class MJurosCalculo
    {
        MItemJuros jurosCompensatorios;
        MItemJuros jurosMoratorios;
        bool jurosMoratoriosSobreCompensatorios;
        #region Propriedades

        public MItemJuros JurosCompensatorios
        {
            get { return jurosCompensatorios; }
            set { jurosCompensatorios = value; }
        }

        public MItemJuros JurosMoratorios
        {
            get { return jurosMoratorios; }
            set { jurosMoratorios = value; }
        }

        /// <summary>
        /// Indica se a base dos juros moratórios será juros compensatórios.
        /// </summary>
        public bool isJurosMoratoriosSobreCompensatorios
        {
            get { return jurosMoratoriosSobreCompensatorios; }
            set { jurosMoratoriosSobreCompensatorios = value; }
        }

        #endregion
        #region Métodos

        /// <summary>
        /// Each interest kind is described only when it is set. With both null the result is an
        /// empty string. The second line is prefixed with CRLF only when a first line exists. The
        /// rate is shown with two decimals, so 1 becomes "1.00%" in an invariant-style culture.
        /// </summary>
        public override string ToString()
        {
            string resultado = "";
            if (JurosCompensatorios != null)
                resultado += string.Format("Juros compensatórios {0} de {1:0.00}% {2}",
                    JurosCompensatorios.Capitalizacao == TipoCapitalizacaoJuros.Simples ? "simples" : "composto",
                    JurosCompensatorios.Taxa,
                    JurosCompensatorios.PeriodoText);
            if (JurosMoratorios != null)
                resultado += (resultado.Length > 0 ? "\r\n" : "") + string.Format("Juros moratórios {0} de {1:0.00}% {2}",
                    JurosMoratorios.Capitalizacao == TipoCapitalizacaoJuros.Simples ? "simples" : "composto",
                    JurosMoratorios.Taxa,
                    JurosMoratorios.PeriodoText);

            return resultado;
        }
        #endregion
    }
}
