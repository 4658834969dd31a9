/*
 * Message for a row of TCLIContratoLiberacaoLcto, recording whether entries on a contract are
 * released or blocked from a start date, when the change was entered and by which employee. An
 * INNER JOIN to MFuncionarioSimplesBase on cdFuncionarioTransacao fills dsFuncionarioTransacao.
 * Because the join is INNER, joined reads leave out rows whose employee code has no match. Unset
 * codes and dates are held as int.MinValue and DateTime.MinValue. ChildFileds lets several such
 * records travel together outside the data layer.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Mensagem que representa a tabela TCLIContratoLiberacaoLcto 
    /// </summary>
    [Serializable()]
    [DefaultTableName("TCLIContratoLiberacaoLcto")]
    [Join(typeof(MCLIContratoLiberacaoLctoBase), "cdFuncionarioTransacao", TORMETO.Framework.Data.JoinType.INNER_JOIN, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
    public class MCLIContratoLiberacaoLctoBase : TORMETO.Framework.IMessage
    {
        #region cdContratoLiberacaoLcto
        private int _cdContratoLiberacaoLcto = int.MinValue;
        [PrimaryKey, Identity]
        public int cdContratoLiberacaoLcto { get { return _cdContratoLiberacaoLcto; } set { _cdContratoLiberacaoLcto = value; } }
        #endregion

        #region cdContrato
        private int _cdContrato = int.MinValue;
        public int cdContrato { get { return _cdContrato; } set { _cdContrato = value; } }
        #endregion

        #region cdPermissaoLcto
        /// <summary>
        /// Starts at None; cdPermissaoLctoText translates the member name of whatever value is
        /// held.
        /// </summary>
        private ContratoLiberacaoAplicabilidade _cdPermissaoLcto = ContratoLiberacaoAplicabilidade.None;
        public ContratoLiberacaoAplicabilidade cdPermissaoLcto { get { return _cdPermissaoLcto; } set { _cdPermissaoLcto = value; } }

        [NoAutoDataLayerFill]
        public string cdPermissaoLctoText
        {
            get
            {
                // Uses the enum name through ToString, so a number with no member is passed on as
                // its digits.
                return BindListObject.Translate(typeof(ContratoLiberacaoAplicabilidade), _cdPermissaoLcto.ToString());
            }
        }
        #endregion

        #region dtInicio
        private DateTime _dtInicio = DateTime.MinValue;
        public DateTime dtInicio { get { return _dtInicio; } set { _dtInicio = value; } }
        #endregion

        #region dtLancamento
        private DateTime _dtLancamento = DateTime.MinValue;
        public DateTime dtLancamento { get { return _dtLancamento; } set { _dtLancamento = value; } }
        #endregion

        #region cdFuncionarioTransacao
        private int _cdFuncionarioTransacao = int.MinValue;
        public int cdFuncionarioTransacao { get { return _cdFuncionarioTransacao; } set { _cdFuncionarioTransacao = value; } }

        /// <summary>
        /// Filled only by the inner join on cdFuncionarioTransacao.
        /// </summary>
        [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsFuncionarioTransacao { get; set; }
        #endregion

        #region Ativo
        /// <summary>
        /// false by default, so a record made with the parameterless constructor reads as
        /// "Bloqueado".
        /// </summary>
        private bool _inAtivo = false;
        public bool inAtivo { get { return _inAtivo; } set { _inAtivo = value; } }
        #endregion

        #region dsMotivo
        private string _dsMotivo;
        public string dsMotivo { get { return _dsMotivo; } set { _dsMotivo = value; } }
        #endregion

        /// <summary>
        /// Display text only, not read or written by the data layer: true gives "Liberado", false
        /// gives "Bloqueado".
        /// </summary>
        [NoAutoDataLayerFill]
        public string inAtivoText
        {
            get
            {
                if(_inAtivo)
                {
                    return "Liberado";
                }

                return "Bloqueado";
            }
        }

        #region CTOR
        /// <summary>
        /// Leaves every field at its start value, for the data layer to fill.
        /// </summary>
        public MCLIContratoLiberacaoLctoBase() { }
        /// <summary>
        /// Sets every field except the key, cdContrato and dsMotivo; these keep int.MinValue,
        /// int.MinValue and null until assigned.
        /// </summary>
        public MCLIContratoLiberacaoLctoBase(ContratoLiberacaoAplicabilidade cdPermissaoLcto, 
            DateTime dtInicio, 
            DateTime dtLancamento,
            int cdFuncionarioTransacao, 
            bool inAtivo)
        {
            this.cdPermissaoLcto = cdPermissaoLcto;
            this.dtInicio = dtInicio;
            this.dtLancamento = dtLancamento;
            this.cdFuncionarioTransacao = cdFuncionarioTransacao;
            this.inAtivo = inAtivo;
        }
        #endregion

        #region CHILD FIELDS

        /// <summary>
        /// Campo com os códigos das permissões de lançamento selecionadas. Usado para operações fora do DataLayer
        /// </summary>
        [NoAutoDataLayerFill]
        public MCLIContratoLiberacaoLctoBase[] ChildFileds { get; set; }
        #endregion
    }
}
