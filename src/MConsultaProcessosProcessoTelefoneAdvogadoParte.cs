/*
 * Phone row of table TTelefoneAdvogadoParte. It has an identity key, the cdAdvogadoParte code and
 * a TipoDeTelefone type. The number is split into integer area code, number and extension.
 */
namespace TORMETO.LawOffice.Messages
{
	using System;
	using TORMETO.Framework;
	using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

	[Serializable]
	[DefaultTableName("TTelefoneAdvogadoParte")]
	public class MConsultaProcessosProcessoTelefoneAdvogadoParte : IMessage
	{
		#region Fields

		private int _cdTelefoneAdvogadoParte = Int32.MinValue;
		private int _cdAdvogadoParte = Int32.MinValue;
		/// <summary>
		/// Starts at TipoDeTelefone.None until a type is assigned.
		/// </summary>
		private TipoDeTelefone _nrTipo = TipoDeTelefone.None;
		/// <summary>
		/// Number parts are ints, so a leading zero cannot be kept. Each part starts at
		/// Int32.MinValue, so an absent extension reads as Int32.MinValue rather than 0.
		/// </summary>
		private int _nrDDD = Int32.MinValue;
		private int _nrTelefone = Int32.MinValue;
		private int _nrExtensao = Int32.MinValue;

		#endregion

		#region Properties

		[PrimaryKey()]
		[Identity()]
		public int cdTelefoneAdvogadoParte
		{
			get
			{
				return _cdTelefoneAdvogadoParte;
			}
			set
			{
				_cdTelefoneAdvogadoParte = value;
			}
		}

		public int cdAdvogadoParte
		{
			get
			{
				return _cdAdvogadoParte;
			}
			set
			{
				_cdAdvogadoParte = value;
			}
		}

		public TipoDeTelefone nrTipo
		{
			get
			{
				return _nrTipo;
			}
			set
			{
				_nrTipo = value;
			}
		}

		public int nrDDD
		{
			get
			{
				return _nrDDD;
			}
			set
			{
				_nrDDD = value;
			}
		}

		public int nrTelefone
		{
			get
			{
				return _nrTelefone;
			}
			set
			{
				_nrTelefone = value;
			}
		}

		public int nrExtensao
		{
			get
			{
				return _nrExtensao;
			}
			set
			{
				_nrExtensao = value;
			}
		}
		#endregion

	}
}
