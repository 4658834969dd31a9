using System;
using TORMETO.LawOffice.Messages.WORD;

namespace TORMETO.LawOffice.Messages.Attributes
{
    /// <summary>
    /// Class with attributes used to determine how the bound class should be imported
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class WordTableAttribute : Attribute
    {
        /// <summary>
        /// Nesse caso o filtro específica o nome do dataset e o nome do shortname do campo
        /// Ex: "{05-Clientes}"
        /// </summary>
        public String dsTag { get; set; }
        /// <summary>
        /// Nome + endereço do datasource armazenado - normalmente será assim : 
        /// (01-Caso) Processo
        /// </summary>
        public String dsName { get; set; }
        /// <summary>
        /// Type of the parent table entity, if any.
        /// </summary>
        public Type ParentType { get; set; }
        public bool geraFiltro { get; set; }

        /// <summary>
        /// Note the name comes before the tag here, as in WordColumnAttribute.
        /// </summary>
        public WordTableAttribute(String name, String tag, Type parentType, bool GeraFiltro)
        {
            this.dsTag = tag;
            this.dsName = name;
            this.ParentType = parentType;
            this.geraFiltro = GeraFiltro;
        }

        public WordTableAttribute() { }
    }
}
