/*
 * Groups one client's identity with an array of MResultadoBuscaDeProcessosDadosProcesso, each of
 * which in turn holds MResultadoBuscaDeProcessosDadosAnexo entries, forming a three-level result
 * tree. idCliente has no PrimaryKey mark here.
 */
namespace TORMETO.LawOffice.Messages
{    
    using System;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

    /// <summary>
    /// MResultadoBuscaDeProcessosDadosCliente
    /// </summary>
    [Serializable]
    public class MResultadoBuscaDeProcessosDadosCliente : IMessage
    {
        #region ATRIBUTOS
        
        private Int32 _idCliente = Int32.MinValue;

        private string _nomeCliente = null;
        
        /// <summary>
        /// Null until set; no format is applied to it here.
        /// </summary>
        private string _CPFCNPJCliente = null;

        /// <summary>
        /// Null until assigned. A foreach over it while unset throws, so check for null first.
        /// </summary>
        private MResultadoBuscaDeProcessosDadosProcesso[] _dadosProcesso = null;

        #endregion

        #region PROPRIEDADES
        
        /// <summary>
        /// idCliente
        /// </summary>
        public Int32 idCliente { get { return _idCliente; } set { _idCliente = value; } }
        
        /// <summary>
        /// nomeCliente
        /// </summary>
        public string nomeCliente { get { return _nomeCliente; } set { _nomeCliente = value; } }
        
        /// <summary>
        /// CPFCNPJCliente
        /// </summary>
        public string CPFCNPJCliente { get { return _CPFCNPJCliente; } set { _CPFCNPJCliente = value; } }
        
        /// <summary>
        /// dadosProcesso
        /// </summary>
        [NoAutoDataLayerFill]
        public MResultadoBuscaDeProcessosDadosProcesso[] dadosProcesso { get { return _dadosProcesso; } set { _dadosProcesso = value; } }
        
        #endregion
    }
}    
