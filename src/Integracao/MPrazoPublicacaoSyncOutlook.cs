/*
 * Models a deadline or publication row from TPrazoPublicacao, inheriting the appointment fields of
 * MCompromisso and joined to it by the shared key, so it can be synchronised as an agenda item.
 * Its own fields add the compliance employee and the completion, publication and registration
 * dates. The status, overdue flag and type label are derived from these and from the inherited
 * start time and type. GetAgendaItemDetalhe maps the inherited times, reminder and text fields
 * into the shared MAgendaItemDetalhe shape.
 */
using System;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages.Integracao
{
    /// <summary>
    /// Left join from this table's key to the cdCompromisso column of MCompromisso, so the two rows
    /// share one identifier.
    /// </summary>
    [JoinAttribute( typeof(MPrazoPublicacaoSyncOutlook), "cdPrazoPublicacao", JoinType.LeftJoin,  typeof(MCompromisso), "cdCompromisso" )]
    [DefaultTableNameAttribute( "TPrazoPublicacao" )]
    [Serializable]
    public class MPrazoPublicacaoSyncOutlook : MCompromisso, IItemSyncOutlook, IMessage, IGetAgendaItemDetalhe
    {
        #region Propriedades da Classe
        /// <summary>
        /// Backs cdPrazoPublicacao, the primary key that also serves as cdIdentificador for sync.
        /// </summary>
        private int _cdCompromisso = int.MinValue;			//Campo Cd Compromisso
        [PrimaryKeyAttribute]
        public  int cdPrazoPublicacao	
        { 
            get{ return _cdCompromisso; }
            set{ _cdCompromisso=value; }
        }
        private int _cdFuncionarioResponsavelCumprimento = int.MinValue;			//Campo Cd Funcionario Responsavel Cumprimento
        public  int cdFuncionarioResponsavelCumprimento	
        { 
            get{ return _cdFuncionarioResponsavelCumprimento; }
            set{ _cdFuncionarioResponsavelCumprimento=value; }
        }
        /// <summary>
        /// DateTime.MinValue means not yet completed; nrSituacao derives the to-do or done state
        /// from this field alone.
        /// </summary>
        private DateTime _dtRealizacao = DateTime.MinValue;				//Campo Dt Realizacao
        public  DateTime dtRealizacao	
        { 
            get{ return _dtRealizacao; }
            set{ _dtRealizacao=value; }
        }
        private DateTime _dtPublicacao = DateTime.MinValue;				//Campo Dt Publicacao
        public  DateTime dtPublicacao	
        { 
            get{ return _dtPublicacao; }
            set{ _dtPublicacao=value; }
        }
        private DateTime _dtRegistro = DateTime.MinValue;				//Campo Dt Registro
        public  DateTime dtRegistro	
        { 
            get{ return _dtRegistro; }
            set{ _dtRegistro=value; }
        }
        private string _dsObservacoes;			//Campo Ds Observacoes
        public  string dsObservacoes	
        { 
            get{ return _dsObservacoes; }
            set{ _dsObservacoes=value; }
        }
        private int _cdFuncionarioInclusao = int.MinValue;			//Campo Cd Funcionario Inclusao
        public  int cdFuncionarioInclusao	
        { 
            get{ return _cdFuncionarioInclusao; }
            set{ _cdFuncionarioInclusao=value; }
        }
        #endregion
        #region IItemSyncOutlook
        [NoAutoDataLayerFill]
        public string TipoPrazoPublicacao
        {
            // Any type other than TipoDeCompromisso.Prazo, including none, is labelled
            // "Publicação".
            get { return this.nrTipo == TipoDeCompromisso.Prazo ? "Prazo" : "Publicação"; }
        }
        [NoAutoDataLayerFill]
        public string dsLocal
        {
            // Always null and ignores writes, so the agenda detail never carries a location for
            // these items.
            get { return null; }
            set { }
        }

        public string _Vencido
        {
            get
            {
                // Compares calendar days of the inherited start against the local clock, so an
                // item due later today reads "Não" and one from yesterday reads "Sim".
                if (this.hrInicio.Date < DateTime.Now.Date)
                    return "Sim";
                else
                    return "Não";
            }
        }

        [NoAutoDataLayerFill]
        public SituacaoDeTarefa nrSituacao
        {
            // Cumprida as soon as any completion date is stored, ACumprir otherwise.
            get { return this._dtRealizacao == DateTime.MinValue ? SituacaoDeTarefa.ACumprir : SituacaoDeTarefa.Cumprida; }
        }
        [NoAutoDataLayerFill]
        public string nrSituacaoText
        {
            get { return BindListObject.Translate(typeof(SituacaoDeTarefa), this.nrSituacao.ToString()); }
        }
        private byte[] _nrRV;
        public byte[] nrRV
        {
            get { return _nrRV; }
            set { _nrRV = value; }
        }
        [NoAutoDataLayerFill]
        public string dsRV
        {
            get
            {
                // Null when no row version was loaded; otherwise the bytes become hex text via
                // HexStr.
                if (nrRV == null) return null;
                return nrRV.HexStr();
            }
        }
        [NoAutoDataLayerFill]
        public int cdIdentificador
        {
            get { return cdPrazoPublicacao; }
        }
        /// <summary>
        /// Deadlines carry no court, so cdForo is int.MinValue; dates, type and reminder come from
        /// the inherited appointment fields. The reminder minutes are the minutes from hrLembrete
        /// to hrInicio.
        /// </summary>
        public MAgendaItemDetalhe GetAgendaItemDetalhe(bool isParticipante)
        {
            // The executor is the compliance employee, the description comes from dsComentarios
            // and the end time from hrFim. A reminder at 08:00 for a 09:30 start gives 90 minutes,
            // fractions are truncated by the cast, and an unset hrLembrete gives 0.
            return new MAgendaItemDetalhe
            {
                cdIdentificador = cdPrazoPublicacao,
                cdAssuntoTitulo = this.cdTituloCobranca,
                cdFuncionarioExecutor = this.cdFuncionarioResponsavelCumprimento,
                cdProcesso = this.cdProcesso,
                cdForo = Int32.MinValue,
                dsAssunto = this.dsAssunto,
                dsAssuntoTitulo = (cdTituloCobranca != int.MinValue) ? this.dsAssunto : null,
                dsDescricao = this.dsComentarios,
                dsFuncionarioExecutor = this.dsNomeFuncionarioExecutor,
                dsLocal = this.dsLocal,
                dsTituloProcesso = this.nrInternoProcessoEdsExternoProcesso,
                dtDataHoraInicio = this.hrInicio,
                dtDataHoraFim = this.hrFim,
                nrLembreteMinutos = this.hrLembrete == DateTime.MinValue ? 0 : (int)(this.hrInicio - this.hrLembrete).TotalMinutes,
                nrRV = this.nrRV,
                nrTipo = TipoDeLembrete.PrazoPublicacao,
                dtLembrete = this.hrLembrete,
                nrTipoCompromisso = this.nrTipo,
                flParticipante = isParticipante,
            };
        }
        #endregion
    }
}
