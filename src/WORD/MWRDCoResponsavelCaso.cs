/*
 * Describes one co-responsible employee row of a case for Word document generation. Attributes map
 * it to the TCoResponsavelProcesso table, register it as a filterable child table of MWRDCaso, and
 * inner-join it on cdFuncionario to MWRDCoResponsaveisDoCaso, which supplies the Nome column.
 * cdProcesso links a row to its parent case, cdFuncionario identifies it in the Word table, and
 * Decompor passes the instance to a generic Decompositor.
 */
using System;
using System.Linq;

using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework.Data;
using AutoDataLayer = TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// With JoinType.Inner, a row pairs with MWRDCoResponsaveisDoCaso only where cdFuncionario
    /// matches on both sides.
    /// </summary>
    [AutoDataLayer.MessageAttributes.DefaultTableName("TCoResponsavelProcesso")]
    [Serializable]
    [WordTable(
          dsName = "Corresponsáveis"
        , dsTag = "CorresponsaveisDoCaso"
        , ParentType = typeof(MWRDCaso)
        , geraFiltro = true
    )]
    [AutoDataLayer.MessageAttributes.Join(typeof(MWRDCoResponsavelCaso), "cdFuncionario", JoinType.Inner, typeof(MWRDCoResponsaveisDoCaso), "cdFuncionario")]
    public class MWRDCoResponsavelCaso : IWRDMessage
    {
        private string _nome;
        private int _cdFuncionario;
        private int _cdProcesso;

        [WordParentTableID]
        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }
        [WordTableID]
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        /// <summary>
        /// Nome is not a column of this type's own table: DataReference takes it from the Nome
        /// property of the joined MWRDCoResponsaveisDoCaso.
        /// </summary>
        [WordColumn(
              dsName = "Nome"
            , dsTag = "Nome"
            , dsFilterText = "Nome"
            , FilterType = WordColumnAttribute.FilterMethod.porString
            , geraFiltro = true
            , dsExampleText1 = "Bruno Teixeira Neto"
            , dsExampleText2 = "Carla Mendes Pinto"
            , visivelPorPadrao = true
        )]
        [AutoDataLayer.MessageAttributes.DataReference(typeof(MWRDCoResponsaveisDoCaso), "Nome")]

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
        /// <summary>
        /// Creates a fresh Decompositor typed to this class on every call and returns its
        /// ResultadoWord for this instance unchanged.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDCoResponsavelCaso> d = new Decompositor<MWRDCoResponsavelCaso>();
            return d.Decompor(this);
        }
        public MWRDCoResponsavelCaso()
        {

        }

    }
}
