/*
 * Maps rows of TFATFaturamentoExecucaoBaixa. The base class holds the identity key, dtExecucao,
 * cdFuncionarioTransacao and a note. The subclass adds NoAutoDataLayerFill properties for a
 * Parcela, its ContaCorrente array and an optional cdRecebimento and dtPagamento.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Helpers;

using TORMETO.LawOffice.Messages.Modulo.FAT;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Row of TFATFaturamentoExecucaoBaixa, keyed by cdExecucaoBaixa. Fields start at their type's
	/// minimum value, which stands for "not set".
	/// </summary>
	[Serializable]
	[DefaultTableName("TFATFaturamentoExecucaoBaixa")]
	public class MFATFaturamentoExecucaoBaixaBase : TORMETO.Framework.IMessage
	{
		int _cdExecucaoBaixa = int.MinValue;
		DateTime _dtExecucao = System.DateTime.MinValue;
		int _cdFuncionarioTransacao = int.MinValue;
		string _dsObservacao;
		public MFATFaturamentoExecucaoBaixaBase() {}
		[PrimaryKey, Identity]
		public int cdExecucaoBaixa
		{ 
			get { return _cdExecucaoBaixa; }
			set { _cdExecucaoBaixa = value; }
		}

		public DateTime dtExecucao
		{ 
			get { return _dtExecucao; }
			set { _dtExecucao = value; }
		}

		public int cdFuncionarioTransacao
		{ 
			get { return _cdFuncionarioTransacao; }
			set { _cdFuncionarioTransacao = value; }
		}
		public string dsObservacao
		{ 
			get { return _dsObservacao; }
			set { _dsObservacao = value; }
		}
	}
	
	[Serializable]
	public class MFATFaturamentoExecucaoBaixa : MFATFaturamentoExecucaoBaixaBase

	{
		public MFATFaturamentoExecucaoBaixa() { }

		/// <summary>
		/// The ContaCorrente array and Parcela stay null until assigned, like the two nullable
		/// properties below.
		/// </summary>
		[NoAutoDataLayerFill]
		public MFATFaturamentoParcelasCCBase[] ContaCorrente { get; set; }
		[NoAutoDataLayerFill]
		public MFATFaturamentoParcelas Parcela { get; set; }
		/// <summary>
		/// Nullable, unlike the MinValue fields of the base, so an absent receipt or date reads as
		/// null here.
		/// </summary>
		[NoAutoDataLayerFill]
		public int? cdRecebimento { get; set; }
		[NoAutoDataLayerFill]
		public DateTime? dtPagamento{ get; set; }
	}
}
