/*
 * Models a classification of billable-hours titles across three classes that name the
 * TClassificacaoHorasDebitaveisTitulos table. The base class holds the identity key, description
 * and classification type. Its XmlInclude lets XmlSerializer handle a derived instance wherever
 * the base type is declared. The main class adds default text, an active flag, field-selection and
 * obligation settings, a language left-joined from MIdioma on cdIdioma, and an area list. A third,
 * empty subclass differs only by giving its table attribute a second name.
 */
using System;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	#region MClassificacaoHorasDebitaveisTitulos
    [Serializable]
	[DefaultTableName("TClassificacaoHorasDebitaveisTitulos")]
	[Join(typeof(MClassificacaoHorasDebitaveisTitulos), "cdIdioma", Framework.Data.JoinType.Left, typeof(MIdioma), "cdIdioma")]
    public class MClassificacaoHorasDebitaveisTitulos : MClassificacaoHorasDebitaveisTitulosBase
    {
        #region Propriedades
        string _dsTextoPadrao;
        public string dsTextoPadrao
        {
            get { return _dsTextoPadrao; }
            set { _dsTextoPadrao = value; }
        }

        bool _inAtivo;
        public bool inAtivo
        {
            get { return _inAtivo; }
            set { _inAtivo = value; }
        }

        ClassificacaoTimesheetCamposSelecionado _nrClassificacaoCampos = ClassificacaoTimesheetCamposSelecionado.None;
        public ClassificacaoTimesheetCamposSelecionado nrClassificacaoCampos
        {
            get { return _nrClassificacaoCampos; }
            set { _nrClassificacaoCampos = value; }
        }

        string _dsAliasInativo;
        public string dsAliasInativo
        {
            get { return _dsAliasInativo; }
            set { _dsAliasInativo = value; }
        }

        ClassificacaoTimesheetCamposSituacao _nrObrigatoriedade = ClassificacaoTimesheetCamposSituacao.None;
        public ClassificacaoTimesheetCamposSituacao nrObrigatoriedade
        {
            get { return _nrObrigatoriedade; }
            set { _nrObrigatoriedade = value; }
        }

        /// <summary>
        /// Filled from MIdioma through the left join, so it can be null when no language row
        /// matches cdIdioma.
        /// </summary>
        string _dsIdioma;
        [DataReference(typeof(MIdioma), "dsIdioma")]
        public string dsIdioma
        {
            get { return _dsIdioma; }
            set { _dsIdioma = value; }
        }

        /// <summary>
        /// Computed on each read by passing the obligation enum type and the current member's name
        /// to BindListObject.Translate. It has no setter and is marked NoAutoDataLayerFill.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrObrigatoriedadeText
        {
            get { return Framework.Windows.Forms.BindListObject.Translate(typeof(ClassificacaoTimesheetCamposSituacao), _nrObrigatoriedade.ToString()); }
        }

        ClassificacaoTimesheetTipoObrigatoriedade _nrTipoObrigatoriedade = ClassificacaoTimesheetTipoObrigatoriedade.None;
        public ClassificacaoTimesheetTipoObrigatoriedade nrTipoObrigatoriedade
        {
            get { return _nrTipoObrigatoriedade; }
            set { _nrTipoObrigatoriedade = value; }
        }

        int _cdIdioma = int.MinValue;
        public int cdIdioma
        {
            get { return _cdIdioma; }
            set { _cdIdioma = value; }
        }

        /// <summary>
        /// Sits beside Area, which starts null and is marked NoAutoDataLayerFill; nothing in this
        /// class fills the area list, so callers must assign it.
        /// </summary>
        bool _inTodasAreas;
        public bool inTodasAreas
        {
            get { return _inTodasAreas; }
            set { _inTodasAreas = value; }
        }

        MArea[] _Area;
        [NoAutoDataLayerFill]
        public MArea[] Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        #endregion
    }
	#endregion

    #region _MClassificacaoHorasDebitaveisTitulos1
    /// <summary>
    /// Adds no members. Only its DefaultTableName attribute, which gives a second name after the
    /// table name, sets it apart from its parent.
    /// </summary>
    [Serializable]
    [DefaultTableName("TClassificacaoHorasDebitaveisTitulos", "TClassificacaoHorasDebitaveisTitulos1")]
    public class _MClassificacaoHorasDebitaveisTitulos1 : MClassificacaoHorasDebitaveisTitulos { }
    #endregion

    #region MClassificacaoHorasDebitaveisTitulosBase
    [Serializable]
    [DefaultTableName("TClassificacaoHorasDebitaveisTitulos")]
    [System.Xml.Serialization.XmlInclude(typeof(MClassificacaoHorasDebitaveisTitulos))]
    public class MClassificacaoHorasDebitaveisTitulosBase : Framework.IMessage
    {
        #region Propriedades
        /// <summary>
        /// This identity primary key is inherited by both derived classes, which declare no key of
        /// their own.
        /// </summary>
        private int _cdClassificacaoHorasDebitaveisTitulos = int.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdClassificacaoHorasDebitaveisTitulos
        {
            get { return _cdClassificacaoHorasDebitaveisTitulos; }
            set { _cdClassificacaoHorasDebitaveisTitulos = value; }
        }
        string _dsDescricao;
        public string dsDescricao
        {
            get { return _dsDescricao; }
            set { _dsDescricao = value; }
        }

        /// <summary>
        /// Starts at None, the same enum starting value the derived class uses for its own enum
        /// fields.
        /// </summary>
        ClassificacaoDebitaveisTitulos _nrTipoClassificacao = ClassificacaoDebitaveisTitulos.None;
        public ClassificacaoDebitaveisTitulos nrTipoClassificacao
        {
            get { return _nrTipoClassificacao; }
            set { _nrTipoClassificacao = value; }
        }
        #endregion
    }
    #endregion
}
