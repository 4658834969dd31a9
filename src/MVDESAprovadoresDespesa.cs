/*
 * Extends an expense row with two employee names. cdFuncionarioIndicado is declared as a left
 * outer join to MFuncionarioSimplesBase and cdFuncionarioFavorecido to _MFuncionarioBase, each
 * matched on cdFuncionario. Each joined type supplies its dsNome through a DataReference property.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{


    /// <summary>
    /// The two keys join against different employee types, so each name may come from a different
    /// table.
    /// </summary>
    [JoinAttribute(typeof(MVDESAprovadoresDespesa), "cdFuncionarioIndicado", JoinType.LeftOuter, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
    [JoinAttribute(typeof(MVDESAprovadoresDespesa), "cdFuncionarioFavorecido", JoinType.LeftOuter, typeof(_MFuncionarioBase), "cdFuncionario")]
    [Serializable()]
    public class MVDESAprovadoresDespesa : MVDESAprovadoresDespesaBase
    {
        /// <summary>
        /// DataReference para MFuncionarioSimplesBase campo dsNome
        /// </summary>
        [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsFuncionarioIndicado
        {
            get; set;
        }

        /// <summary>
        /// DataReference para _MFuncionarioBase campo dsNome
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionarioFavorecido
        {
            get; set;
        }

    }
}
