/*
 * Holds one category text row: its own identity key, a language key, a launch category key, a
 * default text and a language description. The class attributes name TDESCategoriaTexto and
 * declare a left join from cdIdioma to MIdioma. The DataReference on dsIdioma points at MIdioma's
 * dsIdioma, so the description comes from that joined type rather than from this class's own
 * columns.
 */
using System;
using System.Linq;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TDESCategoriaTexto")]
    [Join(typeof(MDESCategoriaTexto), "cdIdioma", JoinType.LeftJoin, typeof(MIdioma), "cdIdioma")]
    public class MDESCategoriaTexto : IMessage
    {
        /// <summary>
        /// Integer keys start at Int32.MinValue rather than 0, so a key that was never assigned can
        /// be told apart from a real zero.
        /// </summary>
        private Int32 _cdCategoriaTexto = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public Int32 cdCategoriaTexto
        {
            get { return _cdCategoriaTexto; }
            set { _cdCategoriaTexto = value; }
        }

        private Int32 _cdIdioma = Int32.MinValue;
        public Int32 cdIdioma
        {
            get { return _cdIdioma; }
            set { _cdIdioma = value; }
        }

        private Int32 _cdCategoriaLancamento = Int32.MinValue;
        public Int32 cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        private string _dsTextoPadrao;
        public string dsTextoPadrao
        {
            get { return _dsTextoPadrao; }
            set { _dsTextoPadrao = value; }
        }

        private string _dsIdioma;
        [DataReference(typeof(MIdioma), "dsIdioma")]
        public string dsIdioma
        {
            get { return _dsIdioma; }
            set { _dsIdioma = value; }
        }
    }
}
