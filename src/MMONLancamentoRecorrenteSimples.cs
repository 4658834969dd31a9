/*
 * Holds the recurring-entry data shared by the payable/receivable messages: series numbers,
 * frequency, series approval, grouping, process, exceptions and the recurring entry itself. It
 * also carries non-persisted working state: the occurrence's nrSerie, the series filter that
 * derived classes fill, and payment and deletion flags. nrSerieAtual computes its value lazily
 * through a helper. A nested comparer orders entries by date, and Clone produces a shallow copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Modulo.FIN;

namespace TORMETO.LawOffice.Messages {
    [Serializable()]

   public class MMONLancamentoRecorrenteSimples : MMONLancamentoFinanceiroSimples, IMONLancamentoRecorrente, IMONLancamentoIndividual, ICloneable {
        /// <summary>
        /// int.MinValue marks these codes and series numbers as unset.
        /// </summary>
        int _cdFontePagRecFuncionario = int.MinValue;
        int _nrSerieAtual = int.MinValue;
        int _nrSerieMax = int.MinValue;
        int _cdAgrupamento = int.MinValue;
        int _cdProcesso = int.MinValue;
        MMONExcecaoLancamentoRecorrente[] _Excecoes;
        AprovacaoSerieLancamentos _nrAprovacaoSerie = AprovacaoSerieLancamentos.None;        
        FrequenciaLancamento _nrFrequencia = FrequenciaLancamento.None;
        MMONLancamentoFinanceiroSimples _LancamentoRecorrente;
        int _nrSerie = int.MinValue;
       
        /// <summary>
        /// Carries no data-layer attribute, unlike the neighbouring flags.
        /// </summary>
        public bool inPago { get; set; }

        [NoAutoDataLayerFill]
        public int[] nrSeriesFiltrados { get; set; }

        [NoAutoDataLayerFill]
        public bool nrSeriesFiltradosDevemSumir { get; set; }

        [NoAutoDataLayerFill]
        public bool inExcluido { get; set; }

        [NoAutoDataLayerFill()]
        public int nrSerie {
            get { return _nrSerie; }
            set { _nrSerie = value; }
        }

        [ColumnAttributes("nrAprovacaoSerie", typeof(AprovacaoSerieLancamentos), false)]
        public AprovacaoSerieLancamentos nrAprovacaoSerie {
            get { return _nrAprovacaoSerie; }
            set { _nrAprovacaoSerie = value; }
        }

        [ColumnAttributes("nrSerieMax", typeof(int), false)]
        public int nrSerieMax {
            get { return _nrSerieMax; }
            set { _nrSerieMax = value; }
        }

        [ColumnAttributes("cdAgrupamento", typeof(int), false)]
        public int cdAgrupamento {
            get { return _cdAgrupamento; }
            set { _cdAgrupamento = value; }
        }

        [NoAutoDataLayerFill()]
        public int nrSerieAtual {
            // Only a positive stored value is returned as is. Otherwise, each read calls the
            // helper with this entry and returns whatever the field holds afterwards, which can
            // still be unset. A zero or negative value that was set is never kept.
            get {
                if(_nrSerieAtual != int.MinValue  && _nrSerieAtual > 0)
                    return _nrSerieAtual;
                MMONLancamentoFinanceiroHelper.DeterminaSerieAtual(this);
                return  _nrSerieAtual;
            }
            set {
                _nrSerieAtual = value;
            }
        }

        [ColumnAttributes("nrFrequencia", typeof(FrequenciaLancamento), false)]
        public FrequenciaLancamento nrFrequencia {
            get { return _nrFrequencia; }
            set { _nrFrequencia = value; }
        }

        [ColumnAttributes("cdFontePagRecFuncionario", typeof(int), false)]
        public int cdFontePagRecFuncionario {
            get { return _cdFontePagRecFuncionario; }
            set { _cdFontePagRecFuncionario = value; }
        }

        [ColumnAttributes("cdProcesso", typeof(int), false)]
        public virtual int cdProcesso {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        [NoAutoDataLayerFill()]
        public MMONExcecaoLancamentoRecorrente[] Excecoes {
            get { return _Excecoes; }
            set { _Excecoes = value; }
        }

        [NoAutoDataLayerFill()]
        public MMONLancamentoFinanceiroSimples LancamentoRecorrente {
            get { return _LancamentoRecorrente; }
            set { _LancamentoRecorrente = value; }
        }

        /// <summary>
        /// Hidden in the version-2 entry by a property that is mapped to a column.
        /// </summary>
        [NoAutoDataLayerFill()]
        public int cdCategoriaLancamento { get; set; }

        [NoAutoDataLayerFill()]
        public TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao[] AlocacoesCentroCusto { get; set; }

        /// <summary>
        /// Sorts entries by dtLancamento in ascending order when passed to a non-generic sort.
        /// Arguments of another type throw InvalidCastException, and a null argument throws
        /// NullReferenceException.
        /// </summary>
        public class ComparadorLancamentoPorData : IComparer {
            public int Compare(object x, object y) {
                MMONLancamentoRecorrenteSimples lanc1 = (MMONLancamentoRecorrenteSimples)x;
                MMONLancamentoRecorrenteSimples lanc2 = (MMONLancamentoRecorrenteSimples)y;

                return lanc1.dtLancamento.CompareTo(lanc2.dtLancamento);
            }
        }

        public object Clone() {
            // MemberwiseClone copies references, so the clone shares Excecoes,
            // LancamentoRecorrente, nrSeriesFiltrados and any other arrays with the original.
            return this.MemberwiseClone();
        }
    }
}
