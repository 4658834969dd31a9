/*
 * Row type bound to VMONCategoriaLancamento. The constructor starts cdCategoriaLancamento at
 * int.MinValue rather than 0, so an unassigned code can be told apart from a real 0.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.MOM
{
    [DefaultTableName("VMONCategoriaLancamento")]
    public class MVMONCategoriaLancamento : IMessage
    {
        public MVMONCategoriaLancamento()
        {
            this.cdCategoriaLancamento = int.MinValue;
        }
        public int cdCategoriaLancamento { get; set; }
        public string dsCategoriaLancamento { get; set; }
    }
}
