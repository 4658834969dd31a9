/*
 * Maps one row of TADTAdiantamentoLancamento, an entry tied to an advance code, with a plain
 * backing field behind each property. Every integer, decimal and date field starts at its type's
 * MinValue, while dsHistorico and dsComplemento start null. nrOrigem and nrChave together say what
 * the entry refers to, and the derived MADTAdiantamentoLancamento reads them to join and label it.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages;
using System.Xml.Serialization;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{

	[DefaultTableName("TADTAdiantamentoLancamento")]
	[Serializable()]
	public class MADTAdiantamentoLancamentoBase : TORMETO.Framework.IMessage
	{
		private int _cdAdiantamentoLancamento = System.Int32.MinValue;
		private int _cdAdiantamento = System.Int32.MinValue;
		private decimal _vlLancamento = System.Decimal.MinValue;
		private System.DateTime _dtCompetencia = System.DateTime.MinValue;
		private System.DateTime _dtAtualizacao = System.DateTime.MinValue;
		private int _cdFuncionario = System.Int32.MinValue;
		private string _dsHistorico;
		private string _dsComplemento;
		/// <summary>
		/// nrOrigem holds an int, not an enum. MADTAdiantamentoLancamento compares it with
		/// eFATClienteContratoCaso values cast to int and uses it to choose whether nrChave is
		/// shown with the client, contract or process description.
		/// </summary>
		private int _nrOrigem = System.Int32.MinValue;
		private int _nrChave = System.Int32.MinValue;
		public MADTAdiantamentoLancamentoBase()
		{
        }
		
		/// <summary>
		/// Primary key and identity of the entry; it holds Int32.MinValue until assigned.
		/// </summary>
		[PrimaryKeyAttribute, IdentityAttribute()]
		public Int32 cdAdiantamentoLancamento
		{
			get { return this._cdAdiantamentoLancamento; }
			set { this._cdAdiantamentoLancamento = value; }
		}
		
		public Int32 cdAdiantamento
		{
			get { return this._cdAdiantamento; }
			set { this._cdAdiantamento = value; }
		}
		
		public Decimal vlLancamento
		{
			get { return this._vlLancamento; }
			set { this._vlLancamento = value; }
		}
		
		public DateTime dtCompetencia
		{
			get { return this._dtCompetencia; }
			set { this._dtCompetencia = value; }
		}
		
		public DateTime dtAtualizacao
		{
			get { return this._dtAtualizacao; }
			set { this._dtAtualizacao = value; }
		}
		
		public Int32 cdFuncionario
		{
			get { return this._cdFuncionario; }
			set { this._cdFuncionario = value; }
		}
		
		public String dsHistorico
		{
			get { return this._dsHistorico; }
			set { this._dsHistorico = value; }
		}
		
		public String dsComplemento
		{
			get { return this._dsComplemento; }
			set { this._dsComplemento = value; }
		}
		
		public Int32 nrOrigem
		{
			get { return this._nrOrigem; }
			set { this._nrOrigem = value; }
		}
		
		public Int32 nrChave
		{
			get { return this._nrChave; }
			set { this._nrChave = value; }
		}
        
    }
}
