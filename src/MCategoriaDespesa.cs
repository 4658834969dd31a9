/*
 * Holds one expense category row for the TCategoriaDeDespesa table, tied to an account by an inner
 * join from its cdConta to MConta. nrConta and dsNomeConta are declared as data references to
 * MConta columns, and Despesas is marked NoAutoDataLayerFill.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	#region MCategoriaDespesa
	[Serializable]
	[DefaultTableName("TCategoriaDeDespesa")]
	[Join(typeof(MCategoriaDespesa), "cdConta", Framework.Data.JoinType.Inner, typeof(MConta), "cdConta")]
	public class MCategoriaDespesa : IMessage
	{
		#region Propriedades
		private int _cdCategoriaDeDespesa = int.MinValue;
		[PrimaryKey]
		[Identity]
		public int cdCategoriaDeDespesa
		{
			get { return _cdCategoriaDeDespesa; }
			set { _cdCategoriaDeDespesa = value; }
		}
		private int _cdEscritorio = int.MinValue;
		public int cdEscritorio
		{
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}
		string _dsGrupo;
		public string dsGrupo
		{
			get { return _dsGrupo; }
			set { _dsGrupo = value; }
		}

		private int _cdConta = int.MinValue;
		public int cdConta
		{
			get { return _cdConta; }
			set { _cdConta = value; }
		}

		private int _nrConta = int.MinValue;
		[DataReference(typeof(MConta), "nrConta")]
		public int nrConta
		{
			get { return _nrConta; }
			set { _nrConta = value; }
		}

		private string _dsNomeConta;
		[DataReference(typeof(MConta), "dsConta")]
		public string dsNomeConta
		{
			get { return _dsNomeConta; }
			set { _dsNomeConta = value; }
		}
		
		/// <summary>
		/// Built on each read from the two account fields. For example, nrConta 110 and dsNomeConta
		/// "Caixa" give "110 - Caixa". With neither set it yields "-2147483648 - ", because a null
		/// string concatenates as empty.
		/// </summary>
		[NoAutoDataLayerFill]
		public string dsNomeContaGrid
		{
			get { return _nrConta + " - " + _dsNomeConta; }
		}

		MDespesa[] _Despesas;
		[NoAutoDataLayerFill]
		public MDespesa[] Despesas
		{
			get { return _Despesas; }
			set { _Despesas = value; }
		}
		#endregion
	}
	#endregion
}
