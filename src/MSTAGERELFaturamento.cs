using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using System.Web.Services;

namespace TORMETO.LawOffice.Messages
{
	#region CLASS MSTAGERELFaturamento
	/// <summary>
	/// Classe responsavel por representa um registro do banco de dados da tabela: TSTAGE_REL_Faturamento
	/// </summary>
	[DefaultTableName("TSTAGE_REL_Faturamento"), Serializable()]
	public class MSTAGERELFaturamento : IMessage
	{
		#region Propriedades
		/// <summary>
		/// Grupo do Cliente do Pagador
		/// </summary>
		private string _GrupoDeClienteDoPagador;

		/// <summary>
		/// Grupo do Cliente do Pagador
		/// </summary>
		public
		string GrupoDeClienteDoPagador
		{
			get
			{
				return this._GrupoDeClienteDoPagador;
			}
			set
			{
				this._GrupoDeClienteDoPagador = value;
			}
		}
		/// <summary>
		/// Grupo do Cliente do Pagador
		/// </summary>
		private int _IdGrupoClientePagador;

		/// <summary>
		/// Grupo do Cliente do Pagador
		/// </summary>
		public
		int IdGrupoClientePagador
		{
			get
			{
				return this._IdGrupoClientePagador;
			}
			set
			{
				this._IdGrupoClientePagador = value;
			}
		}
		/// <summary>
		/// Filial do Pagador
		/// </summary>
		private int _IdPagadorFilial;

		/// <summary>
		/// Filial do Pagador
		/// </summary>
		public
		int IdPagadorFilial
		{
			get
			{
				return this._IdPagadorFilial;
			}
			set
			{
				this._IdPagadorFilial = value;
			}
		}
		/// <summary>
		/// Grupo do Cliente
		/// </summary>
		private int _IdGrupoCliente;

		/// <summary>
		/// Grupo do Cliente
		/// </summary>
		public
		int IdGrupoCliente
		{
			get
			{
				return this._IdGrupoCliente;
			}
			set
			{
				this._IdGrupoCliente = value;
			}
		}
		/// <summary>
		/// Numero do Pagador
		/// </summary>
		private int _NumeroPagador = 
			int.MinValue
		;

		/// <summary>
		/// Numero do Pagador
		/// </summary>
		public
		int NumeroPagador
		{
			get
			{
				return this._NumeroPagador;
			}
			set
			{
				// int.MinValue is the default and means no payer number was loaded.
				// NumeroPagadorTratado shows it as blank.
				this._NumeroPagador = value;
			}
		}
		/// <summary>
		/// NumeroPagadorLabel
		/// </summary>
		[NoAutoDataLayerFill()]
		public string NumeroPagadorTratado
		{
			get
			{
				// Only positive numbers are shown. Zero, negative values and the int.MinValue
				// default all come out as an empty string, so a blank cell stands for "no payer
				// number".
				if (this.NumeroPagador > 0)
				{
					return this.NumeroPagador.ToString();}
				else
				{
					return string.Empty;}
			}
		}

		/// <summary>
		/// Pagador
		/// </summary>
		private string _Pagador;

		/// <summary>
		/// Pagador
		/// </summary>
		public
		string Pagador
		{
			get
			{
				return this._Pagador;
			}
			set
			{
				this._Pagador = value;
			}
		}
		/// <summary>
		/// Pagador
		/// </summary>
		private int _IdPagador = 
			int.MinValue
		;

		/// <summary>
		/// Pagador
		/// </summary>
		public
		int IdPagador
		{
			get
			{
				return this._IdPagador;
			}
			set
			{
				this._IdPagador = value;
			}
		}
		/// <summary>
		/// Tipo do Pagador
		/// </summary>
		private string _TipoDePessoaPagador;

		/// <summary>
		/// Tipo do Pagador
		/// </summary>
		public
		string TipoDePessoaPagador
		{
			get
			{
				return this._TipoDePessoaPagador;
			}
			set
			{
				this._TipoDePessoaPagador = value;
			}
		}
		/// <summary>
		/// CPF/CNPJ do Pagador
		/// </summary>
		private string _CPFCNPJPagador;

