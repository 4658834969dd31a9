/*
 * Holds one row with a PrimaryKey idBusca, two name strings and a TextoBusca string. It has the
 * same idBusca key shape as MResultadoBuscaClientes but no enum fields and no table name.
 */
namespace TORMETO.LawOffice.Messages
{    
    using System;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

    /// <summary>
    /// MResultadoListaClientes
    /// </summary>
    [Serializable]
    public class MResultadoListaClientes : IMessage
    {
        #region ATRIBUTOS
        
        /// <summary>
        /// Marked PrimaryKey without Identity, and Int32.MinValue until assigned.
        /// </summary>
        private Int32 _idBusca = Int32.MinValue;
        
        private string _dsNomeCliente = null;
        
        private string _dsNomeGrupo = null;
        
        /// <summary>
        /// Null until set; the class does nothing with it beyond storing it.
        /// </summary>
        private string _TextoBusca = null;
        

        #endregion

        #region PROPRIEDADES
        
        /// <summary>
        /// idBusca
        /// </summary>
        [PrimaryKey]
        public Int32 idBusca { get { return _idBusca; } set { _idBusca = value; } }
        
        /// <summary>
        /// dsNomeCliente
        /// </summary>
        public string dsNomeCliente { get { return _dsNomeCliente; } set { _dsNomeCliente = value; } }
        
        /// <summary>
        /// dsNomeGrupo
        /// </summary>
        public string dsNomeGrupo { get { return _dsNomeGrupo; } set { _dsNomeGrupo = value; } }
        
        /// <summary>
        /// TextoBusca
        /// </summary>
        public string TextoBusca { get { return _TextoBusca; } set { _TextoBusca = value; } }

        #endregion
    }
}    
