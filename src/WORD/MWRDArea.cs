/*
 * Serializable message for a TArea row, exposed to Word as the top-level "Area" table with no
 * ParentType. cdArea is its table ID, and child tables such as MWRDAreaGerente point back to it
 * through that key.
 */
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.WORD;
using System;
namespace TORMETO.LawOffice.Messages.WORD
{
    [Serializable]
    [DefaultTableName("TArea"), WordTable(dsName = "Area", dsTag = "Area", geraFiltro = true)]
    public class MWRDArea : IWRDMessage, TORMETO.Framework.IMessage
    {
        private string _nome;

        private eAreaProdutiva _tipo;

        private SituacaoDaArea _situacao;

        private int _cdArea;
        /// <summary>
        /// Referenced by child tables through their WordParentTableID property.
        /// </summary>
        [WordTableID]
        public int cdArea
        {
            get
            {
                return this._cdArea;
            }
            set
            {
                this._cdArea = value;
            }
        }

        [WordColumn(dsName = "Nome", dsTag = "Nome", dsFilterText = "Nome", FilterType = WordColumnAttribute.FilterMethod.porString, dsExampleText1 = "Cível", dsExampleText2 = "Trabalhista", visivelPorPadrao = true, geraFiltro = true), DataReference("dsNome")]
        [CampoRepresentativo]
        public string Nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                this._nome = value;
            }
        }

        /// <summary>
        /// Stored as a number in nrSituacao and filtered through the SituacaoDaArea enum.
        /// </summary>
        [WordColumn(dsName = "Situação", dsTag = "Situacao", dsFilterText = "Situação", FilterType = WordColumnAttribute.FilterMethod.porEnum, EnumType = typeof(SituacaoDaArea), dsExampleText1 = "Ativa", dsExampleText2 = "Inativa", geraFiltro = true), DataReference("nrSituacao")]
        public SituacaoDaArea Situacao
        {
            get
            {
                return this._situacao;
            }
            set
            {
                this._situacao = value;
            }
        }

        /// <summary>
        /// Read from the inProdutiva column into the eAreaProdutiva enum.
        /// </summary>
        [WordColumn(dsName = "Tipo", dsTag = "Tipo", dsFilterText = "Tipo", FilterType = WordColumnAttribute.FilterMethod.porEnum, EnumType = typeof(eAreaProdutiva), dsExampleText1 = "Produtiva", dsExampleText2 = "Não-Produtiva", geraFiltro = true), DataReference("inProdutiva")]
        public eAreaProdutiva Tipo
        {
            get
            {
                return this._tipo;
            }
            set
            {
                this._tipo = value;
            }
        }

        /// <summary>
        /// Hands this instance to a Decompositor typed to this class.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDArea> decompositor = new Decompositor<MWRDArea>();
            return decompositor.Decompor(this);
        }
    }
}