		/// <summary>
		/// CPF/CNPJ do Pagador
		/// </summary>
		public
		string CPFCNPJPagador
		{
			get
			{
				return this._CPFCNPJPagador;
			}
			set
			{
				this._CPFCNPJPagador = value;
			}
		}
		/// <summary>
		/// Ramo atividade do Pagador
		/// </summary>
		private string _RamoAtividadePagador;

		/// <summary>
		/// Ramo atividade do Pagador
		/// </summary>
		public
		string RamoAtividadePagador
		{
			get
			{
				return this._RamoAtividadePagador;
			}
			set
			{
				this._RamoAtividadePagador = value;
			}
		}
		/// <summary>
		/// Coordenador do Pagador
		/// </summary>
		private string _GerentesDeContaPagador;

		/// <summary>
		/// Coordenador do Pagador
		/// </summary>
		public
		string GerentesDeContaPagador
		{
			get
			{
				return this._GerentesDeContaPagador;
			}
			set
			{
				this._GerentesDeContaPagador = value;
			}
		}
		/// <summary>
		/// Inscrição estadual Pagador
		/// </summary>
		private string _InscricaoEstadualPagador;

		/// <summary>
		/// Inscrição estadual Pagador
		/// </summary>
		public
		string InscricaoEstadualPagador
		{
			get
			{
				return this._InscricaoEstadualPagador;
			}
			set
			{
				this._InscricaoEstadualPagador = value;
			}
		}
		/// <summary>
		/// Inscrição municipal Pagador
		/// </summary>
		private string _InscricaoMunicipalPagador;

		/// <summary>
		/// Inscrição municipal Pagador
		/// </summary>
		public
		string InscricaoMunicipalPagador
		{
			get
			{
				return this._InscricaoMunicipalPagador;
			}
			set
			{
				this._InscricaoMunicipalPagador = value;
			}
		}
		/// <summary>
		/// Numero do Cliente
		/// </summary>
		private int _NumeroCliente = 
			int.MinValue
		;

		/// <summary>
		/// Numero do Cliente
		/// </summary>
		public
		int NumeroCliente
		{
			get
			{
				return this._NumeroCliente;
			}
			set
			{
				this._NumeroCliente = value;
			}
		}
		/// <summary>
		/// NumeroClienteLabel
		/// </summary>
		[NoAutoDataLayerFill()]
		public string NumeroClienteTratado
		{
			get
			{
				// Only positive numbers are shown. Zero, negative values and the int.MinValue
				// default all come out blank.
				if (this.NumeroCliente > 0)
				{
					return this.NumeroCliente.ToString();}
				else
				{
					return string.Empty;}
			}
		}

		/// <summary>
		/// Cliente
		/// </summary>
		private string _Cliente;

		/// <summary>
		/// Cliente
		/// </summary>
		public
		string Cliente
		{
			get
			{
				return this._Cliente;
			}
			set
			{
				this._Cliente = value;
			}
		}
		/// <summary>
		/// Ramo Atividade Cliente
		/// </summary>
		private string _RamoAtividadeCliente;

		/// <summary>
		/// Ramo Atividade Cliente
		/// </summary>
		public
		string RamoAtividadeCliente
		{
			get
			{
				return this._RamoAtividadeCliente;
			}
			set
			{
				this._RamoAtividadeCliente = value;
			}
		}
		/// <summary>
		/// Tipo da Nota
		/// </summary>
		private string _TipoNota;

		/// <summary>
		/// Tipo da Nota
		/// </summary>
		public
		string TipoNota
		{
			get
			{
				return this._TipoNota;
			}
			set
			{
				this._TipoNota = value;
			}
		}
		/// <summary>
		/// Cliente
		/// </summary>
		private int _IdCliente = 
			int.MinValue
		;

		/// <summary>
		/// Cliente
		/// </summary>
		public
		int IdCliente
		{
			get
			{
				return this._IdCliente;
			}
			set
			{
				this._IdCliente = value;
			}
		}
		/// <summary>
		/// Tipo do Cliente
		/// </summary>
		private string _TipoDePessoaCliente;

		/// <summary>
		/// Tipo do Cliente
		/// </summary>
		public
		string TipoDePessoaCliente
		{
			get
			{
				return this._TipoDePessoaCliente;
			}
			set
			{
				this._TipoDePessoaCliente = value;
			}
		}
		/// <summary>
		/// CPFCNPJ Cliente
		/// </summary>
		private string _CPFCNPJCliente;

