/*
 * Models one expense reviewer assigned to a contract for Word document generation. Attributes read
 * it from the VWRDContratoRevisorDespesas view and register it as a filterable child table of
 * MWRDContrato. They also inner-join it twice: on cdFuncionario to MWRDRevisoresDespesas for the
 * employee name, and on cdPerfilRevisao to MWRDPerfilRevisao for the review profile text. A row
 * carries three keys: cdContrato ties it to its contract, cdFuncionario identifies it in the Word
 * table, and cdContratoRevisor is the data-layer primary key.
 */
using System;
using System.Linq;

using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework.Data;
using AutoDataLayer = TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Both joins are inner, so a row pairs with reviewer and profile data only where its
    /// cdFuncionario and its cdPerfilRevisao each find a match.
    /// </summary>
    [Serializable]
    [WordTable(
         dsName = "Revisor de Despesas"
        , dsTag = "RevisorDespesa"
        , ParentType = typeof(MWRDContrato)
        , geraFiltro = true
    )]
    [AutoDataLayer.MessageAttributes.DefaultTableName("VWRDContratoRevisorDespesas")]
    [AutoDataLayer.MessageAttributes.Join(typeof(MWRDContratoRevisoresDespesas), "cdFuncionario", JoinType.Inner, typeof(MWRDRevisoresDespesas), "cdFuncionario")]
    [AutoDataLayer.MessageAttributes.Join(typeof(MWRDContratoRevisoresDespesas), "cdPerfilRevisao", JoinType.Inner, typeof(MWRDPerfilRevisao), "cdPerfilRevisao")]
    public class MWRDContratoRevisoresDespesas : IWRDMessage
    {
        private int _cdContratoRevisor;
        private int _cdContrato;
        private int _cdFuncionario;
        private string _funcionario;
        private string _perfilDeRevisao;
        private int _cdPerfilRevisao;
        /// <summary>
        /// Typed with the HonorariosEDespesas enum. Unlike Funcionario and PerfilDeRevisao, its
        /// property carries no WordColumn attribute.
        /// </summary>
        private HonorariosEDespesas _nrAplicabilidade;

        /// <summary>
        /// Funcionario is filled from the Funcionario property of the joined MWRDRevisoresDespesas,
        /// so its value depends on the cdFuncionario join. It is the only column here marked
        /// visivelPorPadrao.
        /// </summary>
        [WordColumn(
              dsName = "Funcionário"
            , dsTag = "Funcionario"
            , dsFilterText = "Funcionário"
            , FilterType = WordColumnAttribute.FilterMethod.porString
            , geraFiltro = true
            , dsExampleText1 = "Helena Soares Vieira Castro"
            , dsExampleText2 = "Patrícia Lopes Andrade Freitas"
            , visivelPorPadrao = true
        )]
        [AutoDataLayer.MessageAttributes.DataReference(typeof(MWRDRevisoresDespesas), "Funcionario")]
        public string Funcionario
        {
            get { return _funcionario; }
            set { _funcionario = value; }
        }
        public HonorariosEDespesas nrAplicabilidade
        {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }
        public int cdPerfilRevisao
        {
            get { return _cdPerfilRevisao; }
            set { _cdPerfilRevisao = value; }
        }
        /// <summary>
        /// Maps to dsPerfilRevisao of MWRDPerfilRevisao through the cdPerfilRevisao join. It is
        /// filtered as text, but it does not set visivelPorPadrao.
        /// </summary>
        [WordColumn(
              dsName = "Perfil de Revisão"
            , dsTag = "PerfilRevisao"
            , dsFilterText = "Perfil de Revisão"
            , FilterType = WordColumnAttribute.FilterMethod.porString
            , geraFiltro = true
            , dsExampleText1 = "Sócio"
            , dsExampleText2 = "Financeiro"
        )]
        [AutoDataLayer.MessageAttributes.DataReference(typeof(MWRDPerfilRevisao), "dsPerfilRevisao")]
        public string PerfilDeRevisao
        {
            get { return _perfilDeRevisao; }
            set { _perfilDeRevisao = value; }
        }
        /// <summary>
        /// The Word table ID is the employee code, not cdContratoRevisor. Two rows of one contract
        /// with the same cdFuncionario therefore share this ID.
        /// </summary>
        [WordTableID]
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        [WordParentTableID]
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }
        /// <summary>
        /// PrimaryKey marks the data-layer key, which is a separate value from the Word table ID
        /// and the parent ID above.
        /// </summary>
        [AutoDataLayer.MessageAttributes.PrimaryKey]
        public int cdContratoRevisor
        {
            get { return _cdContratoRevisor; }
            set { _cdContratoRevisor = value; }
        }


        /// <summary>
        /// Builds a new Decompositor bound to this type, hands it this instance, and returns its
        /// ResultadoWord directly.
        /// </summary>
        public ResultadoWord Decompor()
        {
            Decompositor<MWRDContratoRevisoresDespesas> d = new Decompositor<MWRDContratoRevisoresDespesas>();
            return d.Decompor(this);
        }
        public MWRDContratoRevisoresDespesas()
        {

        }
    }
}
