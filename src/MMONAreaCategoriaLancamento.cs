/*
 * Maps one row of TMONAreaCategoriaLancamento, a link between an area (cdArea) and a category
 * (cdCategoriaLancamento) under its own identity key. Every code starts at int.MinValue until set.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[DefaultTableName("TMONAreaCategoriaLancamento")]
	[Serializable]
	public class MMONAreaCategoriaLancamento : TORMETO.Framework.IMessage
	{
		private int _cdAreaCategoriaLancamento = int.MinValue;
		private int _cdCategoriaLancamento = int.MinValue;
		private int _cdArea = int.MinValue;
		[PrimaryKey()]
		[Identity()]
		public int cdAreaCategoriaLancamento
		{
			get
			{
				return _cdAreaCategoriaLancamento;
			}
			set
			{
				_cdAreaCategoriaLancamento = value;
			}
		}
		public int cdCategoriaLancamento
		{
			get
			{
				return _cdCategoriaLancamento;
			}
			set
			{
				_cdCategoriaLancamento = value;
			}
		}
		public int cdArea
		{
			get
			{
				return _cdArea;
			}
			set
			{
				_cdArea = value;
			}
		}
	}
}