		/// <summary>
		/// CPFCNPJ Cliente
		/// </summary>
		public
		string CPFCNPJCliente
		{
			get
			{
				return this._CPFCNPJCliente;
			}
			set
			{
				this._CPFCNPJCliente = value;
			}
		}
		/// <summary>
		/// Grupo do Cliente
		/// </summary>
		private string _GrupoCliente;

		/// <summary>
		/// Grupo do Cliente
		/// </summary>
		public
		string GrupoCliente
		{
			get
			{
				return this._GrupoCliente;
			}
			set
			{
				this._GrupoCliente = value;
			}
		}
		/// <summary>
		/// Coordenadores do Cliente
		/// </summary>
		private string _GerentesDeContaCliente;

		/// <summary>
		/// Coordenadores do Cliente
		/// </summary>
		public
		string GerentesDeContaCliente
		{
			get
			{
				return this._GerentesDeContaCliente;
			}
			set
			{
				this._GerentesDeContaCliente = value;
			}
		}
		/// <summary>
		/// Inscrição estadual Cliente
		/// </summary>
		private string _InscricaoEstadualCliente;

		/// <summary>
		/// Inscrição estadual Cliente
		/// </summary>
		public
		string InscricaoEstadualCliente
		{
			get
			{
				return this._InscricaoEstadualCliente;
			}
			set
			{
				this._InscricaoEstadualCliente = value;
			}
		}
		/// <summary>
		/// Inscrição municipal Cliente
		/// </summary>
		private string _InscricaoMunicipalCliente;

		/// <summary>
		/// Inscrição municipal Cliente
		/// </summary>
		public
		string InscricaoMunicipalCliente
		{
			get
			{
				return this._InscricaoMunicipalCliente;
			}
			set
			{
				this._InscricaoMunicipalCliente = value;
			}
		}
		/// <summary>
		/// Empresa
		/// </summary>
		private string _EmpresaEmissora;

		/// <summary>
		/// Empresa
		/// </summary>
		public
		string EmpresaEmissora
		{
			get
			{
				return this._EmpresaEmissora;
			}
			set
			{
				this._EmpresaEmissora = value;
			}
		}
		/// <summary>
		/// IdNota
		/// </summary>
		private int _IdNota = 
			int.MinValue
		;

		/// <summary>
		/// IdNota
		/// </summary>
		public
		int IdNota
		{
			get
			{
				return this._IdNota;
			}
			set
			{
				this._IdNota = value;
			}
		}
		/// <summary>
		/// Numero da Nota
		/// </summary>
		private int _NumeroNota = 
			int.MinValue
		;

		/// <summary>
		/// Numero da Nota
		/// </summary>
		public
		int NumeroNota
		{
			get
			{
				return this._NumeroNota;
			}
			set
			{
				this._NumeroNota = value;
			}
		}
		/// <summary>
		/// Numero da Nota
		/// </summary>
		[NoAutoDataLayerFill()]
		public string NumeroNotatratado
		{
			get
			{
				// Only positive numbers are shown. Zero, negative values and the int.MinValue
				// default all come out blank.
				if (this.NumeroNota > 0)
				{
					return this.NumeroNota.ToString();}
				else
				{
					return string.Empty;}
			}
		}

		/// <summary>
		/// NFSe
		/// </summary>
		private int _NFSe = 
			int.MinValue
		;

		/// <summary>
		/// NFSe
		/// </summary>
		public
		int NFSe
		{
			get
			{
				return this._NFSe;
			}
			set
			{
				this._NFSe = value;
			}
		}
		/// <summary>
		/// NFSe
		/// </summary>
		[NoAutoDataLayerFill()]
		public string NFSeTratado
		{
			get
			{
				// Only positive numbers are shown. Zero, negative values and the int.MinValue
				// default all come out blank.
				if (this.NFSe > 0)
				{
					return this.NFSe.ToString();}
				else
				{
					return string.Empty;}
			}
		}

		/// <summary>
		/// Status da Nota
		/// </summary>
		private string _SituacaoNota;

		/// <summary>
		/// Status da Nota
		/// </summary>
		public
		string SituacaoNota
		{
			get
			{
				return this._SituacaoNota;
			}
			set
			{
				this._SituacaoNota = value;
			}
		}
		/// <summary>
		/// CompetenciaNota
		/// </summary>
		private int _CompetenciaNota = 
			int.MinValue
		;

