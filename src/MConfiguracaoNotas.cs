/*
 * Stores one configurable note field in TConfiguracaoNotas: its field kind, the note type it
 * belongs to, the dsNomenclaturaCampo text, a visibility flag and an office code. nrTipoCampoText
 * turns the field kind into display text through BindListObject.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;


namespace TORMETO.LawOffice.Messages {
    [DefaultTableName("TConfiguracaoNotas")]
    [Serializable]
    public class MConfiguracaoNotas : IMessage {

        #region Construtores

        public MConfiguracaoNotas() { }

        #endregion

        #region Mensagem

        private int _cdConfiguracaoNotas = Int32.MinValue;

        [PrimaryKey]
        [Identity]
        public int cdConfiguracaoNotas {
            get { return _cdConfiguracaoNotas; }
            set { _cdConfiguracaoNotas = value; }
        }

        /// <summary>
        /// Both enums start at None until set.
        /// </summary>
        private ConfiguracaoNotas _nrTipoCampo = ConfiguracaoNotas.None;

        public ConfiguracaoNotas nrTipoCampo {
            get { return _nrTipoCampo; }
            set { _nrTipoCampo = value; }
        }

        private TipoDeNota _nrTipoNota = TipoDeNota.None;

        public TipoDeNota nrTipoNota {
            get { return _nrTipoNota; }
            set { _nrTipoNota = value; }
        }

        private string _dsNomenclaturaCampo;

        public string dsNomenclaturaCampo {
            get { return _dsNomenclaturaCampo; }
            set { _dsNomenclaturaCampo = value; }
        }

        /// <summary>
        /// The only field here that defaults to true, so a new configuration is visible unless it
        /// is switched off.
        /// </summary>
        private bool _inVisivel = true;

        public bool inVisivel {
            get { return _inVisivel; }
            set { _inVisivel = value; }
        }

        private int _cdEscritorio = Int32.MinValue;

        public int cdEscritorio {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        #endregion

        #region Propriedades

        [NoAutoDataLayerFill]
        public string nrTipoCampoText
        {
            get
            {
                // Passes the enum type and the member name of the current value to
                // BindListObject.Translate; nothing is cached, so the text follows each change of
                // nrTipoCampo.
                return BindListObject.Translate(typeof(ConfiguracaoNotas), _nrTipoCampo.ToString());
            }
        }

        #endregion
    }
}
