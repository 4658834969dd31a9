/*
 * Reads the same TAndamentoDeCliente table as MAndamentoDeCliente, but pairs each entry's
 * cdAndamentoDeCliente with a cdAnexo taken from MAnexo through an outer join. As a result, one
 * entry can appear once per matching attachment.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TAndamentoDeCliente")]
    [Join(typeof(MAndamentoDeClienteComAnexo), "cdAndamentoDeCliente", JoinType.Outter, typeof(MAnexo), "cdAndamentoDeCliente")]
    public class MAndamentoDeClienteComAnexo : IMessage
    {
        public int cdAndamentoDeCliente
		{
			get
			{
				return _cdAndamentoDeCliente;
			}
			set
			{
				_cdAndamentoDeCliente = value;
			}
		}

        [DataReference(typeof(MAnexo), "cdAnexo")]
		public int cdAnexo
		{
			get
			{
				return _cdAnexo;
			}
			set
			{
				_cdAnexo = value;
			}
		}

		/// <summary>
		/// Both codes start at int.MinValue, marking them as unset.
		/// </summary>
		private int _cdAndamentoDeCliente = int.MinValue;
		private int _cdAnexo = int.MinValue;
	}
}