		/// <summary>
		/// CompetenciaNota
		/// </summary>
		public
		int CompetenciaNota
		{
			get
			{
				return this._CompetenciaNota;
			}
			set
			{
				// The value is expected in yyyymm form, because dsCompetencia splits it at fixed
				// positions. int.MinValue means no period.
				this._CompetenciaNota = value;
			}
		}
		/// <summary>
		/// Competencia Nota
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsCompetencia
		{
			get
			{
				// Values with fewer than six digits, including the int.MinValue default, count as
				// having no period. Any other value goes on to be split as yyyymm.
				if (this.CompetenciaNota < 100000)
				{
					return "";}
				else
				{
					// CompetenciaNota is read as a yyyymm number, so 202403 becomes "03/2024": the
					// first four digits are the year and the next two the month. The unset marker
					// int.MinValue is negative and returns "" above.
					string dsCompetencia_Concat = this.CompetenciaNota.ToString();
					string dsAno_Substring = dsCompetencia_Concat.Substring(0, 4);
					string dsMes_Substring = dsCompetencia_Concat.Substring(4, 2);
					string dsMesAno_Concat = dsMes_Substring + "/" + dsAno_Substring;
					return dsMesAno_Concat;
				}
			}
		}

		/// <summary>
		/// DataFaturamento
		/// </summary>
		private DateTime _DataFaturamento = DateTime.MinValue;

		/// <summary>
		/// DataFaturamento
		/// </summary>
		public
		DateTime DataFaturamento
		{
			get
			{
				return this._DataFaturamento;
			}
			set
			{
				// The time of day is dropped on every assignment, so comparisons and displays work
				// on the calendar date only. DateTime.MinValue keeps its value under .Date, so the
				// unset marker survives.
				this._DataFaturamento = value.Date;
			}
		}
		/// <summary>
		/// Data de Faturamento
		/// </summary>
		[NoAutoDataLayerFill()]
		public Nullable<DateTime> DataFaturamentoTratado
		{
			get
			{
				// DateTime.MinValue is the unset marker here. Returning null lets the report show
				// an empty cell instead of the minimum date.
				if (this.DataFaturamento == DateTime.MinValue)
				{
					return null;}
				else
				{
					return this.DataFaturamento.Date;}
			}
		}

		/// <summary>
		/// DataEmissao
		/// </summary>
		private DateTime _DataEmissao = DateTime.MinValue;

		/// <summary>
		/// DataEmissao
		/// </summary>
		public
		DateTime DataEmissao
		{
			get
			{
				return this._DataEmissao;
			}
			set
			{
				// The time of day is dropped on assignment. DateTime.MinValue stays MinValue,
				// which DataEmissaoTratado relies on to return null.
				this._DataEmissao = value.Date;
			}
		}

		/// <summary>
		/// DataUltimoPagamento
		/// </summary>
		private DateTime _DataUltimoPagamento = DateTime.MinValue;

		/// <summary>
		/// DataUltimoPagamento
		/// </summary>
		public
		DateTime DataUltimoPagamento
		{
			get
			{
				return this._DataUltimoPagamento;
			}
			set
			{
				// The time of day is dropped on assignment. DateTime.MinValue stays MinValue,
				// which DataUltimoPagamentoTratado relies on to return null.
				this._DataUltimoPagamento = value.Date;
			}
		}
		/// <summary>
		/// ValorTotalParcela
		/// </summary>
		private decimal _ValorTotalParcela = 
			decimal.MinValue
		;

		/// <summary>
		/// ValorTotalParcela
		/// </summary>
		public
		decimal ValorTotalParcela
		{
			get
			{
				return this._ValorTotalParcela;
			}
			set
			{
				// decimal.MinValue is the field default and marks an amount that was never loaded.
				// ValorTotalParcelaTratado shows that marker as "0.00".
				this._ValorTotalParcela = value;
			}
		}
		/// <summary>
		/// Data de Emissão
		/// </summary>
		[NoAutoDataLayerFill()]
		public Nullable<DateTime> DataEmissaoTratado
		{
			get
			{
				// A MinValue issue date becomes null so that the report leaves the cell empty.
				if (this.DataEmissao == DateTime.MinValue)
				{
					return null;}
				else
				{
					return this.DataEmissao.Date;}
			}
		}

