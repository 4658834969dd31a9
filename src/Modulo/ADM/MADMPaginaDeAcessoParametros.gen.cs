/*
 * Generated record for TADMPaginaDeAcessoParametros holding an office's access-page settings.
 * These include its name and phone, a logo and a login background that each come as image bytes or
 * colour strings, and the colours of the dialog, bar and data area. XmlInclude lets the derived
 * MADMPaginaDeAcessoParametros be serialized through this type.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.ADM
{
    [Serializable]
    [XmlInclude(typeof(MADMPaginaDeAcessoParametros))]
    [DefaultTableName("TADMPaginaDeAcessoParametros")]
    public class MADMPaginaDeAcessoParametrosBase : IMessage
    {
        /// <summary>
        /// Int32.MinValue marks both keys as unset, and both enums start at None. A new instance
        /// therefore reads as unsaved, with no logo type or background type chosen.
        /// </summary>
        public MADMPaginaDeAcessoParametrosBase()
        {
            this.nrTipoBackgroundLogin = ePaginaDeAcessoBackgroundLogin.None;
            this.nrTipoLogotipo = ePaginaDeAcessoTipoLogotipo.None;
            this.cdEscritorio = Int32.MinValue;
            this.cdPaginaDeAcessoParametros = Int32.MinValue;
        }

        [PrimaryKey]
        [Identity]
        public Int32 cdPaginaDeAcessoParametros { get; set; }

        /// <summary>
        /// Office key; it stays Int32.MinValue until it is assigned.
        /// </summary>
        public Int32 cdEscritorio { get; set; }

        public String dsNomeEscritorio { get; set; }

        public String dsTelefone { get; set; }

        public Boolean inAtivo { get; set; }

        public Boolean inLayoutPadrao { get; set; }

        public ePaginaDeAcessoTipoLogotipo nrTipoLogotipo { get; set; }

        public Byte[] dnLogotipoImage { get; set; }

        public String dsCorCabecalho { get; set; }

        public ePaginaDeAcessoBackgroundLogin nrTipoBackgroundLogin { get; set; }

        public Byte[] dnBackgroundLoginImage { get; set; }

        public String dsCorBackgroundLogin { get; set; }

        public String dsCorCxaDialogoFundo { get; set; }

        public String dsCorCxaDialogoTexto { get; set; }

        public String dsCorBarraFundo { get; set; }

        public String dsCorBarraTexto { get; set; }

        public String dsCorAreaDadosFundo { get; set; }

        public String dsCorAreaDadosTexto { get; set; }
    }
}
