/*
 * Holds one row of TCLIContratoLimite: a limit vlLimite in currency cdMoeda for a cdContrato or
 * cdProcesso, with the employees and dates of activation and inactivation. Three left outer joins
 * pull display names: both employee names come from dsNome, reached through the two distinct types
 * MFuncionarioBase and _MFuncionarioBase so each join has its own reference, and the currency name
 * from MSISMoeda. Because the joins are outer, a row with an unset employee or currency still
 * loads, with that name absent.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Each join pairs one key of this row with cdFuncionario or cdMoeda of the joined type; the
    /// ds* properties below name the type they read from.
    /// </summary>
    [DefaultTableNameAttribute("TCLIContratoLimite")]
    [JoinAttribute(typeof(MCLIContratoLimite), "cdFuncionarioInclusao", JoinType.LeftOuterJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    [JoinAttribute(typeof(MCLIContratoLimite), "cdFuncionarioInativacao", JoinType.LeftOuterJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
    [JoinAttribute(typeof(MCLIContratoLimite), "cdMoeda", JoinType.LeftOuterJoin, typeof(MSISMoeda), "cdMoeda")]

    [Serializable()]
    public class MCLIContratoLimite : IMessage
    {
        private int _cdContratoLimite = Int32.MinValue;
        private int _cdContrato = Int32.MinValue;
        private int _cdProcesso = Int32.MinValue;
        private int _cdMoeda = Int32.MinValue;
        /// <summary>
        /// DateTime.MinValue marks a date not yet set; dtInativacao below uses the same sentinel.
        /// </summary>
        private DateTime _dtAtivacao = DateTime.MinValue;
        /// <summary>
        /// Decimal.MinValue marks an unset limit, so test for it before arithmetic: subtracting any
        /// positive amount from it throws an OverflowException.
        /// </summary>
        private Decimal _vlLimite = Decimal.MinValue;
        private int _cdFuncionarioInclusao = Int32.MinValue;
        private int _cdFuncionarioInativacao = Int32.MinValue;
        private DateTime _dtInativacao = DateTime.MinValue;
        private string _dsFuncionarioAtivacao;
        private string _dsFuncionarioInativacao;
        private string _dsMoeda;
        /// <summary>
        /// The enum starts at None rather than a numeric sentinel.
        /// </summary>
        private ContratoLimiteTipo _nrTipoLimite = ContratoLimiteTipo.None;

        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdContratoLimite
        {
            get { return _cdContratoLimite; }
            set { _cdContratoLimite = value; }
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

        public int cdMoeda
        {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }

        public DateTime dtAtivacao
        {
            get { return _dtAtivacao; }
            set { _dtAtivacao = value; }
        }

        public Decimal vlLimite
        {
            get { return _vlLimite; }
            set { _vlLimite = value; }
        }

        public int cdFuncionarioInclusao
        {
            get { return _cdFuncionarioInclusao; }
            set { _cdFuncionarioInclusao = value; }
        }
        public int cdFuncionarioInativacao
        {
            get { return _cdFuncionarioInativacao; }
            set { _cdFuncionarioInativacao = value; }
        }

        public DateTime dtInativacao
        {
            get { return _dtInativacao; }
            set { _dtInativacao = value; }
        }

        /// <summary>
        /// Filled from dsNome through the MFuncionarioBase join on cdFuncionarioInclusao.
        /// </summary>
        [DataReferenceAttribute(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionarioAtivacao
        {
            get { return _dsFuncionarioAtivacao; }
            set { _dsFuncionarioAtivacao = value; }
        }

        /// <summary>
        /// Filled from dsNome through the _MFuncionarioBase join on cdFuncionarioInativacao.
        /// </summary>
        [DataReferenceAttribute(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionarioInativacao
        {
            get { return _dsFuncionarioInativacao; }
            set { _dsFuncionarioInativacao = value; }
        }

        /// <summary>
        /// Filled from dsNome of MSISMoeda through the cdMoeda join.
        /// </summary>
        [DataReferenceAttribute(typeof(MSISMoeda), "dsNome")]
        public string dsMoeda
        {
            get { return _dsMoeda; }
            set { _dsMoeda = value; }
        }

        public ContratoLimiteTipo nrTipoLimite
        {
            get { return _nrTipoLimite; }
            set { _nrTipoLimite = value; }
        }
     }
}
