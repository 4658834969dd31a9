/*
 * Carries a reduced view of a process: area name, forum code, group and name, second number, entry
 * date and an appeal flag. It joins MProcesso to MProcessoJudicialAdministrativo on the process
 * code, then to MArea and MForo. inJudicialAdministrativo and dsNomeForo compute their results on
 * each read instead of storing them.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{   
    [Serializable]
    [Join(typeof(MProcesso), "cdProcesso", JoinType.Inner, typeof(MProcessoJudicialAdministrativo), "cdProcessoJudicialAdministrativo")]
    [Join(typeof(MProcesso), "cdArea", JoinType.Inner, typeof(MArea), "cdArea")]
    [Join(typeof(MProcessoJudicialAdministrativo), "cdForo", JoinType.Inner, typeof(MForo), "cdForo")]
    public class MProcessoDadosNotificacao : MProcessoBase
    {
        private DateTime _dtDataEntrada = DateTime.MinValue;
        private bool _inRecursoOuIncidente;
        [NoAutoDataLayerFill]
        public bool inJudicialAdministrativo
        {
            get
            {
                // True for any nrTipo outside the six RamosJudicial values listed, so any unlisted
                // member counts as judicial or administrative.
                return (this.nrTipo != RamosJudicial.InternoEscritorio) && (this.nrTipo != RamosJudicial.Consultivo) && 
                    (this.nrTipo != RamosJudicial.Contrato) && (this.nrTipo != RamosJudicial.AnaliseDocumental) && 
                    (this.nrTipo != RamosJudicial.Cobranca) && (this.nrTipo != RamosJudicial.Societario);
            }
        }

        public bool inRecursoOuIncidente
        {
            get { return this._inRecursoOuIncidente; }
            set { this._inRecursoOuIncidente = value; }
        }
        private string _dsNomeArea;
        [DataReference(typeof(MArea), "dsNome")]
        public string dsNomeArea
        {
            get { return _dsNomeArea; }
            set { _dsNomeArea = value; }
        }

        private int _cdGrupoForo = Int32.MinValue;
        /// <summary>
        /// Comes from MForo, which is reached only through the judicial row's cdForo, so it follows
        /// whichever forum that row points to.
        /// </summary>
        [DataReference(typeof(MForo), "cdGrupoForo")]
        public int cdGrupoForo
        {
            get { return _cdGrupoForo; }
            set { _cdGrupoForo = value; }
        }
        private int _cdForo = Int32.MinValue;
        [DataReference(typeof(MProcessoJudicialAdministrativo))]
        public int cdForo
        {
            get { return _cdForo; }
            set { _cdForo = value; }
        }
        private string _dsNomeForo;
        [DataReference(typeof(MForo), "dsNome")]
        public string dsNomeForo
        {
            get
            {
                // A null or whitespace-only name reads as the fixed placeholder text. The setter
                // stores the raw value, so assigning a blank name and reading it back gives the
                // placeholder.
                if (_dsNomeForo == null || _dsNomeForo.Trim() == "") { return "Foro não definido"; }
                return _dsNomeForo; 
            }
            set { _dsNomeForo = value; }
        }

        private string _dsSegundoNumero;
        [DataReference(typeof(MProcessoJudicialAdministrativo))]
        public string dsSegundoNumero
        {
            get { return _dsSegundoNumero; }
            set { _dsSegundoNumero = value; }
        }

        public DateTime dtDataEntrada
        {
            get { return _dtDataEntrada; }
            set { _dtDataEntrada = value; }
        }

    }
}
