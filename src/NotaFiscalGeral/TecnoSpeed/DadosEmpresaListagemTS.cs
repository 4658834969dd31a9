/*
 * Property bag describing one company entry, with lowercase property names and no logic. Most
 * fields are strings; handle and situacao are ints, and four date fields are nullable DateTime. It
 * also holds one reference each to NFETS, NFCETS, MDFETS, CTETS, NFSETS, CFESATTS and GNRETS.
 */
using System;

namespace TORMETO.LawOffice.Messages.NotaFiscalGeral.TecnoSpeed
{
    public class DadosEmpresaListagemTS
    {
        public int handle { get; set; }

        public string idgrupo { get; set; }

        public string cnpj { get; set; }

        public string identificacao { get; set; }

        public string descricao { get; set; }

        public string certificado { get; set; }

        public string iduf { get; set; }

        public string idcidade { get; set; }

        public string inscricaomunicipal { get; set; }

        public string inscricaoestadual { get; set; }

        public string tipocertificado { get; set; }

        public string pincode { get; set; }

        public string razaosocial { get; set; }

        public string endereco { get; set; }

        public string telefone { get; set; }

        public string email { get; set; }

        /// <summary>
        /// criadoem and atualizadoem are kept as text, so this type does no date parsing or
        /// checking on them.
        /// </summary>
        public string criadoem { get; set; }

        public string atualizadoem { get; set; }

        public string standby { get; set; }

        public NFETS nfe { get; set; }

        public NFCETS nfce { get; set; }

        public MDFETS mdfe { get; set; }

        public CTETS cte { get; set; }

        public NFSETS nfse { get; set; }

        public CFESATTS cfesat { get; set; }

        public int situacao { get; set; }

        public GNRETS gnre { get; set; }

        /// <summary>
        /// Nullable, so an absent date stays null instead of DateTime.MinValue; the same holds for
        /// the standby and certificate-expiry dates below.
        /// </summary>
        public DateTime? datainativacao { get; set; }

        public string motivo { get; set; }

        public DateTime? dtentradastandby { get; set; }

        public DateTime? dtsaidastandby { get; set; }

        public DateTime? dtvencimentocertificado { get; set; }

        public string hashcertificado { get; set; }
    }
}
