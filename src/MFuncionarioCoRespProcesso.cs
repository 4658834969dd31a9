/*
 * Narrows MFuncionarioSimplesBase to employees joined to MCoResponsavelProcesso by an inner join
 * on cdFuncionario. It adds the joined row's cdProcesso, which reads int.MinValue until set.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TFuncionario")]
	[Join(typeof(MFuncionarioCoRespProcesso), "cdFuncionario", JoinType.InnerJoin, typeof(MCoResponsavelProcesso), "cdFuncionario")]
	public class MFuncionarioCoRespProcesso : MFuncionarioSimplesBase
	{
        private int _cdProcesso = int.MinValue;

		[DataReference(typeof(MCoResponsavelProcesso), "cdProcesso")]
		public int cdProcesso
		{
            get{ return this._cdProcesso; }
			set{ this._cdProcesso = value; }
		}
	}
}
