/*
 * Adds vlAlcada to MFuncionarioSimplesBase with the NoAutoDataLayerFill attribute. It starts at
 * decimal.MinValue, so an unset amount differs from a real 0.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TFuncionario")]
    [XmlInclude(typeof(MFuncionarioCoRespProcesso))]
	public class MFuncionarioSimplesAlcadaBase : MFuncionarioSimplesBase
	{
        private decimal _vlAlcada = decimal.MinValue;
        [NoAutoDataLayerFill]
        public decimal vlAlcada
        {
            get { return _vlAlcada; }
            set { _vlAlcada = value; }
        }
    }
}
