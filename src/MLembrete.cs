/*
 * Describes reminders. MLembrete holds the shared fields, and MLembreteProcesso adds case, court
 * and billing links. Neither class names a table. Most mapped properties carry ColumnAttributes
 * with their name, type and a false flag. XmlInclude lets XmlSerializer handle an
 * MLembreteProcesso wherever an MLembrete is declared.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using System.Xml.Serialization;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    #region Class MLembrete
    [Serializable]
    [XmlInclude(typeof(MLembreteProcesso))]
    public class MLembrete : IMessage
    {
        private string _dsTitulo;
        /// <summary>
        /// DateTime.MinValue marks a date as unset, and Int32.MinValue does the same for
        /// nrChaveRegistro.
        /// </summary>
        private DateTime _dtHrInicio = DateTime.MinValue;
        /// <summary>
        /// The reminder type starts as None until it is assigned.
        /// </summary>
        private TipoDeLembrete _nrTipoDeLembrete = TipoDeLembrete.None;
        private int _nrChaveRegistro = System.Int32.MinValue;
        private bool _tarefaAtrasada;
        private string _dsResponsavelExecucao;
        private string _dsDelegante;
        private DateTime _dtOcorrenciaSerie = DateTime.MinValue;
        private DateTime _dtHrLembrete = DateTime.MinValue;
        private DateTime _dtUltimaModificacao = DateTime.MinValue;

        #region Public Properties

        [ColumnAttributes("dsTitulo", typeof(string), false)]
        public string dsTitulo
        {
            set { _dsTitulo = value; }
            get { return _dsTitulo; }
        }

        [ColumnAttributes("dtHrInicio", typeof(DateTime), false)]
        public DateTime dtHrInicio
        {
            set { _dtHrInicio = value; }
            get { return _dtHrInicio; }
        }

        [ColumnAttributes("nrTipoDeLembrete", typeof(TipoDeLembrete), false)]
        public TipoDeLembrete nrTipoDeLembrete
        {
            set { _nrTipoDeLembrete = value; }
            get { return _nrTipoDeLembrete; }
        }

        /// <summary>
        /// Unlike its neighbours, this derived text has no ColumnAttributes. It translates the enum
        /// member name through BindListObject.
        /// </summary>
        public string nrTipoDeLembreteText
        {
            get { return BindListObject.Translate(typeof(TipoDeLembrete), _nrTipoDeLembrete.ToString()); }
        }

        [ColumnAttributes("nrChaveRegistro", typeof(Int32), false)]
        public int nrChaveRegistro
        {
            set { _nrChaveRegistro = value; }
            get { return _nrChaveRegistro; }
        }

        [ColumnAttributes("tarefaAtrasada", typeof(bool), false)]
        public bool tarefaAtrasada
        {
            get { return _tarefaAtrasada; }
            set { _tarefaAtrasada = value; }
        }

        [ColumnAttributes("dsResponsavelExecucao", typeof(string), false)]
        public string dsResponsavelExecucao
        {
            get { return _dsResponsavelExecucao; }
            set { _dsResponsavelExecucao = value; }
        }

        [ColumnAttributes("dsDelegante", typeof(string), false)]
        public string dsDelegante
        {
            get { return _dsDelegante; }
            set { _dsDelegante = value; }
        }

        [ColumnAttributes("dtOcorrenciaSerie", typeof(DateTime), false)]
        public DateTime dtOcorrenciaSerie
        {
            get { return _dtOcorrenciaSerie; }
            set { _dtOcorrenciaSerie = value; }
        }

        [ColumnAttributes("dtHrLembrete", typeof(DateTime), false)]
        public DateTime dtHrLembrete
        {
            get { return _dtHrLembrete; }
            set { _dtHrLembrete = value; }
        }

        /// <summary>
        /// dtUltimaModificacao is the only stored-looking property here without ColumnAttributes.
        /// </summary>
        public DateTime dtUltimaModificacao
        {
            get { return _dtUltimaModificacao; }
            set { _dtUltimaModificacao = value; }
        }
        #endregion
    }
    #endregion

    #region Class MLembreteProcesso
    [Serializable]
    public class MLembreteProcesso : MLembrete
    {
        /// <summary>
        /// dsDescricao is the only subclass property carrying ColumnAttributes.
        /// </summary>
        [ColumnAttributes("dsDescricao", typeof(string), false)]
        public string dsDescricao { get; set; }

        /// <summary>
        /// These nullable keys use null, not Int32.MinValue, to mean that no link is set, unlike
        /// the base class fields.
        /// </summary>
        public int? cdForo { get; set; }

        public int? cdProcesso { get; set; }

        public string dsLocalForo { get; set; }

        public int? cdTituloCobranca { get; set; }

        public int? cdResponsavelExecucao { get; set; }

        /// <summary>
        /// dtHrFim keeps the base class convention of DateTime.MinValue for unset.
        /// </summary>
        private DateTime _dtHrFim = DateTime.MinValue;
        public DateTime dtHrFim
        {
            set { _dtHrFim = value; }
            get { return _dtHrFim; }
        }

        public string dsTituloProcesso { get; set; }

    }
        #endregion    

}
