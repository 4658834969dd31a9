/*
 * Describes one address of a case party as a filterable child table of MWRDCasoParte for Word
 * generation, read from TEnderecoParte with no joins. Each data property maps one column (a
 * ds-prefixed text column, or nrTipo for the enum Tipo) and carries a WordColumn attribute with
 * label, tag, filter text, filter kind and example texts. cdParte ties a row to its party and
 * cdEnderecoParte identifies it. Decompor passes the instance to a Decompositor for this type.
 */
using System;

using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework.Data;
using AutoDataLayer = TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// No Join attribute is given, so every mapped value comes from TEnderecoParte itself. The
    /// class declares no constructor and relies on the implicit parameterless one.
    /// </summary>
    [AutoDataLayer.MessageAttributes.DefaultTableName("TEnderecoParte")]
    [Serializable]
    [WordTable(
        dsName = "Endereço"
        , dsTag = "EnderecoDaParte"
        , ParentType = typeof(MWRDCasoParte)
        , geraFiltro = true
    )]
    public class MWRDEnderecoPartes : IWRDMessage
    {
        private TipoDeEndereco _tipo;
        private string _logradouro;
        /// <summary>
        /// The number is held as an int, so a new instance has Numero 0 until it is set.
        /// </summary>
        private int _numero;
        private string _complemento;
        private string _bairro;
        private string _cidade;
        private string _estado;
        private string _CEP;
        private int _cdEnderecoParte;
        private int _cdParte;

        /// <summary>
        /// The column dsTag values repeat those used by MWRDEndereco; only the table tag,
        /// EnderecoDaParte, differs between the two.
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
        /// Maps dsNumero into the int property and declares porString as its filter kind.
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
        public int Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }
        /// <summary>
        /// Logradouro, Numero, Cidade and Estado are marked visivelPorPadrao. The remaining columns
        /// (Tipo, Complemento, Bairro and CEP) are not.
        /// </summary>
        [WordColumn(
              dsName = "Cidade"
            , dsTag = "CidadeEnderecoDoCliente"
            , dsFilterText = "Cidade"
            , FilterType = WordColumnAttribute.FilterMethod.porString
            , geraFiltro = true
            , dsExampleText1 = "São Paulo"
            , dsExampleText2 = "Santos"
            , visivelPorPadrao = true
        )]
        [AutoDataLayer.MessageAttributes.DataReference("dsCidade")]
        public string Cidade
        {
            get { return _cidade; }
            set { _cidade = value; }
        }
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
        /// Parent link to the party. Every address row of one party carries the same cdParte.
        /// </summary>
        [WordParentTableID]
        public int cdParte
        {
            get { return _cdParte; }
            set { _cdParte = value; }
        }
        /// <summary>
        /// The Word table ID is the address key, so each address of a party has its own ID.
        /// </summary>
        [WordTableID]
        public int cdEnderecoParte
        {
            get { return _cdEnderecoParte; }
            set { _cdEnderecoParte = value; }
        }

        /// <summary>
        /// Tipo is the only porEnum column and the only one naming an EnumType, TipoDeEndereco. Its
        /// value is read from nrTipo rather than a ds column.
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
        /// CEP stays a string, so leading zeros and the hyphen are preserved.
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
        /// Builds a Decompositor for this type on each call and returns its ResultadoWord for this
        /// instance as is.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDEnderecoPartes> d = new Decompositor<MWRDEnderecoPartes>();
            return d.Decompor(this);
        }


    }
}
