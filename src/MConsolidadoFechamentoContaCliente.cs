/*
 * Holds a client-level closing row from TRegistroFechamentoContaCliente, the same table
 * MRegistroFechamentoContaCliente maps, keeping only client, value, currency and closing key. The
 * client name comes through a LeftOuter join to MCliente, and the group name through MCliente's
 * Inner join to MGrupo, both filled by DataReference properties. vlValorText and nrMoedaText have
 * no setter and build display text from the stored value and currency.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName( "TRegistroFechamentoContaCliente" )]
	[Join(typeof(MConsolidadoFechamentoContaCliente),
            "cdCliente", JoinType.LeftOuter,
            typeof(MCliente), "cdCliente")]
    [Join(typeof(MCliente), 
            "cdGrupo", JoinType.Inner, 
            typeof(MGrupo), "cdGrupo")]
	public class MConsolidadoFechamentoContaCliente : IMessage
	{
		private int _cdCliente = int.MinValue;
		private string _dsNomeCliente;
		private string _dsNomeGrupoCliente;
        /// <summary>
        /// -1 marks an unset amount, and vlValorText formats whatever is stored, so an unset row
        /// shows -1.00.
        /// </summary>
        private decimal _vlValor = -1;
        private Moeda _nrMoeda = Moeda.Real;

        private int _cdFechamentoContaCliente = int.MinValue;

		public int cdCliente
		{
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}
        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }
        [DataReference(typeof(MGrupo), "dsGrupo")]
        public string dsNomeGrupoCliente
        {
            get { return _dsNomeGrupoCliente; }
            set { _dsNomeGrupoCliente = value; }
        }
        public decimal vlValor
        {
            get { return _vlValor; }
            set { _vlValor = value; }
        }
        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }
        [NoAutoDataLayerFill()]
        public string vlValorText
        {
            // Only DolarAmericano gets "US$ "; every other currency gets "R$ ". The amount has two
            // decimals and thousands grouping with current-culture separators, e.g. 1234.5 gives
            // 1,234.50 where commas group.
            get { return ( _nrMoeda == Moeda.DolarAmericano ) ? "US$ " + _vlValor.ToString("#,##0.00") : "R$ " + _vlValor.ToString("#,##0.00"); }
        }
        [NoAutoDataLayerFill()]
        public string nrMoedaText
        {
            get { return BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString()); }
        }
        public int cdFechamentoContaCliente
        {
            get { return _cdFechamentoContaCliente; }
            set { _cdFechamentoContaCliente = value; }
        }
	}
}
