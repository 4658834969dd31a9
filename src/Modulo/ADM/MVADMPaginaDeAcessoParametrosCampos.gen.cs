/*
 * Generated row of the VADMPaginaDeAcessoParametrosCampos view. It combines a field definition
 * (name, type, parent and order) with the keys of its possible link to an office's parameter set.
 * cdPaginaDeAcessoCampoPai and nrOrdem carry the parent and position that a field tree needs.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    [Serializable]
    [XmlInclude(typeof(MVADMPaginaDeAcessoParametrosCampos))]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableName("VADMPaginaDeAcessoParametrosCampos")]
    public class MVADMPaginaDeAcessoParametrosCamposBase : IMessage
    {
        /// <summary>
        /// Every integer starts at Int32.MinValue and the enum at None. For
        /// cdPaginaDeAcessoParametrosCampos, that value means no saved link row, which is how
        /// InicializarCamposChecados sets inChecked to false.
        /// </summary>
        public MVADMPaginaDeAcessoParametrosCamposBase()
        {
            this.cdEscritorio = Int32.MinValue;
            this.cdParamDadoComplementar = Int32.MinValue;
            this.cdPaginaDeAcessoParametrosCampos = Int32.MinValue;
            this.cdPaginaDeAcessoParametros = Int32.MinValue;
            this.nrOrdem = Int32.MinValue;
            this.cdPaginaDeAcessoCampoPai = Int32.MinValue;
            this.nrPaginaDeAcessoCampo = ePaginaDeAcessoCampo.None;
            this.cdPaginaDeAcessoCampo = Int32.MinValue;
        }

        public Int32 cdPaginaDeAcessoCampo { get; set; }

        public String dsNome { get; set; }

        public ePaginaDeAcessoCampo nrPaginaDeAcessoCampo { get; set; }

        public Int32 cdPaginaDeAcessoCampoPai { get; set; }

        public Int32 nrOrdem { get; set; }

        public Int32 cdPaginaDeAcessoParametros { get; set; }

        public Int32 cdPaginaDeAcessoParametrosCampos { get; set; }

        public Int32 cdParamDadoComplementar { get; set; }

        public Int32 cdEscritorio { get; set; }

        public Boolean inExibir { get; set; }

        public override string ToString()
        {
            // Reports the field key, name, visibility and complementary parameter only; it leaves
            // out the other keys and the order.
            return string.Format("cdPaginaDeAcessoCampo: {0}, dsNome: {1}, inExibir: {2}, cdParamDadoComplementar: {3}", this.cdPaginaDeAcessoCampo, this.dsNome, this.inExibir, this.cdParamDadoComplementar);
        }
    }
}
