/*
 * Describes one client address as a filterable child table of MWRDCliente for Word generation,
 * read from TEnderecoCliente with no joins. Each public data property maps one column (the
 * ds-prefixed text columns, or nrTipo for the enum Tipo) and carries a WordColumn attribute giving
 * label, tag, filter text, filter kind and two example texts. cdCliente ties a row to its client
 * and cdEnderecoCliente identifies it. Decompor hands the instance to a Decompositor for this
 * type.
 */
using System;

using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework.Data;
using AutoDataLayer = TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// All data comes from this one table, so the class carries no Join attribute. It declares no
    /// constructor, so instances are created through the implicit public parameterless one.
    /// </summary>
    [AutoDataLayer.MessageAttributes.DefaultTableName("TEnderecoCliente")]
    [Serializable]
    [WordTable(
        dsName = "Endereço"
        , dsTag = "EnderecoDoCliente"
        , ParentType = typeof(MWRDCliente)
        , geraFiltro = true
    )]

    public class MWRDEndereco : IWRDMessage
    {
        private TipoDeEndereco _tipo;
        private string _logradouro;
        private string _numero;
        private string _complemento;
        private string _bairro;
        private string _cidade;
        private string _estado;
        private string _CEP;
        private int _cdCliente;
        private int _cdEnderecoCliente;

        /// <summary>
        /// Logradouro, Numero, Cidade and Estado set visivelPorPadrao. Tipo, Complemento, Bairro
        /// and CEP leave it out.
        /// </summary>
        [WordColumn(
            dsName = "Logradouro"
            , dsTag = "LogradouroDoCliente"
            , dsFilterText = "Logradouro"
            , FilterType = WordColumnAttribute.FilterMethod.porString
            , geraFiltro = true
            , dsExampleText1 = "Rua das Palmeiras"
            , dsExampleText2 = "Avenida Nossa Senhora do Perpétuo Socorro"
            , visivelPorPadrao = true
        )]
        [AutoDataLayer.MessageAttributes.DataReference("dsLogradouro")]
        public string Logradouro
        {
            get { return _logradouro; }
            set { _logradouro = value; }
        }
        /// <summary>
        /// Numero is a string, so a value is kept as written, including any letters or punctuation,
        /// and is filtered as text through porString.
        /// </summary>
        [WordColumn(
              dsName = "Número"
            , dsTag = "NumeroEnderecoDoCliente"
            , dsFilterText = "Número"
            , FilterType = WordColumnAttribute.FilterMethod.porString
            , geraFiltro = true
            , dsExampleText1 = "10"
            , dsExampleText2 = "18340"
            , visivelPorPadrao = true
        )]
        [AutoDataLayer.MessageAttributes.DataReference("dsNumero")]
        public string Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }
        [WordColumn(
              dsName = "Cidade"
            , dsTag = "CidadeEnderecoDoCliente"
            , dsFilterText = "Cidade"
            , FilterType = WordColumnAttribute.FilterMethod.porString
            , geraFiltro = true
            , dsExampleText1 = "Pindamonhangaba"
            , dsExampleText2 = "Roseira"
            , visivelPorPadrao = true
        )]
        [AutoDataLayer.MessageAttributes.DataReference("dsCidade")]
        public string Cidade
        {
            get { return _cidade; }
            set { _cidade = value; }
        }
        /// <summary>
        /// Estado is stored and filtered as plain text; the examples are two-letter abbreviations.
        /// </summary>
        [WordColumn(
              dsName = "Estado"
            , dsTag = "EstadoEnderecoDoCliente"
            , dsFilterText = "Estado"
            , FilterType = WordColumnAttribute.FilterMethod.porString
            , geraFiltro = true
            , dsExampleText1 = "SP"
            , dsExampleText2 = "SE"
            , visivelPorPadrao = true
        )]
        [AutoDataLayer.MessageAttributes.DataReference("dsEstado")]
        public string Estado
        {
            get { return _estado; }
            set { _estado = value; }
        }
        /// <summary>
        /// The Word table ID is the address key, not the client key, so a client with several
        /// addresses yields one ID per address row.
        /// </summary>
        [WordTableID]
        public int cdEnderecoCliente
        {
            get { return _cdEnderecoCliente; }
            set { _cdEnderecoCliente = value; }
        }
        [WordParentTableID]
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        /// <summary>
        /// Tipo is the only column here filtered with porEnum and the only one naming an EnumType,
        /// TipoDeEndereco. Its data comes from the nrTipo column rather than a ds column.
        /// </summary>
        [WordColumn(
              dsName = "Tipo"
            , dsTag = "TipoDeEnderecoDoCliente"
            , dsFilterText = "Tipo"
            , FilterType = WordColumnAttribute.FilterMethod.porEnum
            , geraFiltro = true
            , dsExampleText1 = "23.198.785-9"
            , dsExampleText2 = "110.042.490.114"
            , EnumType = typeof(TipoDeEndereco)
        )]
        [AutoDataLayer.MessageAttributes.DataReference("nrTipo")]
        public TipoDeEndereco Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        /// <summary>
        /// The dsTag values of Complemento, Bairro and CEP end in EnderecoDoCliente, like those of
        /// Numero, Cidade, Estado and Tipo. Logradouro alone uses LogradouroDoCliente.
        /// </summary>
        [WordColumn(
                  dsName = "Complemento"
                , dsTag = "ComplementoEnderecoDoCliente"
                , dsFilterText = "Complemento"
                , FilterType = WordColumnAttribute.FilterMethod.porString
                , geraFiltro = true
                , dsExampleText1 = "apto. 710, bloco D"
                , dsExampleText2 = "casa"
        )]
        [AutoDataLayer.MessageAttributes.DataReference("dsComplemento")]
        public string Complemento
        {
            get { return _complemento; }
            set { _complemento = value; }
        }

        [WordColumn(
                  dsName = "Bairro"
                , dsTag = "BairroEnderecoDoCliente"
                , dsFilterText = "Bairro"
                , FilterType = WordColumnAttribute.FilterMethod.porString
                , geraFiltro = true
                , dsExampleText1 = "Jardim Abençoado"
                , dsExampleText2 = "Sé"
        )]
        [AutoDataLayer.MessageAttributes.DataReference("dsBairro")]
        public string Bairro
        {
            get { return _bairro; }
            set { _bairro = value; }
        }

        /// <summary>
        /// CEP is kept as a string, so the hyphenated form and any leading zero survive unchanged.
        /// </summary>
        [WordColumn(
                  dsName = "CEP"
                , dsTag = "CEPEnderecoDoCliente"
                , dsFilterText = "CEP"
                , FilterType = WordColumnAttribute.FilterMethod.porString
                , geraFiltro = true
                , dsExampleText1 = "15021-000"
                , dsExampleText2 = "10500-010"
        )]
        [AutoDataLayer.MessageAttributes.DataReference("dsCEP")]
        public string CEP
        {
            get { return _CEP; }
            set { _CEP = value; }
        }

        /// <summary>
        /// Creates a Decompositor for this type on each call and returns its ResultadoWord for this
        /// instance unchanged.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDEndereco> d = new Decompositor<MWRDEndereco>();
            return d.Decompor(this);
        }

    }
}
