/*
 * Holds one billing run record mapped to table TFATFaturamento, with identifiers, executor, dates,
 * tax regime, competence month and customer notes. Most properties wrap a private field whose
 * initial value marks it as unset. Read-only properties turn these fields into display text, and a
 * static comparer groups records by competence month alone. Subclasses MFATFaturamentoSimples,
 * MFATFaturamento and MFATFaturamentoCompleto add joined columns and are registered for XML
 * serialization.
 */
using System;
using System.Collections.Generic;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    /// <summary>
    /// The XmlInclude entries let XmlSerializer accept any of the three subclasses where this base
    /// type is declared.
    /// </summary>
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.DefaultTableNameAttribute("TFATFaturamento")]
    [System.Xml.Serialization.XmlInclude(typeof(MFATFaturamentoSimples))]
    [System.Xml.Serialization.XmlInclude(typeof(MFATFaturamento))]
    [System.Xml.Serialization.XmlInclude(typeof(MFATFaturamentoCompleto))]
    [Serializable]
    public class MFATFaturamentoBase : IMessage {

        #region Properties.Table
        [PrimaryKeyAttribute()]
        [Identity()]
        public int cdFaturamento { get { return _cdFaturamento; } set { _cdFaturamento = value; } }
        public int cdEscritorio { get { return _cdEscritorio; } set { _cdEscritorio = value; } }
        [NoAutoDataLayerFill]
        public int nrAplicabilidade { get { return _nrAplicabilidade; } set { _nrAplicabilidade = value; } }
        public string dsRotulo { get { return _dsRotulo; } set { _dsRotulo = value; } }
        public int cdFuncionarioExecutor { get { return _cdFuncionarioExecutor; } set { _cdFuncionarioExecutor = value; } }
        public DateTime dtExecucao { get { return _dtExecucao; } set { _dtExecucao = value; } }
        public string dsObservacao { get { return _dsObservacao; } set { _dsObservacao = value; } }
        public eFATRegimeTributario nrRegimeImposto { get { return _nrRegimeImposto; } set { _nrRegimeImposto = value; } }
        public int nrAnoMesCompetencia { get { return _nrAnoMesCompetencia; } set { _nrAnoMesCompetencia = value; } }
        public bool flPeriodoAberto { get { return _flPeriodoAberto; } set { _flPeriodoAberto = value; } }
        /// <summary>
        /// The setter returns early when the new value equals the current one by string equality,
        /// so null to null or identical text leaves the field untouched.
        /// </summary>
        public string dsObsClienteNacional {
            get { return _dsObsClienteNacional; }
            set {
                if (_dsObsClienteNacional == value) return;
                _dsObsClienteNacional = value;
            }
        }
        public string dsObsClienteInternacional {
            get { return _dsObsClienteInternacional; }
            set {
                if (_dsObsClienteInternacional == value) return;
                _dsObsClienteInternacional = value;
            }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public string nrRegimeImpostoText {
            // Passes the enum type and the name of the current value, such as None for an unset
            // record, to BindListObject.Translate to get display text.
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(eFATRegimeTributario), nrRegimeImposto.ToString()); }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public string dsAnoMesCompetenciaFormatado {
            get {
                // int.MinValue is the unset marker from the field's initializer, so a record whose
                // competence was never set yields null.
                if (_nrAnoMesCompetencia == int.MinValue) { return null; }
                // Expects yyyyMM: 202403 has six digits and becomes "03 / 2024", while a value of
                // any other length, such as 20243, gives null.
                if (_nrAnoMesCompetencia.ToString().Length == 6) {
                    string ano = _nrAnoMesCompetencia.ToString().Substring(0, 4);
                    string mes = _nrAnoMesCompetencia.ToString().Substring(4, 2);
                    return string.Format("{0} / {1}", mes, ano);
                }
                return null;
            }
        }
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFill]
        public string dsPeriodoAbertoFormatado {
            get {
                // Shows the open-period flag as Sim or Não.
                if (_flPeriodoAberto) {
                    return "Sim";
                }
                else {
                    return "Não";
                }
            }
        }

        [NoAutoDataLayerFill]
        public bool inUtilizaTaxaCambioPersonalizada { get; set; }

        #endregion
        #region Privates
        /// <summary>
        /// Keys and numbers start at int.MinValue and dates at DateTime.MinValue rather than zero,
        /// so an unassigned value can be told apart from a real zero, as
        /// dsAnoMesCompetenciaFormatado relies on.
        /// </summary>
        private int _cdFaturamento = int.MinValue;
        private int _cdEscritorio = int.MinValue;
        private int _nrAplicabilidade = int.MinValue;
        private string _dsRotulo;
        private int _cdFuncionarioExecutor = int.MinValue;
        private DateTime _dtExecucao = DateTime.MinValue;
        private string _dsObservacao;
        private eFATRegimeTributario _nrRegimeImposto = eFATRegimeTributario.None;
        private int _nrAnoMesCompetencia = int.MinValue;
        private bool _flPeriodoAberto;
        private string _dsObsClienteNacional;
        private string _dsObsClienteInternacional;

        #endregion

        #region NrAnoMesCompetencia Equality Comparer

        /// <summary>
        /// Returns one shared comparer instance, usable with dictionaries, Distinct or GroupBy,
        /// that treats two records as equal when their competence months match.
        /// </summary>
        public static System.Collections.Generic.IEqualityComparer<MFATFaturamentoBase> NrAnoMesCompetenciaComparer {
            get {
                return NrAnoMesCompetenciaComparerInstance;
            }
        }

        static readonly System.Collections.Generic.IEqualityComparer<MFATFaturamentoBase>
            NrAnoMesCompetenciaComparerInstance = new NrAnoMesCompetenciaEqualityComparer();

        private sealed class NrAnoMesCompetenciaEqualityComparer :
            System.Collections.Generic.IEqualityComparer<MFATFaturamentoBase> {

            public bool Equals(MFATFaturamentoBase x, MFATFaturamentoBase y) {
                // Reads the private fields directly, so two records that never had a competence
                // set both hold int.MinValue and compare equal.
                return x._nrAnoMesCompetencia == y._nrAnoMesCompetencia;
            }

            public int GetHashCode(MFATFaturamentoBase obj) {
                // The month value itself is the hash, so records with equal months always share a
                // hash code, as the comparer contract requires.
                return obj._nrAnoMesCompetencia;
            }
        }

        #endregion
    }
}
