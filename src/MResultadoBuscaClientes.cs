/*
 * Holds one result row: a PrimaryKey idBusca without Identity, name and text fields, a
 * TipoResultadoDeBuscaClientes and a SituacaoDeCliente. No DefaultTableName attribute is declared.
 * Strings start null, enums at None and idBusca at Int32.MinValue.
 */
namespace TORMETO.LawOffice.Messages
{    
    using System;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

    /// <summary>
    /// MResultadoBuscaClientes
    /// </summary>
    [Serializable]
    public class MResultadoBuscaClientes : IMessage
    {
        #region ATRIBUTOS
        
        /// <summary>
        /// Marked PrimaryKey but not Identity, unlike the table-mapped records beside it.
        /// </summary>
        private Int32 _idBusca = Int32.MinValue;
        
        private string _nomeBusca = null;
        
        /// <summary>
        /// None until assigned, as is _nrSituacao.
        /// </summary>
        private TipoResultadoDeBuscaClientes _oqueBusca = TipoResultadoDeBuscaClientes.None;
        
        private string _comoBusca = null;
        
        /// <summary>
        /// Plain string, null until set; nothing here checks or formats it.
        /// </summary>
        private string _CPFCNPJ = null;
        
        private SituacaoDeCliente _nrSituacao = SituacaoDeCliente.None;
        

        #endregion

        #region PROPRIEDADES
        
        /// <summary>
        /// idBusca
        /// </summary>
        [PrimaryKey]
        public Int32 idBusca { get { return _idBusca; } set { _idBusca = value; } }
        
        /// <summary>
        /// nomeBusca
        /// </summary>
        public string nomeBusca { get { return _nomeBusca; } set { _nomeBusca = value; } }
        
        /// <summary>
        /// oqueBusca
        /// </summary>
        public TipoResultadoDeBuscaClientes oqueBusca { get { return _oqueBusca; } set { _oqueBusca = value; } }
        
        /// <summary>
        /// comoBusca
        /// </summary>
        public string comoBusca { get { return _comoBusca; } set { _comoBusca = value; } }
        
        /// <summary>
        /// CPFCNPJ
        /// </summary>
        public string CPFCNPJ { get { return _CPFCNPJ; } set { _CPFCNPJ = value; } }
        
        /// <summary>
        /// nrSituacao
        /// </summary>
        public SituacaoDeCliente nrSituacao { get { return _nrSituacao; } set { _nrSituacao = value; } }

        #endregion
    }
}    
