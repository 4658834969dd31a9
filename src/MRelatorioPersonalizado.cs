/*
 * Holds one TRelatorioPersonalizado record and the data attached to it. The Join attribute pairs
 * cdAutor with cdFuncionario of MFuncionarioSimplesBase, and dsNomeFuncionario is declared as a
 * DataReference to that type's dsNome. The usuarios array of MRelatorioPersonalizadoUsuario and
 * the read-only ObjetoExportacao are marked NoAutoDataLayerFill. ObjetoExportacao is rebuilt from
 * the XML text kept in dnObjetoExportacao whenever it is read.
 */
namespace TORMETO.LawOffice.Messages
{    
    using System;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 
    using TORMETO.LawOffice.Messages.BI;

    /// <summary>
    /// MRelatorioPersonalizado
    /// </summary>
    [DefaultTableName("TRelatorioPersonalizado")] 
    [Join(typeof(MRelatorioPersonalizado), "cdAutor", JoinType.InnerJoin,
         typeof(MFuncionarioSimplesBase), "cdFuncionario")]
    [Serializable]
    public class MRelatorioPersonalizado : IMessage
    {
        #region ATRIBUTOS
        
        private Int32 _cdRelatorioPersonalizado = Int32.MinValue;
        
        private string _dsNome = null;
        
        private string _dsAssunto = null;
        
        private string _dsDescricao = null;
        
        private Int32 _cdEscritorio = Int32.MinValue;
        
        /// <summary>
        /// Join key, paired with cdFuncionario of MFuncionarioSimplesBase by the class-level Join
        /// attribute.
        /// </summary>
        private Int32 _cdAutor = Int32.MinValue;
        
        /// <summary>
        /// Declared as a DataReference to MFuncionarioSimplesBase.dsNome, and null until filled or
        /// assigned.
        /// </summary>
        private string _dsNomeFuncionario = null;
        
        private Boolean _inPublico = false;
        
        /// <summary>
        /// Null, not an empty array, until assigned, so code reading usuarios must handle null.
        /// </summary>
        private MRelatorioPersonalizadoUsuario[] _usuarios = null;
        
        /// <summary>
        /// XML text of an MRelatorioExportacaoProcesso. It is the only storage behind
        /// ObjetoExportacao, which has no setter, so this string must be replaced to change the
        /// export object.
        /// </summary>
        private string _dnObjetoExportacao = null;
        

        #endregion

        #region PROPRIEDADES

        /// <summary>
        /// cdRelatorioPersonalizado
        /// </summary>
        [PrimaryKey]
        [Identity]
        public Int32 cdRelatorioPersonalizado { get { return _cdRelatorioPersonalizado; } set { _cdRelatorioPersonalizado = value; } }
        
        /// <summary>
        /// dsNome
        /// </summary>
        public string dsNome { get { return _dsNome; } set { _dsNome = value; } }
        
        /// <summary>
        /// dsAssunto
        /// </summary>
        public string dsAssunto { get { return _dsAssunto; } set { _dsAssunto = value; } }
        
        /// <summary>
        /// dsDescricao
        /// </summary>
        public string dsDescricao { get { return _dsDescricao; } set { _dsDescricao = value; } }
        
        /// <summary>
        /// cdEscritorio
        /// </summary>
        public Int32 cdEscritorio { get { return _cdEscritorio; } set { _cdEscritorio = value; } }
        
        /// <summary>
        /// cdAutor
        /// </summary>
        public Int32 cdAutor { get { return _cdAutor; } set { _cdAutor = value; } }
        
        /// <summary>
        /// dsNomeFuncionario
        /// </summary>
        [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsNomeFuncionario { get { return _dsNomeFuncionario; } set { _dsNomeFuncionario = value; } }
        
        /// <summary>
        /// inPublico
        /// </summary>
        public Boolean inPublico { get { return _inPublico; } set { _inPublico = value; } }
        
        /// <summary>
        /// usuarios
        /// </summary>
        [NoAutoDataLayerFill]
        public MRelatorioPersonalizadoUsuario[] usuarios { get { return _usuarios; } set { _usuarios = value; } }
        
        /// <summary>
        /// dnObjetoExportacao
        /// </summary>
        public string dnObjetoExportacao { get { return _dnObjetoExportacao; } set { _dnObjetoExportacao = value; } }
        
        /// <summary>
        /// ObjetoExportacao
        /// </summary>
        [NoAutoDataLayerFill]
        public MRelatorioExportacaoProcesso ObjetoExportacao
        {
            // Deserializes on every read and this getter stores nothing, so edits made to a
            // returned object are not kept unless it is serialized back into dnObjetoExportacao.
            get
            {
                // Only a null string short-circuits to null. Any other text, including an empty
                // string, goes to MessageHelper.XMLDesserialize.
                if (this.dnObjetoExportacao!=null)
                    return MessageHelper.XMLDesserialize<MRelatorioExportacaoProcesso>(this.dnObjetoExportacao);
                else
                    return null;
            }
        }

        #endregion
    }
}    
