/*
 * Describes one reviewer of a revision group, stored in the table named on the class and linked to
 * its group by cdFechamentoGrupoRevisao, with nrSequencia giving its order. Join attributes let
 * the data layer bring the reviewer's name, the delegator's name and the review profile
 * description into the DataReference properties in the same query. Delegation is recorded in
 * place: the delegator's code, time, note and a flag about returning to the delegator sit on the
 * same row. dsSequencia builds an ordinal label from nrSequencia, so 2 gives "2º".
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// The reviewer and profile joins are INNER, so a row whose employee or profile has no match is
    /// left out of joined results; the delegator join is LEFT, so rows without a delegation still
    /// come back.
    /// </summary>
    [JoinAttribute(typeof(MFATFechamentoGrupoRevisaoRevisores), "cdFuncionario", JoinType.INNER, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
    [JoinAttribute(typeof(MFATFechamentoGrupoRevisaoRevisores), "cdFuncionarioDelegante", JoinType.LEFT, typeof(_MFuncionarioBase), "cdFuncionario")]
    [JoinAttribute(typeof(MFATFechamentoGrupoRevisaoRevisores), "cdPerfilRevisao", JoinType.INNER, typeof(MFINPerfilRevisaoBase), "cdPerfilRevisao")]
    [DefaultTableNameAttribute("TFATFechamentoGrupoRevisaoRevisores")]
    [Serializable]
    public class MFATFechamentoGrupoRevisaoRevisores : IMessage
    {
        #region Vars
        //----------------------------------------------------------------------
        private int _cdFechamentoGrupoRevisaoRevisores = int.MinValue;
        /// <summary>
        /// If this keeps its int.MinValue default, dsSequencia prints "-2147483648º", so the
        /// sequence should be set before the label is shown.
        /// </summary>
        private int _nrSequencia = int.MinValue;
        private int _cdPerfilRevisao = int.MinValue;
        private int _cdFechamentoGrupoRevisao = int.MinValue;
        private int _cdFuncionario = int.MinValue;
        /// <summary>
        /// Stays int.MinValue when nobody delegated; the LEFT join on this column keeps such rows
        /// in the results.
        /// </summary>
        private int _cdFuncionarioDelegante = int.MinValue;
        /// <summary>
        /// Together with the delegator code, these default to MinValue, null and false, so a row
        /// with no delegation carries only defaults in all four delegation fields.
        /// </summary>
        private DateTime _dtHoraDelegacao = DateTime.MinValue;
        private string _dsObservaDelegante = null;
        private bool _flRetornaDelegante = false;
        //----------------------------------------------------------------------
        #endregion Vars
        //----------------------------------------------------------------------
        #region Messages Properties
        //----------------------------------------------------------------------
        [PrimaryKeyAttribute]
        [IdentityAttribute]
        public int cdFechamentoGrupoRevisaoRevisores { get { return (_cdFechamentoGrupoRevisaoRevisores); } set { _cdFechamentoGrupoRevisaoRevisores = value; } }
        //----------------------------------------------------------------------
        public int cdFechamentoGrupoRevisao { get { return (_cdFechamentoGrupoRevisao); } set { _cdFechamentoGrupoRevisao = value; } }
        //----------------------------------------------------------------------
        public int nrSequencia { get { return (_nrSequencia); } set { _nrSequencia = value; } }
        //----------------------------------------------------------------------
        [NoAutoDataLayerFill]
        public string dsSequencia { get { return (String.Format("{0}º", nrSequencia)); } }
        //----------------------------------------------------------------------
        public int cdPerfilRevisao { get { return (_cdPerfilRevisao); } set { _cdPerfilRevisao = value; } }
        //----------------------------------------------------------------------
        [DataReferenceAttribute(typeof(MFINPerfilRevisaoBase), "dsPerfilRevisao")]
        public string dsPerfilRevisao { get; set; }
        //----------------------------------------------------------------------
        public int cdFuncionario { get { return (_cdFuncionario); } set { _cdFuncionario = value; } }
        //----------------------------------------------------------------------
        public int cdFuncionarioDelegante { get { return (_cdFuncionarioDelegante); } set { _cdFuncionarioDelegante = value; } }
        //----------------------------------------------------------------------
        public string dsObservaDelegante { get { return (_dsObservaDelegante); } set { _dsObservaDelegante = value; } }
        //----------------------------------------------------------------------
        public bool flRetornaDelegante { get { return (_flRetornaDelegante); } set { _flRetornaDelegante = value; } }
        //----------------------------------------------------------------------
        public DateTime dtHoraDelegacao { get { return (_dtHoraDelegacao); } set { _dtHoraDelegacao = value; } }
        //----------------------------------------------------------------------
        [DataReferenceAttribute(typeof(_MFuncionarioBase), "dsNome")]
        public string dsNomeFuncionarioDelegante { get; set; }
        //----------------------------------------------------------------------
        [DataReferenceAttribute(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsNomeFuncionario { get; set; }
        //----------------------------------------------------------------------
        #endregion Messages Properties
    }
}