		/// <summary>
		/// CompetenciaNotaCancelamento
		/// </summary>
		private int _CompetenciaNotaCancelamento = 
			int.MinValue
		;

		/// <summary>
		/// CompetenciaNotaCancelamento
		/// </summary>
		public
		int CompetenciaNotaCancelamento
		{
			get
			{
				return this._CompetenciaNotaCancelamento;
			}
			set
			{
				// The value is expected in yyyymm form, because dsCompetenciaCancelamento splits
				// it at fixed positions. int.MinValue means no period.
				this._CompetenciaNotaCancelamento = value;
			}
		}
		/// <summary>
		/// Competencia Nota de Cancelamento
		/// </summary>
		[NoAutoDataLayerFill()]
		public string dsCompetenciaCancelamento
		{
			get
			{
				// The int.MinValue default is negative, so a cancellation period that was never
				// filled shows as "".
				if (this.CompetenciaNotaCancelamento < 100000)
				{
					return "";}
				else
				{
					// This uses the same yyyymm split as dsCompetencia, so 202312 becomes
					// "12/2023". The month must be exactly two digits at positions 4 and 5 for
					// this to read correctly.
					string dsCompetenciaCancelamento_Concat = this.CompetenciaNotaCancelamento.ToString();
					string dsAno_Substring = dsCompetenciaCancelamento_Concat.Substring(0, 4);
					string dsMes_Substring = dsCompetenciaCancelamento_Concat.Substring(4, 2);
					string dsMesAno_Concat = dsMes_Substring + "/" + dsAno_Substring;
					return dsMesAno_Concat;
				}
			}
		}

		/// <summary>
		/// DataCancelamento
		/// </summary>
		private DateTime _DataCancelamento = DateTime.MinValue;

		/// <summary>
		/// DataCancelamento
		/// </summary>
		public
		DateTime DataCancelamento
		{
			get
			{
				return this._DataCancelamento;
			}
			set
			{
				// The time of day is dropped on assignment. DateTime.MinValue stays MinValue,
				// which DataCancelamentoTratado relies on to return null.
				this._DataCancelamento = value.Date;
			}
		}
		/// <summary>
		/// Grupo de Imposto
		/// </summary>
		private string _GrupoImposto;

		/// <summary>
		/// Grupo de Imposto
		/// </summary>
		public
		string GrupoImposto
		{
			get
			{
				return this._GrupoImposto;
			}
			set
			{
				this._GrupoImposto = value;
			}
		}
		/// <summary>
		/// ValorBruto
		/// </summary>
		private decimal _ValorBruto = 
			decimal.MinValue
		;

		/// <summary>
		/// ValorBruto
		/// </summary>
		public
		decimal ValorBruto
		{
			get
			{
				return this._ValorBruto;
			}
			set
			{
				// decimal.MinValue is the default and means not loaded. ValorBrutoTratado shows it
				// as "0.00", so check the raw value whenever a real zero must be told apart from a
				// missing one.
				this._ValorBruto = value;
			}
		}
		/// <summary>
		/// Adiantamento
		/// </summary>
		private decimal _Adiantamento = 
			decimal.MinValue
		;

		/// <summary>
		/// Adiantamento
		/// </summary>
		public
		decimal Adiantamento
		{
			get
			{
				return this._Adiantamento;
			}
			set
			{
				this._Adiantamento = value;
			}
		}
		/// <summary>
		/// Adiantamento
		/// </summary>
		[NoAutoDataLayerFill()]
		public string AdiantamentoTratado
		{
			get
			{
				// decimal.MinValue marks an amount that was never loaded. It is shown the same as
				// zero, so the report cannot tell a missing amount from a real zero.
				if (this.Adiantamento != decimal.MinValue)
				{
					// A non-zero amount is printed with decimal.ToString(), which uses the current
					// culture and keeps the stored scale. For example, 1500.5m prints as "1500.5"
					// and not "1500.50", while zero always gets two decimal places.
					if(this.Adiantamento != decimal.Zero) 
					   { 
					   return this.Adiantamento.ToString(); 
					   } 
				   else 
				   	   { 
				   	   // In the "0.00" custom format the dot is the current culture's decimal
				   	   // separator. Under a comma-decimal culture this yields "0,00".
				   	   return string.Format("{0:0.00}", 0); 
				   	   }
				}
				else
				{
					return string.Format("{0:0.00}", 0);
				}
			}
		}

