/*
 * Carries two updated decimal amounts as a plain message. Unlike most messages beside it, it has
 * no table-name or Serializable attribute. RetornaProcesso holds one of these next to the process
 * it returns.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

namespace TORMETO.LawOffice.Messages
{
    public class MProcessoValoresExpectativaAtualizados : IMessage
    {
        #region ATRIBUTOS
        
        /// <summary>
        /// Stays decimal.MinValue until set, so a zero amount and an unset one differ.
        /// </summary>
        private decimal _vlValorPrevistoAtualizado = decimal.MinValue;

        private decimal _vlValorContigenciadoAtualizado = decimal.MinValue;
      
        
        #endregion

        #region PROPRIEDADES
        
        /// <summary>
        /// vlValorPrevistoAtualizado
        /// </summary>
        public decimal vlValorPrevistoAtualizado { get { return _vlValorPrevistoAtualizado; } set { _vlValorPrevistoAtualizado = value; } }

        /// <summary>
        /// vlValorContigenciadoAtualizado
        /// </summary>
        public decimal vlValorContigenciadoAtualizado { get { return _vlValorContigenciadoAtualizado; } set { _vlValorContigenciadoAtualizado = value; } }
        
        #endregion
    }
}
