/*
 * Records a reviewed expense from a billing closing, mapped to
 * TFATFechamentoLancamentoDespesaRevisto. It stores which expense, client, contract, process and
 * employee are involved, the expense date and value, the review date, a comment and the action
 * taken. A Join inner-joins cdFuncionario to MFuncionarioSimples.cdFuncionario, and dsFuncionario
 * takes dsNome through that join. nrAcaoText turns the stored action into display text through
 * BindListObject.Translate.
 */
using System;
using Newtonsoft.Json;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Despesas revistas
    /// </summary>
    [Serializable, DefaultTableName("TFATFechamentoLancamentoDespesaRevisto")]
    [Join(typeof(MFATFechamentoLancamentoDespesaRevistoBase), "cdFuncionario", JoinType.InnerJoin, typeof(MFuncionarioSimples), "cdFuncionario")]
	public class MFATFechamentoLancamentoDespesaRevistoBase : IMessage
	{
        /// <summary>
        /// The DataReference type matches the Join target MFuncionarioSimples, which ties this name
        /// to the cdFuncionario join declared on the class.
        /// </summary>
        [DataReference(typeof(MFuncionarioSimples), "dsNome")]
        public string dsFuncionario { get; set; }

        /// <summary>
        /// Read-only: each read builds the text anew from _nrAcao, so it follows any later change
        /// to nrAcao. With the default action, the value passed on is "None".
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrAcaoText
        {
            // Enum ToString yields the member name, and Translate receives that name together with
            // the enum type.
            get { return BindListObject.Translate(typeof (eFATFechamentoLancamentoDespesaRevistoAcao), _nrAcao.ToString()); }
        }
        #region Atributos
        private int _cdFechamentoLancamentoDespesaRevisto = Int32.MinValue;
        private int _cdFechamentoLancamentoDespesa = Int32.MinValue;
        private int _cdCliente = Int32.MinValue;
        private int _cdContrato = Int32.MinValue;
        private int _cdProcesso = Int32.MinValue;
        /// <summary>
        /// This is the key the class-level Join uses; left at Int32.MinValue, no employee code is
        /// set for that join.
        /// </summary>
        private int _cdFuncionario = Int32.MinValue;
        private DateTime _dtDespesa = DateTime.MinValue;
        private decimal _vlDespesa = Decimal.MinValue;
        private DateTime _dtRevisao = DateTime.MinValue;
        private string _dsDespesa;
        private string _dsComentario;
        /// <summary>
        /// The action starts at None until a real action is assigned through nrAcao.
        /// </summary>
        private eFATFechamentoLancamentoDespesaRevistoAcao _nrAcao = eFATFechamentoLancamentoDespesaRevistoAcao.None;
        #endregion

        [PrimaryKey, Identity]
        public int cdFechamentoLancamentoDespesaRevisto
        {
            get { return _cdFechamentoLancamentoDespesaRevisto; }
            set { _cdFechamentoLancamentoDespesaRevisto = value; }
        }

        public int cdFechamentoLancamentoDespesa
        {
            get { return _cdFechamentoLancamentoDespesa; }
            set { _cdFechamentoLancamentoDespesa = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public DateTime dtDespesa
        {
            get { return _dtDespesa; }
            set { _dtDespesa = value; }
        }

        public decimal vlDespesa
        {
            get { return _vlDespesa; }
            set { _vlDespesa = value; }
        }

        public DateTime dtRevisao
        {
            get { return _dtRevisao; }
            set { _dtRevisao = value; }
        }

        public string dsDespesa
        {
            get { return _dsDespesa; }
            set { _dsDespesa = value; }
        }

        public string dsComentario
        {
            get { return _dsComentario; }
            set { _dsComentario = value; }
        }

        public eFATFechamentoLancamentoDespesaRevistoAcao nrAcao
        {
           get { return _nrAcao; }
            set { _nrAcao = value; }
        }
    }
}
