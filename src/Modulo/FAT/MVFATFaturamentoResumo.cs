/*
 * Flat serializable message for the default table name VFATFaturamentoResumo, carrying keys,
 * client and contract codes with their descriptions, currency fields and two decimal amounts.
 * Unlike the TFAT messages, no property is marked PrimaryKey or Identity. There is no logic: each
 * property is a plain get/set over its field, and non-string fields start at MinValue or None.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
	[DefaultTableName("VFATFaturamentoResumo")]
	[Serializable]
	public class MVFATFaturamentoResumo : TORMETO.Framework.IMessage {
		private int _cdFaturamento = int.MinValue;
		private int _cdFaturamentoResumo = int.MinValue;
		private int _cdFaturamentoResumoNota = int.MinValue;
		private int _cdFaturamentoNota = int.MinValue;
		private int _cdFechamento = int.MinValue;
		private int _cdFechamentoGrupoRevisao = int.MinValue;
		/// <summary>
		/// Uses eFATFaturamentoResumoAplicabilidade, a different type from the int nrAplicabilidade
		/// in MFATFaturamentoExecucaoBase and the HonorariosEDespesas one in MFATListaNotaParcelas,
		/// so values cannot be copied across without conversion.
		/// </summary>
		private eFATFaturamentoResumoAplicabilidade _nrAplicabilidade = eFATFaturamentoResumoAplicabilidade.None;
		private int _cdCliente = int.MinValue;
		private int _nrCliente = int.MinValue;
		/// <summary>
		/// String fields have no initializer, so they are null, not empty, until assigned.
		/// </summary>
		private string _dsCliente;
		private int _cdContrato = int.MinValue;
		private int _nrContrato = int.MinValue;
		private string _dsContrato;
		private int _cdMoeda = int.MinValue;
		private string _dsMoeda;
		private string _dsSimbolo;
		/// <summary>
		/// Both amounts start at decimal.MinValue, and this class does no arithmetic between
		/// vlBruto and vlTaxaCambio.
		/// </summary>
		private decimal _vlBruto = decimal.MinValue;
		private decimal _vlTaxaCambio = decimal.MinValue;
		/// <summary>
		/// Shares its name with the identity key of MFATFaturamentoExecucaoBase, just as
		/// cdFaturamentoNota above matches the field in the tax and list messages.
		/// </summary>
		private int _cdFaturamentoExecucao = int.MinValue;
		private int _cdEscritorio = int.MinValue;
		
		public MVFATFaturamentoResumo() {
		}

		public int cdFaturamento {
			get { return _cdFaturamento; }
			set { _cdFaturamento = value;}
		}

		public int cdFaturamentoResumo {
			get { return _cdFaturamentoResumo; }
			set { _cdFaturamentoResumo = value; }
		}

		public int cdFaturamentoResumoNota {
			get { return _cdFaturamentoResumoNota; }
			set { _cdFaturamentoResumoNota = value; }
		}

		public int cdFaturamentoNota {
			get { return _cdFaturamentoNota; }
			set { _cdFaturamentoNota = value; }
		}

		public int cdFechamento {
			get { return _cdFechamento; }
			set { _cdFechamento = value; }
		}

		public int cdFechamentoGrupoRevisao {
			get { return _cdFechamentoGrupoRevisao; }
			set { _cdFechamentoGrupoRevisao = value; }
		}

		public eFATFaturamentoResumoAplicabilidade nrAplicabilidade {
			get { return _nrAplicabilidade; }
			set { _nrAplicabilidade = value; }
		}

		public int cdCliente {
			get { return _cdCliente; }
			set { _cdCliente = value; }
		}

		public int nrCliente {
			get { return _nrCliente; }
			set { _nrCliente = value; }
		}

		public string dsCliente {
			get { return _dsCliente; }
			set { _dsCliente = value; }
		}

		public int cdContrato {
			get { return _cdContrato; }
			set { _cdContrato = value; }
		}

		public int nrContrato {
			get { return _nrContrato; }
			set { _nrContrato = value; }
		}
		
		public string dsContrato {
			get { return _dsContrato; }
			set { _dsContrato = value; }
		}

		public int cdMoeda {
			get { return _cdMoeda; }
			set { _cdMoeda = value; }
		}

		public string dsMoeda {
			get { return _dsMoeda; }
			set { _dsMoeda = value; }
		}

		public string dsSimbolo {
			get { return _dsSimbolo; }
			set { _dsSimbolo = value; }
		}

		public decimal vlBruto {
			get { return _vlBruto; }
			set { _vlBruto = value; }
		}

		public decimal vlTaxaCambio {
			get { return _vlTaxaCambio; }
			set { _vlTaxaCambio = value; }
		}

		public int cdFaturamentoExecucao {
			get { return _cdFaturamentoExecucao; }
			set { _cdFaturamentoExecucao = value; }
		}

		public int cdEscritorio {
			get { return _cdEscritorio; }
			set { _cdEscritorio = value; }
		}

	}
}
