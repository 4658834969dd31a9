/*
 * Row type for TNFEErro holding an error text linked to another record by cdFaturamentoNota. Both
 * codes start at int.MinValue rather than 0.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.NFE
{
    [DefaultTableNameAttribute("TNFEErro")]
    public class MNFEErro : IMessage
    {
        private int _cdErro = int.MinValue;
        private int _cdFaturamentoNota = int.MinValue;
        private string _dsErro;

        /// <summary>
        /// Marked key and identity. Until it is set, int.MinValue marks an instance with no code
        /// assigned.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdErro
        {
            get { return _cdErro; }
            set { _cdErro = value; }
        }
        public string dsErro
        {
            get { return _dsErro; }
            set { _dsErro = value; }
        }

        public int cdFaturamentoNota
        {
            get { return _cdFaturamentoNota; }
            set { _cdFaturamentoNota = value; }
        }
    }
}
