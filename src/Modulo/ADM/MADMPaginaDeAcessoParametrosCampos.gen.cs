/*
 * Generated link row in TADMPaginaDeAcessoParametrosCampos tying a page-parameter set to one field
 * and to a complementary-data parameter.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    [DefaultTableName("TADMPaginaDeAcessoParametrosCampos")]
    public class MADMPaginaDeAcessoParametrosCamposBase : IMessage
    {
        /// <summary>
        /// All four keys start at Int32.MinValue, the unset marker that InicializarCamposChecados
        /// tests on the view's copy of this row key.
        /// </summary>
        public MADMPaginaDeAcessoParametrosCamposBase()
        {
            this.cdParamDadoComplementar = Int32.MinValue;
            this.cdPaginaDeAcessoCampo = Int32.MinValue;
            this.cdPaginaDeAcessoParametros = Int32.MinValue;
            this.cdPaginaDeAcessoParametrosCampos = Int32.MinValue;
        }

        [PrimaryKey]
        [Identity]
        public Int32 cdPaginaDeAcessoParametrosCampos { get; set; }

        public Int32 cdPaginaDeAcessoParametros { get; set; }

        public Int32 cdPaginaDeAcessoCampo { get; set; }

        public Int32 cdParamDadoComplementar { get; set; }
    }
}
