/*
 * Describes a contact person of a client as a child table of MWRDCliente for Word output and
 * filtering, read from TContato. cdContato identifies the row and cdPessoaJuridica links it to its
 * parent. Each text and number column maps to a named source column through
 * DataReferenceAttribute. Decompor passes the filled instance to a Decompositor typed on this
 * class.
 */
using System;
using TORMETO.Framework;
using System.Xml.Serialization;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Classe de contato
    /// </summary>
    [Serializable]
    [WordTable(dsName = "Contato", dsTag = "Contato", ParentType = typeof(MWRDCliente), geraFiltro = true)]
    [DefaultTableNameAttribute("TContato")]
    public class MWRDContato : IWRDMessage
    {
        private string _contato;
        private string _cargo;
        private string _email;
        private int _DDD;
        private int _numero;
        private int _ramal;
        private int _cdContato;
        private int _cdPessoaJuridica;

        /// <summary>
        /// Own key of the contact row, marked WordTableID.
        /// </summary>
        [WordTableID]
        public int cdContato
        {
            get { return _cdContato; }
            set { _cdContato = value; }
        }

        /// <summary>
        /// Marked as the parent key, matching ParentType = MWRDCliente on the class; the contact is
        /// stored against cdPessoaJuridica rather than a cdCliente column.
        /// </summary>
        [WordParentTableID]
        public int cdPessoaJuridica
        {
            get { return _cdPessoaJuridica; }
            set { _cdPessoaJuridica = value; }
        }

        /// <summary>
        /// The only property in this class marked CampoRepresentativo, and the only one visible by
        /// default.
        /// </summary>
        [CampoRepresentativo]
        [WordColumn(dsName = "Nome", dsTag = "Nome", dsFilterText = "Nome", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Beatriz Nunes Freitas", dsExampleText2 = "Otávio Barros", visivelPorPadrao = true)]
        [DataReferenceAttribute("dsNome")]
        public string Contato
        {
            get { return _contato; }
            set { _contato = value; }
        }
        [WordColumn(dsName = "Cargo", dsTag = "Cargo", dsFilterText = "Cargo", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "Secretária", dsExampleText2 = "Financeiro")]
        [DataReferenceAttribute("dsCargo")]
        public string Cargo
        {
            get { return _cargo; }
            set { _cargo = value; }
        }
        /// <summary>
        /// Read from dsEmail and filtered as a plain string.
        /// </summary>
        [WordColumn(dsName = "E-mail", dsTag = "Email", dsFilterText = "E-mail", FilterType = WordColumnAttribute.FilterMethod.porString, geraFiltro = true, dsExampleText1 = "beatriz.nunes@mail.example", dsExampleText2 = "contas@transportes.example")]
        [DataReferenceAttribute("dsEmail")]
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        /// <summary>
        /// DDD, Numero and Ramal are plain ints filtered porNumero as positive whole numbers. Only
        /// DDD sets SemCasaDecimal formatting, and an unset value stays 0.
        /// </summary>
        [WordColumn(dsName = "DDD", dsTag = "DDD", dsFilterText = "DDD", FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "11", dsExampleText2 = "50",numericType = TipoNumerico.InteiroPositivo, formatacao = WordColumnAttribute.FormatType.SemCasaDecimal)]
        [DataReferenceAttribute("nrDDD")]
        public int DDD
        {
            get { return _DDD; }
            set { _DDD = value; }
        }
        [WordColumn(dsName = "Número", dsTag = "Numero", dsFilterText = "Número", FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "", dsExampleText2 = "",numericType = TipoNumerico.InteiroPositivo)]
        [DataReferenceAttribute("nrTelefone")]
        public int Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }
        [WordColumn(dsName = "Ramal", dsTag = "Ramal", dsFilterText = "Ramal", FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "5", dsExampleText2 = "100",numericType = TipoNumerico.InteiroPositivo)]
        [DataReferenceAttribute("nrExtensao")]
        public int Ramal
        {
            get { return _ramal; }
            set { _ramal = value; }
        }

        /// <summary>
        /// Creates a new Decompositor typed on MWRDContato per call and returns the ResultadoWord
        /// it builds from this instance.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDContato> d = new Decompositor<MWRDContato>();
            return d.Decompor(this);
        }
    }
   
}
