/*
 * Two contact shapes are read from VContato. MVADMContatoBase carries party, client and employee
 * codes plus name, document, e-mail and phone text. MVADMContatoParte adds person and company
 * party objects that the automatic fill skips. XmlInclude on the base lets XmlSerializer handle an
 * MVADMContatoParte wherever the base type is declared.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableNameAttribute("VContato"), XmlInclude(typeof(MVADMContatoParte))]
    public class MVADMContatoBase : IMessage
    {
        /// <summary>
        /// Without this constructor the two auto-properties would start at 0. Setting them here
        /// gives them the same int.MinValue start as the codes that have backing fields.
        /// </summary>
        public MVADMContatoBase()
        {
            cdFilial = int.MinValue;
            cdFontePagRec = int.MinValue;
        }

        /// <summary>
        /// Every integer code in this class starts at int.MinValue, and every text member starts
        /// null.
        /// </summary>
        private int _nrTipoContato = int.MinValue;
        public int nrTipoContato
        {
            get { return _nrTipoContato; }
            set { _nrTipoContato = value; }
        }

        private string _dsTipoContato;
        public string dsTipoContato
        {
            get { return _dsTipoContato; }
            set { _dsTipoContato = value; }
        }

        private int _cdParte = int.MinValue;
        public int cdParte
        {
            get { return _cdParte; }
            set { _cdParte = value; }
        }

        private int _cdCliente = int.MinValue;
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        private string _dsNomeCliente;
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        private int _cdFuncionario = int.MinValue;
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        private string _dsNome;
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        private string _dsNomeFantasia;
        public string dsNomeFantasia
        {
            get { return _dsNomeFantasia; }
            set { _dsNomeFantasia = value; }
        }

        private string _dsEmail;
        public string dsEmail
        {
            get { return _dsEmail; }
            set { _dsEmail = value; }
        }

        private string _dsTipoPessoa;
        public string dsTipoPessoa
        {
            get { return _dsTipoPessoa; }
            set { _dsTipoPessoa = value; }
        }

        private string _dsCPFCNPJ;
        public string dsCPFCNPJ
        {
            get { return _dsCPFCNPJ; }
            set { _dsCPFCNPJ = value; }
        }

        private string _dsNomeContato;
        public string dsNomeContato
        {
            get { return _dsNomeContato; }
            set { _dsNomeContato = value; }
        }

        private string _dsTipoTelefone;
        public string dsTipoTelefone
        {
            get { return _dsTipoTelefone; }
            set { _dsTipoTelefone = value; }
        }

        private string _dsTelefone;
        public string dsTelefone
        {
            get { return _dsTelefone; }
            set { _dsTelefone = value; }
        }

        /// <summary>
        /// Area code, number and extension are kept as strings, so leading zeros survive;
        /// dsTelefone is a separate text member beside them.
        /// </summary>
        private string _nrDDD;
        public string nrDDD
        {
            get { return _nrDDD; }
            set { _nrDDD = value; }
        }

        private string _nrTelefone;
        public string nrTelefone
        {
            get { return _nrTelefone; }
            set { _nrTelefone = value; }
        }

        private string _nrExtensao;
        public string nrExtensao
        {
            get { return _nrExtensao; }
            set { _nrExtensao = value; }
        }

        /// <summary>
        /// Both of these are set to int.MinValue in the constructor rather than here.
        /// </summary>
        public int cdFilial { get; set; }
        public int cdFontePagRec { get; set; }
    }

    /// <summary>
    /// Declares no table attribute of its own and only extends the base with two party objects.
    /// </summary>
    [Serializable]
    public class MVADMContatoParte : MVADMContatoBase
    {
        /// <summary>
        /// Both party objects are excluded from the automatic fill and start null until the caller
        /// assigns them.
        /// </summary>
        [NoAutoDataLayerFill]
        public MPartePessoaFisica ParteFisica { get; set; }

        [NoAutoDataLayerFill]
        public MPartePessoaJuridica ParteJuridica { get; set; }
    }
}
