/*
 * Reads TRegistroFechamentoPlanilhaHoras, the table MRegistroFechamentoPlanilhaHoras maps, but
 * keeps only the closing key, employee, value and currency. The employee name and access account
 * come through the LeftOuter employee joins. Unlike that class, it marks
 * cdFechamentoPlanilhaHoras, not the row key, as PrimaryKey and Identity, and carries no process
 * or client data.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
	[DefaultTableName( "TRegistroFechamentoPlanilhaHoras" )]
	[Join( typeof( MRegistroFechamentoPlanilhaHorasGroup ),
        "cdFuncionario", JoinType.LeftOuter,
        typeof( MFuncionarioBase ), "cdFuncionario" )]
    [Join(typeof(MFuncionarioBase),
        "cdFuncionario", JoinType.LeftOuter,
        typeof(MContaDeAcesso), "cdFuncionario")]
    public class MRegistroFechamentoPlanilhaHorasGroup : IMessage
	{
        /// <summary>
        /// Backing fields for the two DataReference properties filled from MFuncionarioBase.
        /// </summary>
        protected string _dsContaDeAcesso;
        protected string _dsNomeFuncionario;
        
        private int _cdFechamentoPlanilhaHoras = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        /// <summary>
        /// -1 marks an unset value; no text property here formats it, unlike the detail class.
        /// </summary>
        private decimal _vlValor = -1;
        private Moeda _nrMoeda = Moeda.Real;

        /// <summary>
        /// Key and identity in this type, where the detail type treats it as an ordinary column.
        /// </summary>
        [PrimaryKey, Identity]
        public int cdFechamentoPlanilhaHoras
        {
            get { return _cdFechamentoPlanilhaHoras; }
            set { _cdFechamentoPlanilhaHoras = value; }
        }
        public decimal vlValor
        {
            get { return _vlValor; }
            set { _vlValor = value; }
        }
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsNomeFuncionario
        {
            get { return _dsNomeFuncionario; }
            set { _dsNomeFuncionario = value; }
        }
        [DataReference(typeof(MFuncionarioBase), "dsContaDeAcesso")]
        public string dsContaDeAcesso
        {
            get { return _dsContaDeAcesso; }
            set { _dsContaDeAcesso = value; }
        }
        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }
        [NoAutoDataLayerFill()]
        public string nrMoedaText
        {
            // Passes the enum type and the currency's member name to BindListObject.Translate;
            // Moeda.Real is the default.
            get { return BindListObject.Translate(typeof(Moeda), _nrMoeda.ToString()); }
        }
	}
}
