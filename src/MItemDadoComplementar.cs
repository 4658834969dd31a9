/*
 * Stores one option of a complementary-data parameter, with its display text and stored value,
 * mapped to table TItemDadoComplementar. Its ToString returns the display text, so anything that
 * shows the object as a string shows dsTexto.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TItemDadoComplementar")]

	#region Class MItemDadoComplementar
	public class MItemDadoComplementar : IMessage
	{
		private int _cdItemDadoComplementar = System.Int32.MinValue;
		/// <summary>
		/// Int32.MinValue means no parameter has been assigned.
		/// </summary>
		private int _cdParamDadoComplementar = System.Int32.MinValue;
		private string _dsTexto;
		private string _dsValor;

        #region Public Properties


        [PrimaryKey]
		[Identity]
		public int cdItemDadoComplementar
		{
			set{ _cdItemDadoComplementar = value; }
			get{ return _cdItemDadoComplementar; }
		}
		public int cdParamDadoComplementar
		{
			set{ _cdParamDadoComplementar = value; }
			get{ return _cdParamDadoComplementar; }
		}
		public string dsTexto
		{
			set{ _dsTexto = value; }
			get{ return _dsTexto; }
		}
		public string dsValor
		{
			set{ _dsValor = value; }
			get{ return _dsValor; }
		}

        #endregion


        /// <summary>
        /// dsTexto is returned as is, so this gives null while no text has been set.
        /// </summary>
        public override string ToString()
        {
            return _dsTexto;
        }

	}
	#endregion
}
