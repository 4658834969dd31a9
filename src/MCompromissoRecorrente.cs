/*
 * Holds the recurrence rule of one appointment in TCompromissoRecorrente. The rule has a
 * recurrence type and interval, a day of the month and a month of the year, seven weekday flags,
 * and range fields: a range type, a start date, an occurrence count and an end date. Equals
 * compares every one of these properties, so two rules match only when all of them do.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages {
    [DefaultTableName("TCompromissoRecorrente")]
    [Serializable]
    public class MCompromissoRecorrente : IMessage {

        #region Construtores

        public MCompromissoRecorrente() { }

        #endregion

        #region Mensagem

        /// <summary>
        /// Carries PrimaryKey without Identity, unlike the other messages in this set, so the key
        /// is the value the caller stores; it also takes part in Equals.
        /// </summary>
        private int _cdCompromisso = Int32.MinValue;

        [PrimaryKey]
        public int cdCompromisso {
            get { return _cdCompromisso; }
            set { _cdCompromisso = value; }
        }

        /// <summary>
        /// Starts at TipoDeRecorrencia.None, and the range type starts at
        /// TipoDeFaixadeRecorrencia.None, so both kinds read as None on a new instance until
        /// assigned.
        /// </summary>
        private TipoDeRecorrencia _nrTipoRecorrencia = TipoDeRecorrencia.None;

        public TipoDeRecorrencia nrTipoRecorrencia {
            get { return _nrTipoRecorrencia; }
            set { _nrTipoRecorrencia = value; }
        }

        /// <summary>
        /// The interval, nrDiaDoMes and nrMesDoAno default to Int32.MinValue; Equals compares the
        /// raw values, so an unset value equals only another unset one.
        /// </summary>
        private int _nrACada = Int32.MinValue;

        public int nrACada {
            get { return _nrACada; }
            set { _nrACada = value; }
        }

        private int _nrDiaDoMes = Int32.MinValue;

        public int nrDiaDoMes {
            get { return _nrDiaDoMes; }
            set { _nrDiaDoMes = value; }
        }

        private int _nrMesDoAno = Int32.MinValue;

        public int nrMesDoAno {
            get { return _nrMesDoAno; }
            set { _nrMesDoAno = value; }
        }

        /// <summary>
        /// All seven weekday flags start false; any combination may be set, and Equals checks each
        /// flag on its own.
        /// </summary>
        private bool _inSegundaFeira = false;

        public bool inSegundaFeira {
            get { return _inSegundaFeira; }
            set { _inSegundaFeira = value; }
        }

        private bool _inTercaFeira = false;

        public bool inTercaFeira {
            get { return _inTercaFeira; }
            set { _inTercaFeira = value; }
        }

        private bool _inQuartaFeira = false;

        public bool inQuartaFeira {
            get { return _inQuartaFeira; }
            set { _inQuartaFeira = value; }
        }

        private bool _inQuintaFeira = false;

        public bool inQuintaFeira {
            get { return _inQuintaFeira; }
            set { _inQuintaFeira = value; }
        }

        private bool _inSextaFeira = false;

        public bool inSextaFeira {
            get { return _inSextaFeira; }
            set { _inSextaFeira = value; }
        }

        private bool _inSabado = false;

        public bool inSabado {
            get { return _inSabado; }
            set { _inSabado = value; }
        }

        private bool _inDomingo = false;

        public bool inDomingo {
            get { return _inDomingo; }
            set { _inDomingo = value; }
        }

        private TipoDeFaixadeRecorrencia _nrTipoFaixaRecorrencia = TipoDeFaixadeRecorrencia.None;

        public TipoDeFaixadeRecorrencia nrTipoFaixaRecorrencia {
            get { return _nrTipoFaixaRecorrencia; }
            set { _nrTipoFaixaRecorrencia = value; }
        }

        /// <summary>
        /// The range bounds start at DateTime.MinValue and Int32.MinValue; all three are stored
        /// side by side whatever nrTipoFaixaRecorrencia says, and Equals compares each of them.
        /// </summary>
        private DateTime _dtInicioRecorrencia = DateTime.MinValue;

        public DateTime dtInicioRecorrencia {
            get { return _dtInicioRecorrencia; }
            set { _dtInicioRecorrencia = value; }
        }

        private int _nrQuantidadeRecorrencia = Int32.MinValue;

        public int nrQuantidadeRecorrencia {
            get { return _nrQuantidadeRecorrencia; }
            set { _nrQuantidadeRecorrencia = value; }
        }

        private DateTime _dtFimRecorrencia = DateTime.MinValue;

        public DateTime dtFimRecorrencia {
            get { return _dtFimRecorrencia; }
            set { _dtFimRecorrencia = value; }
        }

        /// <summary>
        /// Returns false for null or any other type because the is test fails first, and stops at
        /// the first property that differs; for example, two rules that differ only in inSabado are
        /// unequal. All sixteen properties are compared with ==, and dates are compared to the
        /// tick.
        /// </summary>
        public override bool Equals(object obj) {
            return (obj is MCompromissoRecorrente && ((MCompromissoRecorrente)obj).cdCompromisso == this.cdCompromisso && 
                ((MCompromissoRecorrente)obj).dtFimRecorrencia == this.dtFimRecorrencia && 
                ((MCompromissoRecorrente)obj).dtInicioRecorrencia == this.dtInicioRecorrencia && 
                ((MCompromissoRecorrente)obj).inDomingo == this.inDomingo && 
                ((MCompromissoRecorrente)obj).inQuartaFeira == this.inQuartaFeira && 
                ((MCompromissoRecorrente)obj).inQuintaFeira == this.inQuintaFeira && 
                ((MCompromissoRecorrente)obj).inSabado == this.inSabado && 
                ((MCompromissoRecorrente)obj).inSegundaFeira == this.inSegundaFeira &&
                ((MCompromissoRecorrente)obj).inSextaFeira == this.inSextaFeira &&
                ((MCompromissoRecorrente)obj).inTercaFeira == this.inTercaFeira &&
                ((MCompromissoRecorrente)obj).nrACada == this.nrACada &&
                ((MCompromissoRecorrente)obj).nrDiaDoMes == this.nrDiaDoMes &&
                ((MCompromissoRecorrente)obj).nrMesDoAno == this.nrMesDoAno &&
                ((MCompromissoRecorrente)obj).nrQuantidadeRecorrencia == this.nrQuantidadeRecorrencia &&
                ((MCompromissoRecorrente)obj).nrTipoFaixaRecorrencia == this.nrTipoFaixaRecorrencia &&
                ((MCompromissoRecorrente)obj).nrTipoRecorrencia == this.nrTipoRecorrencia);
        }

        #endregion
    }
}
