/*
 * Declares the columns of TFuncionarioAusencia as fields with property wrappers and no logic. The
 * ints start at int.MinValue and the dates at DateTime.MinValue. dsMotivo starts as an empty
 * string, so a fresh message holds no null reason unless null is assigned.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages
{



	/// <summary> 
	/// Implementa a mensagem MFuncionarioAusenciaBase
	/// </summary>
	/// <remarks>
	/// Retrato da tabela TFuncionarioAusencia
	/// </remarks>
	[Serializable]
	[DefaultTableName("TFuncionarioAusencia")]
	
	public partial class MFuncionarioAusenciaBase : IMessage
	{
		private int _cdFuncionarioAusencia=int.MinValue;
		private int _cdFuncionarioTransacao=int.MinValue;
		private int _cdFuncionario=int.MinValue;
		private DateTime _dtInicioAusencia=DateTime.MinValue;
		private DateTime _dtFinalAusencia=DateTime.MinValue;
		/// <summary>
		/// qtDiasAusencia is stored exactly as given, and nothing here derives it from
		/// dtInicioAusencia and dtFinalAusencia. A caller who changes the dates must keep the count
		/// in step.
		/// </summary>
		private int _qtDiasAusencia=int.MinValue;
		private string _dsMotivo=string.Empty;
		private bool _TemAnexo = false;
		private DateTime _dtLancamento=DateTime.MinValue;
		private int _cdGEDControle=int.MinValue;

		[PrimaryKey]
		[Identity]
		public int cdFuncionarioAusencia
		{
			get{return _cdFuncionarioAusencia;}
			set{_cdFuncionarioAusencia = value;}
		}		
		public int cdFuncionarioTransacao
		{
			get{return _cdFuncionarioTransacao;}
			set{_cdFuncionarioTransacao = value;}
		}		
		public int cdFuncionario
		{
			get{return _cdFuncionario;}
			set{_cdFuncionario = value;}
		}		
		public DateTime dtInicioAusencia
		{
			get{return _dtInicioAusencia;}
			set{_dtInicioAusencia = value;}
		}		
		public DateTime dtFinalAusencia
		{
			get{return _dtFinalAusencia;}
			set{_dtFinalAusencia = value;}
		}		
		public int qtDiasAusencia
		{
			get{return _qtDiasAusencia;}
			set{_qtDiasAusencia = value;}
		}		
		public string dsMotivo
		{
			get{return _dsMotivo;}
			set{_dsMotivo = value;}
		}
        /// <summary>
        /// TemAnexo is the only property in this class with NoAutoDataLayerFill, and it starts as
        /// false.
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
                _TemAnexo  = value;
            }
        }

	    public DateTime dtLancamento
	    {
	        get { return _dtLancamento; }
	        set { _dtLancamento = value; }
	    }

	    /// <summary>
	    /// cdGEDControle starts at int.MinValue, so a value of 0 is a real assigned code, not the
	    /// unset value.
	    /// </summary>
	    public int cdGEDControle
	    {
	        get { return _cdGEDControle; }
	        set { _cdGEDControle = value; }
	    }
	}
}
