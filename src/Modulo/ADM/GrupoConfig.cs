using System;
using System.Xml.Serialization;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
	/// <summary>
	/// Identifica os diferentes grupos de configurações existentes de um escritório.
	/// </summary>
	public enum GrupoConfig
    {
        /// <summary>
        /// Each group names its options enum with ConfigEnum; ConfigGlobal marks it as office-wide.
        /// </summary>
        None=Int32.MinValue,
        [ConfigGlobal]
        [ConfigEnum(typeof(ConfigFluxoDeCaixa))]
		FluxoDeCaixa=1
    }
}
