/*
 * Maps rows of TFATAdiantamentos. MFATAdiantamentosBase holds the identity key, a cdAdiantamento
 * linked to cdFechamentoPagadores and cdFechamentoGrupoRevisao, a cdFuncionario, a dtRevisao and
 * the flUtilizaNoFechamento flag, with int and date fields starting at MinValue. MFATAdiantamentos
 * declares a left join on cdFuncionario to MFuncionarioSimples so that dsFuncionario is tied to
 * that type's dsNome. It also carries an Adiantamento object that sits beside the mapped values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TFATAdiantamentos")]
    public class MFATAdiantamentosBase : TORMETO.Framework.IMessage
    {
        private int _cdFaturamentoAdiantamento = int.MinValue;
        private int _cdFechamentoPagadores = int.MinValue;
        private int _cdFechamentoGrupoRevisao = int.MinValue;
        private int _cdAdiantamento = int.MinValue;
        /// <summary>
        /// Defaults to false, which dsUtilizaNoFechamento shows as "Não".
        /// </summary>
        private bool _flUtilizaNoFechamento = false;
        private int _cdFuncionario = int.MinValue;
        private DateTime _dtRevisao = System.DateTime.MinValue;

        [PrimaryKey, Identity]
        public int cdFaturamentoAdiantamento
        {
            get { return _cdFaturamentoAdiantamento; }
            set { _cdFaturamentoAdiantamento = value; }
        }

        public int cdFechamentoPagadores
        {
            get { return _cdFechamentoPagadores; }
            set { _cdFechamentoPagadores = value; }
        }

        public int cdFechamentoGrupoRevisao
        {
            get { return _cdFechamentoGrupoRevisao; }
            set { _cdFechamentoGrupoRevisao = value; }
        }

        public int cdAdiantamento
        {
            get { return _cdAdiantamento; }
            set { _cdAdiantamento = value; }
        }

        public bool flUtilizaNoFechamento
        {
            get { return _flUtilizaNoFechamento; }
            set { _flUtilizaNoFechamento = value; }
        }

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public DateTime dtRevisao
        {
            get { return _dtRevisao; }
            set { _dtRevisao = value; }
        }

        /// <summary>
        /// Read-only text with no backing field of its own: "Sim" when flUtilizaNoFechamento is
        /// true, "Não" otherwise.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsUtilizaNoFechamento
        {
            get { return _flUtilizaNoFechamento ? "Sim" : "Não"; }
        }
    }

    [Serializable]
    [JoinAttribute(typeof(MFATAdiantamentos), "cdFuncionario", JoinType.Left, typeof(MFuncionarioSimples), "cdFuncionario")]
    public class MFATAdiantamentos : MFATAdiantamentosBase
    {
        [DataReference(typeof(MFuncionarioSimples), "dsNome")]
        public string dsFuncionario { get; set; }
        
        /// <summary>
        /// Marked NoAutoDataLayerFill like dsUtilizaNoFechamento; as an auto-property it stays null
        /// until code assigns it.
        /// </summary>
        [NoAutoDataLayerFill]
        public MADTAdiantamento Adiantamento { get; set; }
    }
}
