/*
 * Reads rows of TFuncionario keyed by cdFuncionario, together with two values from other tables. A
 * category name comes from MCategoria through an inner join on cdCategoria. A vlCusto value comes
 * from MGERFuncionarioVerbasRHBase through a left join on cdFuncionario. inAtivo is derived from
 * dtDemissao on each read rather than stored.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.GER
{

    /// <summary>
    /// Descrição resumida de MGERFuncionarioComCusto
    /// </summary>
    [Serializable]
    [DefaultTableName("TFuncionario")]
    [Join(typeof(MFuncionarioBase), "cdCategoria", JoinType.inner, typeof(MCategoria), "cdCategoria")]
    [Join(typeof(MGERFuncionarioComCusto), "cdFuncionario", JoinType.left, typeof(MGERFuncionarioVerbasRHBase), "cdFuncionario")]
    public class MGERFuncionarioComCusto : IMessage
    {

	/// <summary>
	/// Construtor de MGERFuncionarioComCusto
	/// </summary>
	public MGERFuncionarioComCusto()
	{
	}
        /// <summary>
        /// The MinValue initialisers act as "not set" markers. inAtivo relies on _dtDemissao
        /// keeping DateTime.MinValue until a date is assigned.
        /// </summary>
        private Decimal _vlCusto = Decimal.MinValue;
        private DateTime _dtDemissao = DateTime.MinValue;
        private DateTime _dtAdmissao = DateTime.MinValue;
        private Int32 _cdFuncionario = Int32.MinValue;
        private string _dsCategoria = null;
        private string _dsNome = null;
        [PrimaryKey]
        [Identity]
        public Int32 cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public DateTime dtDemissao
        {
            get { return _dtDemissao; }
            set { _dtDemissao = value; }
        }

        public DateTime dtAdmissao
        {
            get { return _dtAdmissao; }
            set { _dtAdmissao = value; }
        }

        public string dsNome 
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        [DataReference(typeof(MCategoria), "dsNome")]
        public string dsCategoria 
        {
            get { return _dsCategoria; }
            set { _dsCategoria = value; }
        }

        /// <summary>
        /// Read from MGERFuncionarioVerbasRHBase's vlCusto column through the join on
        /// cdFuncionario, not stored in TFuncionario.
        /// </summary>
        [DataReference(typeof(MGERFuncionarioVerbasRHBase), "vlCusto")]
        public Decimal vlCusto
        {
            get { return _vlCusto; }
            set { _vlCusto = value; }
        }

        /// <summary>
        /// True only while dtDemissao equals DateTime.MinValue. A new instance, or one whose
        /// dtDemissao was never assigned, counts as active; assigning any other date makes it
        /// false.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inAtivo
        {
            get
            {
                return dtDemissao == DateTime.MinValue;
            }
        } 
    }
}
