/*
 * Carries office details that several report payloads reference: name, two address lines, phone
 * text and logo image bytes, plus an SMTP server name and a sender address.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MRptDadosDoEscritorio
    {
        private string _NomeDoEscritorio;
        private string _EnderecoLinha1;
        private string _EnderecoLinha2;
        private string _Telefones;
        /// <summary>
        /// Raw image bytes, stored and returned as the same array, so a change made through either
        /// side shows in the other; null until set.
        /// </summary>
        private byte[] _Logo;
        private string _dsSMTPServer;
        private string _dsEmailRemetente;

        public string NomeDoEscritorio { get { return _NomeDoEscritorio; } set { _NomeDoEscritorio = value; } }
        public string EnderecoLinha1 { get { return _EnderecoLinha1; } set { _EnderecoLinha1 = value; } }
        public string EnderecoLinha2 { get { return _EnderecoLinha2; } set { _EnderecoLinha2 = value; } }
        public string Telefones { get { return _Telefones; } set { _Telefones = value; } }
        public byte[] Logo { get { return _Logo; } set { _Logo = value; } }
        /// <summary>
        /// Servidor SMTP
        /// </summary>
        public string dsSMTPServer { get { return _dsSMTPServer; } set { _dsSMTPServer = value; } }
        /// <summary>
        /// Email para envio
        /// </summary>
        public string dsEmailRemetente { get { return _dsEmailRemetente; } set { _dsEmailRemetente = value; } }
    }
}
