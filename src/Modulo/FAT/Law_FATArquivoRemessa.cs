/*
 * Holds three data messages that the AutoDataLayer ties to tables through
 * DefaultTableNameAttribute: a record of a generated remittance file, a row pairing a
 * billing-installment key with a file key, and a per-bank remittance sequence number. The pairing
 * class carries only the two keys, so it links rows by key alone, and nothing here checks that
 * either key exists. None of the classes has logic beyond property access.
 */
namespace TORMETO.LawOffice.Messages.Modulo.FAT {

	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
	using TORMETO.Framework;
using System;
	

	[Serializable]
	[DefaultTableNameAttribute("TFATArquivoRemessa")]
	public class MFATArquivoRemessa : IMessage {
		#region Instantiating variables
		private int _cdArquivoRemessa;
		private string _dsNome;
		private DateTime _dtCriacao;
		private string _dsFuncionario;
		private int _cdFuncionario;
		private string _dsBancoComNumeroDeOndeFoiGerado;
		private string _nrBanco;
		#endregion

		public string nrBanco {
			get { return _nrBanco; }
			set { _nrBanco = value; }
		}
		public string dsBancoComNumeroDeOndeFoiGerado {
			get { return _dsBancoComNumeroDeOndeFoiGerado; }	
			set { _dsBancoComNumeroDeOndeFoiGerado = value; }
		}
		public int cdFuncionario {
			get { return _cdFuncionario; }	
			set { _cdFuncionario = value; }
		}
		public string dsFuncionario {
			get { return _dsFuncionario; }	
			set { _dsFuncionario = value; }
		}
		public DateTime dtCriacao {
			get { return _dtCriacao; }	
			set { _dtCriacao = value; }
		}
		public string dsNome {
			get { return _dsNome; }	
			set { _dsNome = value; }
		}
		/// <summary>
		/// Primary key flagged as identity for the AutoDataLayer. The backing field has no
		/// initializer, so a new instance reports 0 here, unlike the Int32.MinValue defaults of
		/// MFATInfoBancoParaRemessa.
		/// </summary>
		[PrimaryKeyAttribute()]
		[IdentityAttribute()]
		public int cdArquivoRemessa {
			get { return _cdArquivoRemessa; }
			set { _cdArquivoRemessa = value; }
		}
	}

	[Serializable]
	[DefaultTableNameAttribute("TFATFaturamentoParcelasArquivoRemessa")]
	public class MFATFaturamentoParcelasArquivoRemessa : IMessage {
		#region Instantiating variables
		private int _cdFaturamentoParcelas;
		private int _cdArquivoRemessa;
		#endregion

		public int cdArquivoRemessa {
			get { return _cdArquivoRemessa; }
			set { _cdArquivoRemessa = value; }
		}

		public int cdFaturamentoParcelas {
			get { return _cdFaturamentoParcelas; }
			set { _cdFaturamentoParcelas = value; }
		}

	}

	[Serializable]
	[DefaultTableNameAttribute("TFATInfoBancoParaRemessa")]
	public class MFATInfoBancoParaRemessa : IMessage {
		#region Atributos
		/// <summary>
		/// Both fields start at Int32.MinValue, so a value that was never assigned can be told
		/// apart from a real 0 by comparing with Int32.MinValue.
		/// </summary>
		private int _cdBanco = Int32.MinValue;
		private int _nrSequencialRemessa = Int32.MinValue;
		#endregion

		#region Propriedades
		public int nrSequencialRemessa {
			get { return _nrSequencialRemessa; }
			set { _nrSequencialRemessa = value; }
		}

		public int cdBanco {
			get { return _cdBanco; }
			set { _cdBanco = value; }
		}
		#endregion
	}

} 
