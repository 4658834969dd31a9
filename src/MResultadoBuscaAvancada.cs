/*
 * Carries one row of a search result: type, identifier, location text, process id, process text
 * and ten dsLocalizadoEm slots. Each slot is tagged with ColumnAttributes giving its column name
 * and type. RetornaCamporValor joins slots 0 and 1 as a field and value pair. RetornaTodosValores
 * joins every non-null slot with commas through verificaSeNaoEhNull, which updates a separator
 * passed by ref between calls.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Mensagem que guarda o resultado da consulta da busca avancada.
	/// </summary>
	[Serializable()]
	public class MResultadoBuscaAvancada : IMessage
	{
		#region Private Variables
		private string _dsTipo;
		/// <summary>
		/// Both int fields start at int.MinValue, so an id never read from a result stays distinct
		/// from 0.
		/// </summary>
		private int _cdIdentificador = int.MinValue;
		private string _dsOnde;
		private int _cdIdProcesso = int.MinValue;
		private string _dsTextoProcesso;
		private string _dsLocalizadoEm0;
		private string _dsLocalizadoEm1;
		private string _dsLocalizadoEm2;
		private string _dsLocalizadoEm3;
		private string _dsLocalizadoEm4;
		private string _dsLocalizadoEm5;
		private string _dsLocalizadoEm6;
		private string _dsLocalizadoEm7;
		private string _dsLocalizadoEm8;
		private string _dsLocalizadoEm9;

		#endregion
		#region Public Properties


		/// <summary>
		/// Each ColumnAttributes repeats the property name as a string, so renaming a property
		/// means updating its attribute to match.
		/// </summary>
		[ColumnAttributes("dsTipo", typeof(string), false)]
		public string dsTipo
		{
			get { return _dsTipo; }
			set { _dsTipo = value; }
		}

		[ColumnAttributes("dsOnde", typeof(string), false)]
		public string dsOnde
		{
			get { return _dsOnde; }
			set { _dsOnde = value; }
		}


		[ColumnAttributes("cdIdentificador", typeof(int), false)]
		public int cdIdentificador
		{
			get { return _cdIdentificador; }
			set { _cdIdentificador = value; }
		}


		[ColumnAttributes("cdIdProcesso", typeof(int), false)]
		public int cdIdProcesso
		{
			get { return _cdIdProcesso; }
			set { _cdIdProcesso = value; }
		}


		[ColumnAttributes("dsTextoProcesso", typeof(string), false)]
		public string dsTextoProcesso
		{
			get { return _dsTextoProcesso; }
			set { _dsTextoProcesso = value; }
		}

		[ColumnAttributes("dsLocalizadoEm0", typeof(string), false)]
		public string dsLocalizadoEm0
		{
			get { return _dsLocalizadoEm0; }
			set { _dsLocalizadoEm0 = value; }
		}

		[ColumnAttributes("dsLocalizadoEm1", typeof(string), false)]
		public string dsLocalizadoEm1
		{
			get { return _dsLocalizadoEm1; }
			set { _dsLocalizadoEm1 = value; }
		}

		[ColumnAttributes("dsLocalizadoEm2", typeof(string), false)]
		public string dsLocalizadoEm2
		{
			get { return _dsLocalizadoEm2; }
			set { _dsLocalizadoEm2 = value; }
		}

		[ColumnAttributes("dsLocalizadoEm3", typeof(string), false)]
		public string dsLocalizadoEm3
		{
			get { return _dsLocalizadoEm3; }
			set { _dsLocalizadoEm3 = value; }
		}

		[ColumnAttributes("dsLocalizadoEm4", typeof(string), false)]
		public string dsLocalizadoEm4
		{
			get { return _dsLocalizadoEm4; }
			set { _dsLocalizadoEm4 = value; }
		}

		[ColumnAttributes("dsLocalizadoEm5", typeof(string), false)]
		public string dsLocalizadoEm5
		{
			get { return _dsLocalizadoEm5; }
			set { _dsLocalizadoEm5 = value; }
		}

		[ColumnAttributes("dsLocalizadoEm6", typeof(string), false)]
		public string dsLocalizadoEm6
		{
			get { return _dsLocalizadoEm6; }
			set { _dsLocalizadoEm6 = value; }
		}

		[ColumnAttributes("dsLocalizadoEm7", typeof(string), false)]
		public string dsLocalizadoEm7
		{
			get { return _dsLocalizadoEm7; }
			set { _dsLocalizadoEm7 = value; }
		}

		[ColumnAttributes("dsLocalizadoEm8", typeof(string), false)]
		public string dsLocalizadoEm8
		{
			get { return _dsLocalizadoEm8; }
			set { _dsLocalizadoEm8 = value; }
		}

		[ColumnAttributes("dsLocalizadoEm9", typeof(string), false)]
		public string dsLocalizadoEm9
		{
			get { return _dsLocalizadoEm9; }
			set { _dsLocalizadoEm9 = value; }
		}

		/// <summary>
		/// Retorna o campo do valor(1) e o valor da propriedade(2).
		/// </summary>
		[NoAutoDataLayerFill]
		public string RetornaCamporValor
		{
			get
			{
				// A null slot 1 yields slot 0 alone; otherwise " = " and slot 1 are appended. With
				// "A" and "B" this gives "A = B". If slot 0 is null and slot 1 is "B", null
				// concatenates as empty and the result is " = B".
				return dsLocalizadoEm0 + (dsLocalizadoEm1 != null ? " = " + dsLocalizadoEm1 : string.Empty);
			}
		}
		/// <summary>
		/// Retorna todos os valores preenchidos, separados por vírgula.
		/// </summary>
		[NoAutoDataLayerFill]
		public string RetornaTodosValores
		{
			get
			{
				// virg holds the separator for the next non-null value. It starts empty, so the
				// first value found gets no leading comma.
				string virg = string.Empty;
                string retorna = string.Empty;
				// Slots are visited from 0 to 9 and all share the same virg by ref. With slot 0
				// null, slot 1 "A", slot 2 "B" and the rest null, the calls return "", "A" and ",
				// B", giving "A, B". An empty string counts as a value, so "" in slot 3 would add
				// a trailing ", ".
				retorna = verificaSeNaoEhNull(dsLocalizadoEm0,ref virg);
				retorna += verificaSeNaoEhNull(dsLocalizadoEm1, ref virg);
				retorna += verificaSeNaoEhNull(dsLocalizadoEm2, ref virg);
				retorna += verificaSeNaoEhNull(dsLocalizadoEm3, ref virg);
				retorna += verificaSeNaoEhNull(dsLocalizadoEm4, ref virg);
				retorna += verificaSeNaoEhNull(dsLocalizadoEm5, ref virg);
				retorna += verificaSeNaoEhNull(dsLocalizadoEm6, ref virg);
				retorna += verificaSeNaoEhNull(dsLocalizadoEm7, ref virg);
				retorna += verificaSeNaoEhNull(dsLocalizadoEm8, ref virg);
				retorna += verificaSeNaoEhNull(dsLocalizadoEm9, ref virg);
				return retorna;
			}
		}

		/// <summary>
		/// For a non-null valor, the return value virg + valor is computed first, and then the
		/// finally block sets virg to ", ". This call therefore still uses the old separator, while
		/// every later value gets a comma.
		/// </summary>
		private string verificaSeNaoEhNull(string valor,ref string virg)
		{
			if(valor != null)
				try
				{
					return virg + valor;
				}
				finally
				{
					virg = ", ";
				}
			// Reached only when valor is null. virg keeps its old value here, so leading nulls
			// never cause a comma.
			return string.Empty;
		}
		#endregion
	}
}
