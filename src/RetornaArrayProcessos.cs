/*
 * Carries a LoginConsultaProcessos result with an MProcessoDoCliente array and two Int32 counts.
 * Nothing here keeps the counts in step with the array.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

namespace TORMETO.LawOffice.Messages
{
    public class RetornaArrayProcessos : IMessage
    {
        #region ATRIBUTOS
        
        private LoginConsultaProcessos _ResultadoDoLogin = LoginConsultaProcessos.None;
        
        /// <summary>
        /// Null until assigned, so a reply built without processes carries null rather than an
        /// empty array.
        /// </summary>
        private MProcessoDoCliente[] _Processos = null;
        
        /// <summary>
        /// Both counts start at 0 rather than Int32.MinValue, so an unset count cannot be told
        /// apart from a real zero.
        /// </summary>
        private Int32 _qtdeProcessosLocalizados = 0;
        
        private Int32 _qtdePaginas = 0;
        
        #endregion

        #region PROPRIEDADES
        
        /// <summary>
        /// ResultadoDoLogin
        /// </summary>
        public LoginConsultaProcessos ResultadoDoLogin { get { return _ResultadoDoLogin; } set { _ResultadoDoLogin = value; } }
        
        /// <summary>
        /// Processos
        /// </summary>
        public MProcessoDoCliente[] Processos { get { return _Processos; } set { _Processos = value; } }
        
        /// <summary>
        /// QtdeProcessosLocalizados
        /// </summary>
        public Int32 QtdeProcessosLocalizados { get { return _qtdeProcessosLocalizados; } set { _qtdeProcessosLocalizados = value; } }
        
        /// <summary>
        /// QtdePaginas
        /// </summary>
        public Int32 QtdePaginas { get { return _qtdePaginas; } set { _qtdePaginas = value; } }
        
        #endregion
    }
}