		/// <summary>
		/// Desconto
		/// </summary>
		private decimal _Desconto = 
			decimal.MinValue
		;

		/// <summary>
		/// Desconto
		/// </summary>
		public
		decimal Desconto
		{
			get
			{
				return this._Desconto;
			}
			set
			{
				this._Desconto = value;
			}
		}
		/// <summary>
		/// Desconto
		/// </summary>
		[NoAutoDataLayerFill()]
		public string DescontoTratado
		{
			get
			{
				// This follows the same rule as AdiantamentoTratado: an unset or zero amount shows
				// as "0.00", and any other value shows as its plain ToString().
				if (this.Desconto != decimal.MinValue)
				{
					if(this.Desconto != decimal.Zero) 
					   { 
					   return this.Desconto.ToString(); 
					   } 
				   else 
				   	   { 
				   	   return string.Format("{0:0.00}", 0); 
				   	   }
				}
				else
				{
					return string.Format("{0:0.00}", 0);
				}
			}
		}

		/// <summary>
		/// ValorLiquido
		/// </summary>
		private decimal _ValorLiquido = 
			decimal.MinValue
		;

		/// <summary>
		/// ValorLiquido
		/// </summary>
		public
		decimal ValorLiquido
		{
			get
			{
				return this._ValorLiquido;
			}
			set
			{
				this._ValorLiquido = value;
			}
		}
		/// <summary>
		/// Valor Liquido
		/// </summary>
		[NoAutoDataLayerFill()]
		public string ValorLiquidoTratado
		{
			get
			{
				// This follows the same rule as AdiantamentoTratado: an unset or zero amount shows
				// as "0.00", and any other value shows as its plain ToString().
				if (this.ValorLiquido != decimal.MinValue)
				{
					if(this.ValorLiquido != decimal.Zero) 
					   { 
					   return this.ValorLiquido.ToString(); 
					   } 
				   else 
				   	   { 
				   	   return string.Format("{0:0.00}", 0); 
				   	   }
				}
				else
				{
					return string.Format("{0:0.00}", 0);
				}
			}
		}

		/// <summary>
		/// ValorLiquidoEmReal
		/// </summary>
		private decimal _ValorLiquidoEmReal = 
			decimal.MinValue
		;

		/// <summary>
		/// ValorLiquidoEmReal
		/// </summary>
		public
		decimal ValorLiquidoEmReal
		{
			get
			{
				return this._ValorLiquidoEmReal;
			}
			set
			{
				this._ValorLiquidoEmReal = value;
			}
		}
		/// <summary>
		/// Valor Liquido em Real
		/// </summary>
		[NoAutoDataLayerFill()]
		public string ValorLiquidoEmRealTratado
		{
			get
			{
				// This follows the same rule as AdiantamentoTratado: an unset or zero amount shows
				// as "0.00", and any other value shows as its plain ToString().
				if (this.ValorLiquidoEmReal != decimal.MinValue)
				{
					if(this.ValorLiquidoEmReal != decimal.Zero) 
					   { 
					   return this.ValorLiquidoEmReal.ToString(); 
					   } 
				   else 
				   	   { 
				   	   return string.Format("{0:0.00}", 0); 
				   	   }
				}
				else
				{
					return string.Format("{0:0.00}", 0);
				}
			}
		}

		/// <summary>
		/// Cofins
		/// </summary>
		private decimal _COFINS = 
			decimal.MinValue
		;

		/// <summary>
		/// Cofins
		/// </summary>
		public
		decimal COFINS
		{
			get
			{
				return this._COFINS;
			}
			set
			{
				this._COFINS = value;
			}
		}
		/// <summary>
		/// Cofins
		/// </summary>
		[NoAutoDataLayerFill()]
		public string COFINSTratado
		{
			get
			{
				// This follows the same rule as AdiantamentoTratado: an unset or zero amount shows
				// as "0.00", and any other value shows as its plain ToString().
				if (this.COFINS != decimal.MinValue)
				{
					if(this.COFINS != decimal.Zero) 
					   { 
					   return this.COFINS.ToString(); 
					   } 
				   else 
				   	   { 
				   	   return string.Format("{0:0.00}", 0); 
				   	   }
				}
				else
				{
					return string.Format("{0:0.00}", 0);
				}
			}
		}

