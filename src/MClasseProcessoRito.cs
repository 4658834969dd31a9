/*
 * Pairs a process class with a rito code for the TSISClasseProcessoRito table. The two columns
 * together form the primary key, and the type carries a Nolock attribute.
 */
using System;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	#region MClasseProcessoRito
	[Serializable]
	[DefaultTableName("TSISClasseProcessoRito")]
	[Nolock]
	public class MClasseProcessoRito : Framework.IMessage
	{
		#region Propriedades
		private ClasseProcesso _nrClasse = ClasseProcesso.None;
		[PrimaryKey]
		public ClasseProcesso nrClasse
		{
			get { return _nrClasse; }
			set { _nrClasse = value; }
		}

		private int _cdRito = int.MinValue;
		[PrimaryKey]
		public int cdRito
		{
			get { return _cdRito; }
			set { _cdRito = value; }
		}
		#endregion
	}
	#endregion
}
