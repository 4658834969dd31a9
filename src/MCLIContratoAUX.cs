/*
 * Extends MCLIContrato with two string properties, revisores and regrasAtivas, each declared
 * through ColumnAttributes as string with a false flag.
 */
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    public class MCLIContratoAUX : MCLIContrato
    {
        [ColumnAttributes("revisores", typeof(string), false)]
        public string revisores { get; set; }

        [ColumnAttributes("regrasAtivas", typeof(string), false)]
        public string regrasAtivas { get; set; }

    }
}