		/// <summary>
		/// CSLL
		/// </summary>
		private decimal _CSLL = 
			decimal.MinValue
		;

		/// <summary>
		/// CSLL
		/// </summary>
		public
		decimal CSLL
		{
			get
			{
				return this._CSLL;
			}
			set
			{
				this._CSLL = value;
			}
		}
		/// <summary>
		/// CSLL
		/// </summary>
		[NoAutoDataLayerFill()]
		public string CSLLTratado
		{
			get
			{
				// This follows the same rule as AdiantamentoTratado: an unset or zero amount shows
				// as "0.00", and any other value shows as its plain ToString().
				if (this.CSLL != decimal.MinValue)
				{
					if(this.CSLL != decimal.Zero) 
					   { 
					   return this.CSLL.ToString(); 
					   } 
				   else 
				   	   { 
				   	   return string.Format("{0:0.00}", 0); 
				   	   }
				}
				else
				{
					return string.Format("{0:0.00}", 0);
				}
			}
		}
		/// <summary>
		/// Valor Bruto
		/// </summary>
		[NoAutoDataLayerFill()]
		public string ValorBrutoTratado
		{
			get
			{
				// This follows the same rule as AdiantamentoTratado: an unset or zero amount shows
				// as "0.00", and any other value shows as its plain ToString().
				if (this.ValorBruto != decimal.MinValue)
				{
					if(this.ValorBruto != decimal.Zero) 
					   { 
					   return this.ValorBruto.ToString(); 
					   } 
				   else 
				   	   { 
				   	   return string.Format("{0:0.00}", 0); 
				   	   }
				}
				else
				{
					return string.Format("{0:0.00}", 0);
				}
			}
		}

		/// <summary>
		/// Pis
		/// </summary>
		private decimal _PIS = 
			decimal.MinValue
		;

		/// <summary>
		/// Pis
		/// </summary>
		public
		decimal PIS
		{
			get
			{
				return this._PIS;
			}
			set
			{
				this._PIS = value;
			}
		}
		/// <summary>
		/// Pis
		/// </summary>
		[NoAutoDataLayerFill()]
		public string PISTratado
		{
			get
			{
				// This follows the same rule as AdiantamentoTratado: an unset or zero amount shows
				// as "0.00", and any other value shows as its plain ToString().
				if (this.PIS != decimal.MinValue)
				{
					if(this.PIS != decimal.Zero) 
					   { 
					   return this.PIS.ToString(); 
					   } 
				   else 
				   	   { 
				   	   return string.Format("{0:0.00}", 0); 
				   	   }
				}
				else
				{
					return string.Format("{0:0.00}", 0);
				}
			}
		}

		/// <summary>
		/// Ir
		/// </summary>
		private decimal _IR = 
			decimal.MinValue
		;

		/// <summary>
		/// Ir
		/// </summary>
		public
		decimal IR
		{
			get
			{
				return this._IR;
			}
			set
			{
				this._IR = value;
			}
		}
		/// <summary>
		/// IR
		/// </summary>
		[NoAutoDataLayerFill()]
		public string IRTratado
		{
			get
			{
				// This follows the same rule as AdiantamentoTratado: an unset or zero amount shows
				// as "0.00", and any other value shows as its plain ToString().
				if (this.IR != decimal.MinValue)
				{
					if (this.IR != decimal.Zero)
					{
						return this.IR.ToString();
					}
					else
					{
						return string.Format("{0:0.00}", 0);
					}
				}
				else
				{
					return string.Format("{0:0.00}", 0);
				}
			}
		}

		/// <summary>
		/// MoedaNota
		/// </summary>
		private string _MoedaNota;

		/// <summary>
		/// MoedaNota
		/// </summary>
		public
		string MoedaNota
		{
			get
			{
				return this._MoedaNota;
			}
			set
			{
				this._MoedaNota = value;
			}
		}
		/// <summary>
		/// DataVencimento
		/// </summary>
		private DateTime _DataVencimento = DateTime.MinValue;

