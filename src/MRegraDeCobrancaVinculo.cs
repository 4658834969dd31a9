/*
 * Holds one TRegraDeCobrancaVinculo record: an identity key, cdRegraDeCobranca, three further
 * Int32 references (cdCliente, cdGrupoDeProcessosParaCobranca and cdProcesso) and an nrVinculo
 * value. Every Int32 starts at Int32.MinValue and nrVinculo at None until assigned, and Clone
 * returns a field-by-field copy of the whole record.
 */
namespace TORMETO.LawOffice.Messages
{    
    using System;
    using System.ComponentModel.DataAnnotations;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

    /// <summary>
    /// MRegraDeCobrancaVinculo
    /// </summary>
    [DefaultTableName("TRegraDeCobrancaVinculo")] 
    [Serializable]
    public class MRegraDeCobrancaVinculo : IMessage, ICloneable
    {
        #region ATRIBUTOS
        
        /// <summary>
        /// Marked both PrimaryKey and Identity, and stays Int32.MinValue on a new instance until a
        /// value is assigned.
        /// </summary>
        private Int32 _cdRegraDeCobrancaVinculo = Int32.MinValue;
        
        private Int32 _cdRegraDeCobranca = Int32.MinValue;
        
        private Int32 _cdCliente = Int32.MinValue;
        
        private Int32 _cdGrupoDeProcessosParaCobranca = Int32.MinValue;
        
        private Int32 _cdProcesso = Int32.MinValue;
        
        /// <summary>
        /// Starts at VinculoRegraDeCobranca.None, so an instance that never had it set still
        /// carries a defined value.
        /// </summary>
        private VinculoRegraDeCobranca _nrVinculo = VinculoRegraDeCobranca.None;
        

        #endregion

        #region PROPRIEDADES

        /// <summary>
        /// cdRegraDeCobrancaVinculo
        /// </summary>
        [PrimaryKey]
        [Identity]
        public Int32 cdRegraDeCobrancaVinculo { get { return _cdRegraDeCobrancaVinculo; } set { _cdRegraDeCobrancaVinculo = value; } }
        
        /// <summary>
        /// cdRegraDeCobranca
        /// </summary>
        public Int32 cdRegraDeCobranca { get { return _cdRegraDeCobranca; } set { _cdRegraDeCobranca = value; } }
        
        /// <summary>
        /// cdCliente
        /// </summary>
        public Int32 cdCliente { get { return _cdCliente; } set { _cdCliente = value; } }
        
        /// <summary>
        /// cdGrupoDeProcessosParaCobranca
        /// </summary>
        public Int32 cdGrupoDeProcessosParaCobranca { get { return _cdGrupoDeProcessosParaCobranca; } set { _cdGrupoDeProcessosParaCobranca = value; } }
        
        /// <summary>
        /// cdProcesso
        /// </summary>
        public Int32 cdProcesso { get { return _cdProcesso; } set { _cdProcesso = value; } }
        
        /// <summary>
        /// nrVinculo
        /// </summary>
        public VinculoRegraDeCobranca nrVinculo { get { return _nrVinculo; } set { _nrVinculo = value; } }

        #endregion
        
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone makes a shallow copy, with each field value copied into a new
            // instance, so changing the clone's Int32 properties leaves the source untouched. The
            // result is returned typed as object, so callers cast it back.
            return this.MemberwiseClone() as MRegraDeCobrancaVinculo;
        }        
    }
}    
