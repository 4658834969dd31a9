using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Links one staff member to one account. The two ids form the composite key, so each pair can
    /// appear in only one row.
    /// </summary>
    [Serializable, DefaultTableName("TMONContaFinanceiraFuncionario")]
    [XmlInclude(typeof(MFuncionarioBase))]
	public class MMONContaFinanceiraFuncionario:IMessage
	{
		#region Attributes

		private Int32 _cdFuncionario = Int32.MinValue;
		private Int32 _cdContaFinanceira = Int32.MinValue;
		/// <summary>
		/// The approval limit of this staff member on this account. MinValue means no limit has
		/// been recorded.
		/// </summary>
		private Decimal _vlAlcada = Decimal.MinValue;

		#endregion
		#region Properties

		/// <summary>
		/// Chave primária do funcionário.
		/// A chave está também como chave primária da tabela, e propriedade amarrada
		/// ao relacionamento do BD.
		/// </summary>
		[PrimaryKey]
		public Int32 cdFuncionario
		{
			get {
				return _cdFuncionario;
			}
			set {
				_cdFuncionario = value;
			}
		}

		/// <summary>
		/// Chave primária da Conta-Corrente.
		/// A chave está também como chave primária da tabela, e propriedade amarrada
		/// ao relacionamento do BD.
		/// </summary>
		[PrimaryKey]
		public Int32 cdContaFinanceira
		{
			get {
				return _cdContaFinanceira;
			}
			set {
				_cdContaFinanceira = value;
			}
		}

		/// <summary>
		/// Alçada do funcionário na conta
		/// </summary>
		public Decimal vlAlcada
		{
			get {
				return _vlAlcada;
			}
			set {
				_vlAlcada = value;
			}
		}

		#endregion

		public MMONContaFinanceiraFuncionario()
		{
		}
	}
}
