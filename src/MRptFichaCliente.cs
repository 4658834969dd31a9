/*
 * Gathers what a client sheet report shows: office data, the client with its address, phone and
 * fax, its group, its cases, and billing rules at client, case and case-group level. Every member
 * is a plain get/set pair over a private field except ListaGerentesConta, which is rebuilt from
 * Responsaveis on each read. The class fills in nothing itself, so the caller must set each part
 * before a report reads it.
 */
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    public class MRptFichaCliente
    {
        private MRptDadosDoEscritorio _DadosDoEscritorio;
        private MRegraDeCobranca[] _RegrasCliente;
        private MRptProcessoRegraDeCobranca[] _RegrasProcesso;
        private MRptGrupo grupoCliente;
        private MRptGrupoRegraCobranca[] _GruposProcesso;
        private MClienteBase _cliente;
        private MEnderecoCliente _Endereco;
        private MTelefoneCliente _Telefone;
        private MTelefoneCliente _Fax;
        private MRptProcesso[] processosCliente;
        private string[] _Responsaveis;

        public MRptDadosDoEscritorio DadosDoEscritorio
        {
            get { return _DadosDoEscritorio; }
            set { _DadosDoEscritorio = value; }
        }

        public MRegraDeCobranca[] RegrasCliente
        {
            get { return _RegrasCliente; }
            set { _RegrasCliente = value; }
        }

        public MRptProcessoRegraDeCobranca[] RegrasProcesso
        {
            get { return _RegrasProcesso; }
            set { _RegrasProcesso = value; }
        }

        /// <summary>
        /// Backed by _GruposProcesso, not by a field of the same name; each entry pairs a group
        /// name with a billing rule and a flag.
        /// </summary>
        public MRptGrupoRegraCobranca[] RegrasGruposProcesso
        {
            get { return _GruposProcesso; }
            set { _GruposProcesso = value; }
        }
        public MClienteBase cliente
        {
            get { return _cliente; }
            set { _cliente = value; }
        }
        public MEnderecoCliente Endereco
        {
            get { return _Endereco; }
            set { _Endereco = value; }
        }
        public MTelefoneCliente Telefone
        {
            get { return _Telefone; }
            set { _Telefone = value; }
        }
        public MTelefoneCliente Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }
        public MRptGrupo GrupoCliente
        {
            get { return grupoCliente; }
            set { grupoCliente = value; }
        }
        public MRptProcesso[] ProcessosCliente
        {
            get { return processosCliente; }
            set { processosCliente = value; }
        }
        public string[] Responsaveis
        {
            get { return _Responsaveis; }
            set { _Responsaveis = value; }
        }
        /// <summary>
        /// Joins Responsaveis with a comma and a space, so {"A","B"} gives "A, B" and an empty
        /// array gives an empty string; null elements count as empty text, but string.Join throws
        /// ArgumentNullException if Responsaveis was never set.
        /// </summary>
        public string ListaGerentesConta
        {
            get { return string.Join(", ", _Responsaveis); }
        }
    }
}