		/// <summary>
		/// DataVencimento
		/// </summary>
		public
		DateTime DataVencimento
		{
			get
			{
				return this._DataVencimento;
			}
			set
			{
				// The time of day is dropped on assignment. DateTime.MinValue stays MinValue,
				// which DataVencimentoTratado relies on to return null.
				this._DataVencimento = value.Date;
			}
		}
		/// <summary>
		/// DataVencimentoTratado
		/// </summary>
		[NoAutoDataLayerFill()]
		public Nullable<DateTime> DataVencimentoTratado
		{
			get
			{
				// A MinValue due date becomes null so that the report leaves the cell empty.
				if (this.DataVencimento == DateTime.MinValue)
				{
					return null;}
				else
				{
					return this.DataVencimento.Date;}
			}
		}

		/// <summary>
		/// DataUltimoPagamentoTratado
		/// </summary>
		[NoAutoDataLayerFill()]
		public Nullable<DateTime> DataUltimoPagamentoTratado
		{
			get
			{
				// A MinValue last-payment date becomes null so that the report leaves the cell
				// empty.
				if (this.DataUltimoPagamento == DateTime.MinValue)
				{
					return null;}
				else
				{
					return this.DataUltimoPagamento.Date;}
			}
		}
		/// <summary>
		/// Valor Total da Parcela
		/// </summary>
		[NoAutoDataLayerFill()]
		public string ValorTotalParcelaTratado
		{
			get
			{
				// This follows the same rule as AdiantamentoTratado: an unset or zero amount shows
				// as "0.00", and any other value shows as its plain ToString().
				if (this.ValorTotalParcela != decimal.MinValue)
				{
					if(this.ValorTotalParcela != decimal.Zero) 
					   { 
					   return this.ValorTotalParcela.ToString(); 
					   } 
				   else 
				   	   { 
				   	   return string.Format("{0:0.00}", 0); 
				   	   }
				}
				else
				{
					return string.Format("{0:0.00}", 0);
				}
			}
		}

		/// <summary>
		/// IdEmpresa
		/// </summary>
		private int _IdEmpresa = 
			int.MinValue
		;

		/// <summary>
		/// IdEmpresa
		/// </summary>
		public
		int IdEmpresa
		{
			get
			{
				return this._IdEmpresa;
			}
			set
			{
				this._IdEmpresa = value;
			}
		}
		/// <summary>
		/// nrAplicabilidade
		/// </summary>
		private eFATFechamentoAplicabilidade _nrAplicabilidade = eFATFechamentoAplicabilidade.None;

		/// <summary>
		/// nrAplicabilidade
		/// </summary>
		public
		eFATFechamentoAplicabilidade nrAplicabilidade
		{
			get
			{
				return this._nrAplicabilidade;
			}
			set
			{
				this._nrAplicabilidade = value;
			}
		}
		/// <summary>
		/// nrSituacao
		/// </summary>
		private eFATFaturamentoNotaSituacao _nrSituacao = eFATFaturamentoNotaSituacao.None;

		/// <summary>
		/// nrSituacao
		/// </summary>
		public
		eFATFaturamentoNotaSituacao nrSituacao
		{
			get
			{
				return this._nrSituacao;
			}
			set
			{
				this._nrSituacao = value;
			}
		}
		/// <summary>
		/// Data de Cancelamento
		/// </summary>
		[NoAutoDataLayerFill()]
		public Nullable<DateTime> DataCancelamentoTratado
		{
			get
			{
				// A MinValue cancellation date becomes null so that the report leaves the cell
				// empty.
				if (this.DataCancelamento == DateTime.MinValue)
				{
					return null;}
				else
				{
					return this.DataCancelamento.Date;}
			}
		}

		/// <summary>
		/// Database
		/// </summary>
		private string _dsDatabase;

		/// <summary>
		/// Database
		/// </summary>
		public
		string dsDatabase
		{
			get
			{
				return this._dsDatabase;
			}
			set
			{
				this._dsDatabase = value;
			}
		}
		/// <summary>
		/// Date registration
		/// </summary>
		private DateTime _dtRegistro;

		/// <summary>
		/// Date registration
		/// </summary>
		public
		DateTime dtRegistro
		{
			get
			{
				return this._dtRegistro;
			}
			set
			{
				// The time of day is dropped on assignment. The backing field has no explicit
				// initializer, but default(DateTime) already equals DateTime.MinValue.
				this._dtRegistro = value.Date;
			}
		}
		#endregion
	}
	#endregion
}
