/*
 * Describes one process phase as a data message on TFaseProcesso, with an identity key, an owning
 * cdEscritorio, a description and a RamosJudicial group that nrGrupoText turns into display text.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{

    [Serializable]
    [DefaultTableName("TFaseProcesso")]
    public class MFaseProcesso : IMessage
    {
        private int _cdFaseProcesso = int.MinValue;
        private int _cdEscritorio = int.MinValue;
        private string _dsFaseProcesso;
        private RamosJudicial _nrGrupo = RamosJudicial.None;
        /// <summary>
        /// New instances start active; the other fields start at int.MinValue, null or None.
        /// </summary>
        private bool _isAtivo = true;

        [PrimaryKey]
        [Identity]
        public int cdFaseProcesso
        {
            get => _cdFaseProcesso;
            set => _cdFaseProcesso = value;
        }

        public int cdEscritorio
        {
            get => _cdEscritorio;
            set => _cdEscritorio = value;
        }

        public string dsFaseProcesso
        {
            get => _dsFaseProcesso;
            set => _dsFaseProcesso = value;
        }

        public RamosJudicial nrGrupo
        {
            get => _nrGrupo;
            set => _nrGrupo = value;
        }

        public bool isAtivo
        {
            get => _isAtivo;
            set => _isAtivo = value;
        }

        [NoAutoDataLayerFill]
        public string nrGrupoText
        {
            // Passes the enum type and the member's name to BindListObject.Translate, so an unset
            // group is sent as "None".
            get { return BindListObject.Translate(typeof(RamosJudicial), nrGrupo.ToString()); }
        }

    }
}
