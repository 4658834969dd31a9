/*
 * Carries a LoginConsultaProcessos result with a single MProcessoDoCliente and its
 * MProcessoValoresExpectativaAtualizados amounts.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

namespace TORMETO.LawOffice.Messages
{
    public class RetornaProcesso : IMessage
    {
        #region ATRIBUTOS
        
        /// <summary>
        /// Starts at None. The two object fields have no initializer and stay null until set.
        /// </summary>
        private LoginConsultaProcessos _ResultadoDoLogin = LoginConsultaProcessos.None;
        
        private MProcessoDoCliente _Processo;

        /// <summary>
        /// Null until assigned even when Processo is set, so both must be checked separately. Its
        /// own decimals in turn start at decimal.MinValue.
        /// </summary>
        private MProcessoValoresExpectativaAtualizados _ProcessoValoresExpectativaAtualizados;
        #endregion

        #region PROPRIEDADES
        
        /// <summary>
        /// ResultadoDoLogin
        /// </summary>
        public LoginConsultaProcessos ResultadoDoLogin { get { return _ResultadoDoLogin; } set { _ResultadoDoLogin = value; } }
        
        /// <summary>
        /// Processo
        /// </summary>
        public MProcessoDoCliente Processo { get { return _Processo; } set { _Processo = value; } }
                
        /// <summary>
        /// Valores de expectativa atualizados
        /// </summary>
        public MProcessoValoresExpectativaAtualizados ProcessoValoresExpectativaAtualizados { get { return _ProcessoValoresExpectativaAtualizados; } set { _ProcessoValoresExpectativaAtualizados = value; } }
        
        #endregion
    }
}
