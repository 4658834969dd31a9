/*
 * Describes a launch permission that an authorizing employee grants to a beneficiary employee over
 * a date range, tied to VADMFuncionarioPermissaoLcto. Each setter returns early when the new value
 * equals the stored one. nrPermissaoLcto is a typed view of cdPermissaoLcto that shares the same
 * field. The derived MVFuncionarioPermissaoLcto adds three names taken through inner joins to
 * employee and permission types.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("VADMFuncionarioPermissaoLcto")]
    [System.Xml.Serialization.XmlInclude(typeof(MVFuncionarioPermissaoLcto))]
    public class MVFuncionarioPermissaoLctoBase :
        IMessage
    {
        /// <summary>
        /// Keys start at Int32.MinValue and dates at DateTime.MinValue, so unassigned values differ
        /// from 0 and from real dates.
        /// </summary>
        private Int32 _cdFuncionarioPermissaoLcto = Int32.MinValue;
        public Int32 cdFuncionarioPermissaoLcto
        {
            get { return _cdFuncionarioPermissaoLcto; }
            set
            {
                // When the values are equal the field is left as it is. The end state matches a
                // plain assignment, and every setter in this class follows this pattern.
                if (_cdFuncionarioPermissaoLcto == value) return;
                _cdFuncionarioPermissaoLcto = value;
            }
        }

        private Int32 _cdFuncionarioAutorizante = Int32.MinValue;
        public Int32 cdFuncionarioAutorizante
        {
            get { return _cdFuncionarioAutorizante; }
            set
            {
                if (_cdFuncionarioAutorizante == value) return;
                _cdFuncionarioAutorizante = value;
            }
        }

        private Int32 _cdFuncionarioFavorecido = Int32.MinValue;
        public Int32 cdFuncionarioFavorecido
        {
            get { return _cdFuncionarioFavorecido; }
            set
            {
                if (_cdFuncionarioFavorecido == value) return;
                _cdFuncionarioFavorecido = value;
            }
        }

        private Int32 _cdPermissaoLcto = Int32.MinValue;
        public Int32 cdPermissaoLcto
        {
            get { return _cdPermissaoLcto; }
            set
            {
                if (_cdPermissaoLcto == value) return;
                _cdPermissaoLcto = value;
            }
        }

        private DateTime _dtInicio = DateTime.MinValue;
        public DateTime dtInicio
        {
            get { return _dtInicio; }
            set
            {
                if (_dtInicio == value) return;
                _dtInicio = value;
            }
        }

        /// <summary>
        /// dtFim starts at DateTime.MinValue, the same as dtInicio, so an unset range reads as
        /// having both ends equal. Nothing here keeps dtFim after dtInicio.
        /// </summary>
        private DateTime _dtFim = DateTime.MinValue;
        public DateTime dtFim
        {
            get { return _dtFim; }
            set
            {
                if (_dtFim == value) return;
                _dtFim = value;
            }
        }

        private Int32 _cdFuncionarioTransacao = Int32.MinValue;
        public Int32 cdFuncionarioTransacao
        {
            get { return _cdFuncionarioTransacao; }
            set
            {
                if (_cdFuncionarioTransacao == value) return;
                _cdFuncionarioTransacao = value;
            }
        }

        private DateTime _dtLancamento = DateTime.MinValue;
        public DateTime dtLancamento
        {
            get { return _dtLancamento; }
            set
            {
                if (_dtLancamento == value) return;
                _dtLancamento = value;
            }
        }

        /// <summary>
        /// Starts false, so a new instance is inactive until inAtivo is set.
        /// </summary>
        private bool _inAtivo = false;
        public bool inAtivo
        {
            get { return _inAtivo; }
            set
            {
                if (_inAtivo == value) return;
                _inAtivo = value;
            }
        }

        /// <summary>
        /// Marked NoAutoDataLayerFill. Reads and writes go through _cdPermissaoLcto, so setting
        /// this property changes cdPermissaoLcto and the reverse also holds. For example, storing 3
        /// in cdPermissaoLcto makes this return (TipoADMPermissaoLcto)3.
        /// </summary>
        [NoAutoDataLayerFill]
        public TipoADMPermissaoLcto nrPermissaoLcto
        {
            get
            {
                try { return (TipoADMPermissaoLcto)_cdPermissaoLcto; }
                catch { return TipoADMPermissaoLcto.None; }
            }
            set
            {
                // Compares the enum's integer value against the stored key and writes that
                // integer, following the same early-return rule as cdPermissaoLcto.
                if (_cdPermissaoLcto == (Int32)value) return;
                _cdPermissaoLcto = (Int32)value;
            }
        }

    }

    /// <summary>
    /// The two employee keys join different types, so the two dsNome references below resolve
    /// through separate joins rather than one shared join.
    /// </summary>
    [Serializable()]
    [Join(typeof(MVFuncionarioPermissaoLcto),
        "cdFuncionarioAutorizante",
        JoinType.Inner,
        typeof(MFuncionarioSimplesBase),
        "cdFuncionario")]
    [Join(typeof(MVFuncionarioPermissaoLcto),
        "cdFuncionarioFavorecido",
        JoinType.Inner,
        typeof(_MFuncionarioBase),
        "cdFuncionario")]
    [Join(typeof(MVFuncionarioPermissaoLcto),
        "cdPermissaoLcto",
        JoinType.Inner,
        typeof(MADMPermissaoLcto),
        "cdPermissaoLcto")]

    public class MVFuncionarioPermissaoLcto : MVFuncionarioPermissaoLctoBase
    {
        /// <summary>
        /// Name of the authorizing employee, read through the join on cdFuncionarioAutorizante.
        /// </summary>
        [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsFuncionarioAutorizante { get; set; }
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionarioFavorecido { get; set; }
        /// <summary>
        /// Description of the permission, read through the join on cdPermissaoLcto.
        /// </summary>
        [DataReference(typeof(MADMPermissaoLcto), "dsPermissaoLcto")]
        public string dsPermissaoLcto { get; set; }
    }
}
