/*
 * Represents one complementary data value attached to a case, for Word document generation. It is
 * read from TProcessoValorDadoComplementar and inner-joined on cdParamDadoComplementar to
 * MWRDParamDadoComplementar, from whose dsNome the Nome label comes, while Valor is read from this
 * table's own dsValor column. As a filterable child table of MWRDCaso, each row points to its case
 * through cdProcesso and is identified by cdProcessoValorDadoComplementar.
 */
using System;
using System.Linq;

using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework.Data;
using AutoDataLayer = TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// The single inner join means a value row pairs with a name only where its
    /// cdParamDadoComplementar matches a parameter record.
    /// </summary>
    [AutoDataLayer.MessageAttributes.DefaultTableName("TProcessoValorDadoComplementar")]
    [Serializable]
    [WordTable(
          dsName = "Dados Complementares"
        , dsTag = "DadosComplementares"
        , ParentType = typeof(MWRDCaso)
        , geraFiltro = true
    )]
    [AutoDataLayer.MessageAttributes.Join(typeof(MWRDDadosComplementaresDoCaso), "cdParamDadoComplementar", JoinType.Inner, typeof(MWRDParamDadoComplementar), "cdParamDadoComplementar")]
    public class MWRDDadosComplementaresDoCaso : IWRDMessage
    {
        private string _Valor;
        private int _cdParamDadoComplementar;
        private string _nome;
        private int _cdProcessoValorDadoComplementar;
        private int _cdProcesso;

        [WordParentTableID]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        [WordTableID]
        public int cdProcessoValorDadoComplementar
        {
            get { return _cdProcessoValorDadoComplementar; }
            set { _cdProcessoValorDadoComplementar = value; }
        }
        /// <summary>
        /// Nome belongs to the parameter definition, so every value row sharing one
        /// cdParamDadoComplementar carries the same name.
        /// </summary>
        [WordColumn(
              dsName = "Nome"
            , dsTag = "Nome"
            , dsFilterText = "Nome"
            , FilterType = WordColumnAttribute.FilterMethod.porString
            , geraFiltro = true
            , dsExampleText1 = "Nome de dado complementar"
            , dsExampleText2 = "Outro nome de dado complementar"
            , visivelPorPadrao = true
        )]
        [AutoDataLayer.MessageAttributes.DataReference(typeof(MWRDParamDadoComplementar), "dsNome")]
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
        /// <summary>
        /// Carries no WordColumn attribute. It serves as the join key that Nome depends on.
        /// </summary>
        public int cdParamDadoComplementar
        {
            get { return _cdParamDadoComplementar; }
            set { _cdParamDadoComplementar = value; }
        }
        /// <summary>
        /// DataReference here names only a column, with no joined type, unlike Nome. Valor is
        /// therefore read from this type's own table, as text, and is not shown by default.
        /// </summary>
        [WordColumn(
              dsName = "Valor"
            , dsTag = "Valor"
            , dsFilterText = "Valor"
            , FilterType = WordColumnAttribute.FilterMethod.porString
            , geraFiltro = true
            , dsExampleText1 = "Um valor"
            , dsExampleText2 = "Outro valor"
        )]
        [AutoDataLayer.MessageAttributes.DataReference("dsValor")]
        public string Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }


        /// <summary>
        /// Creates a Decompositor for this type on every call and returns its ResultadoWord for
        /// this instance.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDDadosComplementaresDoCaso> d = new Decompositor<MWRDDadosComplementaresDoCaso>();
            return d.Decompor(this);
        }
        public MWRDDadosComplementaresDoCaso()
        {

        }
    }
}
