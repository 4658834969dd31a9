/*
 * Describes one row of TSISPaginaDeAcessoCampo: a name, an ePaginaDeAcessoCampo value, an order,
 * and a cdPaginaDeAcessoCampoPai that points at another row, letting rows nest.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.SIS
{
    [DefaultTableName("TSISPaginaDeAcessoCampo")]
    public class MSISPaginaDeAcessoCampo : IMessage
    {
        /// <summary>
        /// These auto-properties have no initializers, so the constructor sets the same sentinels
        /// the field-backed messages use: Int32.MinValue for the codes and order, None for the
        /// enum, null for the name.
        /// </summary>
        public MSISPaginaDeAcessoCampo()
        {
            cdPaginaDeAcessoCampoPai = System.Int32.MinValue;
            nrPaginaDeAcessoCampo = ePaginaDeAcessoCampo.None;
            dsNome = null;
            cdPaginaDeAcessoCampo = System.Int32.MinValue;
            nrOrdem = System.Int32.MinValue;
        }

        /// <summary>
        /// Primary key without the Identity attribute that most keys in these messages carry.
        /// </summary>
        [PrimaryKeyAttribute]
        public int cdPaginaDeAcessoCampo
        {
            get;
            set;
        }
        public string dsNome
        {
            get;
            set;
        }
        public ePaginaDeAcessoCampo nrPaginaDeAcessoCampo
        {
            get;
            set;
        }
        public int cdPaginaDeAcessoCampoPai
        {
            get;
            set;
        }
        public int nrOrdem
        {
            get;
            set;
        }
    }
}
