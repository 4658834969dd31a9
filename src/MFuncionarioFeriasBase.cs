/*
 * Declares the columns of TFuncionarioFerias as fields with property wrappers and no logic. Codes
 * and counts start at int.MinValue, dates at DateTime.MinValue, dsMotivo at an empty string and
 * TemAnexo at false.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{


	/// <summary> 
	/// Implementa a mensagem MFuncionarioFeriasBase
	/// </summary>
	/// <remarks>
	/// Retrato da tabela TFuncionarioFerias
	/// </remarks>
	[Serializable]
	[DefaultTableName("TFuncionarioFerias")]
	
	public partial class MFuncionarioFeriasBase : IMessage
	{
		private int _cdFuncionarioFerias=int.MinValue;
		private int _cdFuncionarioTransacao=int.MinValue;
		private bool _TemAnexo = false;
		private int _cdFuncionario=int.MinValue;
		private DateTime _dtInicioDescanso=DateTime.MinValue;
		private DateTime _dtFinalDescanso=DateTime.MinValue;
		/// <summary>
		/// qtDiasDescanso is stored separately from dtInicioDescanso and dtFinalDescanso, and
		/// nothing here recomputes it when the dates change.
		/// </summary>
		private int _qtDiasDescanso=int.MinValue;
		private string _dsMotivo=string.Empty;
		private DateTime _dtLancamento=DateTime.MinValue;
		/// <summary>
		/// Both balances start at int.MinValue and are plain stored values. No code here relates
		/// them to each other or to qtDiasDescanso.
		/// </summary>
		private int _qtSaldoAnterior=int.MinValue;
		private int _qtSaldoAtual=int.MinValue;

		[PrimaryKey]
		[Identity]
		public int cdFuncionarioFerias
		{
			get{return _cdFuncionarioFerias;}
			set{_cdFuncionarioFerias = value;}
		}		
		public int cdFuncionarioTransacao
		{
			get{return _cdFuncionarioTransacao;}
			set{_cdFuncionarioTransacao = value;}
		}
        /// <summary>
        /// TemAnexo is the only property in this class that carries NoAutoDataLayerFill.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool TemAnexo
        {
            get
            {
                return _TemAnexo;
            }
            set
            {
                _TemAnexo = value;
            }
        }
		public int cdFuncionario
		{
			get{return _cdFuncionario;}
			set{_cdFuncionario = value;}
		}		
		public DateTime dtInicioDescanso
		{
			get{return _dtInicioDescanso;}
			set{_dtInicioDescanso = value;}
		}		
		public DateTime dtFinalDescanso
		{
			get{return _dtFinalDescanso;}
			set{_dtFinalDescanso = value;}
		}		
		public int qtDiasDescanso
		{
			get{return _qtDiasDescanso;}
			set{_qtDiasDescanso = value;}
		}		
		public string dsMotivo
		{
			get{return _dsMotivo;}
			set{_dsMotivo = value;}
		}		
		public DateTime dtLancamento
		{
			get{return _dtLancamento;}
			set{_dtLancamento = value;}
		}
        public int qtSaldoAnterior
        {
			get{return _qtSaldoAnterior;}
			set{_qtSaldoAnterior = value;}
        }
        public int qtSaldoAtual
        {
			get{return _qtSaldoAtual;}
			set{_qtSaldoAtual = value;}
		}
	}
}
