/*
 * Extends the payable/receivable entry with names of the origin and destination accounts, the
 * category and its parent category, an observation, cost-center allocations and attachments. The
 * Join attributes chain entry to category to parent category, and entry to each account, feeding
 * the DataReference name columns. VerificaSePossuiAlocacoesNasCategorias reads the allocations
 * against a set of category codes and writes the inherited nrSeriesFiltrados and
 * nrSeriesFiltradosDevemSumir. Attachments added through AdicionarAnexos go into a separate list
 * that takes precedence over the array assigned to Anexos. ConverteParaVersao3 builds the derived
 * version by copying properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Modulo.FIN;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages {
    /// <summary>
    /// The parent-category join goes through the alias type _MMONCategoriaLancamento2, so that the
    /// second join on the category table stays distinct from the first.
    /// </summary>
    [Serializable()]
    [XmlInclude(typeof(MMONLancamentoContaPagarReceber3))]
    [Join(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai", JoinType.LeftOuterJoin, typeof(_MMONCategoriaLancamento2), "cdCategoriaLancamento")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento", JoinType.LeftOuterJoin, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraDestino", JoinType.LeftOuterJoin, typeof(_MMONContaFinanceira), "cdContaFinanceira")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraOrigem", JoinType.LeftOuterJoin, typeof(MMONContaFinanceira), "cdContaFinanceira")]
    public class MMONLancamentoContaPagarReceber2 : MMONLancamentoContaPagarReceber {
        string _dsNomeContaFinanceiraOrigem;
        string _dsNomeContaFinanceiraDestino;
        string _dsCategoriaLancamento;
        string _dsCategoriaLancamentoPai;
        /// <summary>
        /// Returned by Anexos only while internalAnexos is null or empty.
        /// </summary>
        MAnexoBase[] _Anexos;
        int _cdCategoriaLancamento;
        int _cdCategoriaLancamentoPai;
        string _dsObservacao;

        /// <summary>
        /// Decides whether any allocation falls in the given categories and records which series
        /// occurrences are affected. For example, take allocations (series -1, category 5), (1, 7)
        /// and (2, 5) with filter {5}. The negative-series match sets DevemSumir, and series 1,
        /// which lacks category 5, becomes [1]. Without the -1 allocation, the result would instead
        /// be [2], the series that do match.
        /// </summary>
        public bool VerificaSePossuiAlocacoesNasCategorias(IEnumerable<int> cdsCategoriasLancamento) {
            // Resetting first keeps a true left by an earlier call from leaking into this one;
            // nrSeriesFiltrados is not reset.
            nrSeriesFiltradosDevemSumir = false;
            if((cdsCategoriasLancamento != null) && (AlocacoesCentroCusto != null) && (AlocacoesCentroCusto.Length > 0)) {
                foreach(MFINLancamentoFinanceiroAlocacao alocacao in AlocacoesCentroCusto) {
                    // Only allocations with a negative series decide which branch runs below.
                    if((alocacao.nrSerie < 0) && (cdsCategoriasLancamento.Contains(alocacao.cdCategoriaLancamento))) {

                        nrSeriesFiltradosDevemSumir = true;
                        break;
                    }
                }

                if(nrSeriesFiltradosDevemSumir) {
                    List<int> nrSeries = new List<int>();
                    var grupos = from aloc in AlocacoesCentroCusto group aloc by aloc.nrSerie;

                    foreach(var grupo in grupos) {
                        // Only positive series numbers can be listed.
                        if(grupo.Key <= 0 || grupo.Count() <= 0) continue;
 
                        var q = from aloc in grupo where (cdsCategoriasLancamento.Contains(aloc.cdCategoriaLancamento)) select aloc;

                        // A series is recorded when none of its allocations belongs to the given
                        // categories.
                        if(q == null || q.Count() == 0) nrSeries.Add(grupo.Key);
                    }

                    nrSeriesFiltrados = nrSeries.ToArray();
                }

                else {
                    List<int> aux = new List<int>();

                    foreach(MFINLancamentoFinanceiroAlocacao alocacao in AlocacoesCentroCusto) {
                        // A series is added once for each matching allocation, so the array can
                        // hold duplicates.
                        if((alocacao.nrSerie > 0) && (cdsCategoriasLancamento.Contains(alocacao.cdCategoriaLancamento))) {
                            aux.Add(alocacao.nrSerie);
                        }
                    }

                    nrSeriesFiltrados = aux.ToArray();
                }
            }

            // A null category list or no allocations leaves nrSeriesFiltrados untouched, so the
            // result depends on its value set earlier.
            if(nrSeriesFiltradosDevemSumir || (nrSeriesFiltrados != null && nrSeriesFiltrados.Length > 0))
                return true;

            return false;
        }

        [DataReference(typeof(MMONContaFinanceira), "dsNome")]
        [ColumnAttributes("dsNomeContaFinanceiraOrigem", typeof(string), false)]
        public string dsNomeContaFinanceiraOrigem {
            get { return _dsNomeContaFinanceiraOrigem; }
            set { _dsNomeContaFinanceiraOrigem = value; }
        }

        [DataReference(typeof(_MMONContaFinanceira), "dsNome")]
        [ColumnAttributes("dsNomeContaFinanceiraDestino", typeof(string), false)]
        public string dsNomeContaFinanceiraDestino {
            get { return _dsNomeContaFinanceiraDestino; }
            set { _dsNomeContaFinanceiraDestino = value; }
        }

        [NoAutoDataLayerFill]
        public string dsCategoriaText { get; set; }

        [NoAutoDataLayerFill]
        public string dsNomeContaFinanceira {
            get {
                // A whitespace-only origin name counts as missing; the destination name returned
                // instead may itself be null.
                if(dsNomeContaFinanceiraOrigem != null && dsNomeContaFinanceiraOrigem.Trim() != "")
                    return dsNomeContaFinanceiraOrigem;
                return dsNomeContaFinanceiraDestino;
            }
        }

        [ColumnAttributes("dsObservacao", typeof(string), false)]
        public string dsObservacao {
            get { return _dsObservacao; }
            set { _dsObservacao = value; }
        }

        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
        [ColumnAttributes("dsCategoriaLancamento", typeof(string), false)]
        public string dsCategoriaLancamento {
            get { return _dsCategoriaLancamento; }
            set { _dsCategoriaLancamento = value; }
        }

        [DataReference(typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
        [ColumnAttributes("idCategoriaLancamento", typeof(int), false)]
        public int cdCategoriaLancamento {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        [DataReference(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai")]
        [ColumnAttributes("idCategoriaLancamentoPai", typeof(int), false)]
        public int cdCategoriaLancamentoPai {
            get { return _cdCategoriaLancamentoPai; }
            set { _cdCategoriaLancamentoPai = value; }
        }

        [DataReference(typeof(_MMONCategoriaLancamento2), "dsNome")]
        [ColumnAttributes("dsCategoriaLancamentoPai", typeof(string), false)]
        public string dsCategoriaLancamentoPai {
            get { return _dsCategoriaLancamentoPai; }
            set { _dsCategoriaLancamentoPai = value; }
        }

        [NoAutoDataLayerFill()]
        public string dsNomeCategoriaAjustado {
            get {
                // For transfers, the destination is preferred over the origin. When both names are
                // null, the code falls through to the category text.
                if(nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia) {
                    if(dsNomeContaFinanceiraDestino != null)
                        return "Transferência para: " + dsNomeContaFinanceiraDestino;

                    if(dsNomeContaFinanceiraOrigem != null)
                        return "Transferência de: " + dsNomeContaFinanceiraOrigem;
                }

                if(dsCategoriaLancamento != null) {
                    if(dsCategoriaLancamentoPai != null) {
                        // For example, parent "A" and category "B" give "A : B". With no category,
                        // an empty string is returned, never null.
                        return dsCategoriaLancamentoPai + " : " + dsCategoriaLancamento;
                    }
                    return dsCategoriaLancamento;
                }

                return "";
            }
        }

        /// <summary>
        /// Hides the inherited AlocacoesCentroCusto. VerificaSePossuiAlocacoesNasCategorias reads
        /// this one, so values set through a base-typed reference are not seen there.
        /// </summary>
        [NoAutoDataLayerFill]
        public TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao[] AlocacoesCentroCusto {
            get;
            set;
        }

        [NoAutoDataLayerFill()]
        public MAnexoBase[] Anexos {
            get {
                // ToArray returns a new array on each read, so changes to the returned array do
                // not reach the list. Setting Anexos while the list has items has no visible
                // effect.
                if(internalAnexos != null && internalAnexos.Count > 0) {
                    return internalAnexos.ToArray();
                }
                else {
                    return _Anexos;
                }
            }
            set { _Anexos = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the list out of XML; its items still serialize through the Anexos getter
        /// and come back into _Anexos.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [NoAutoDataLayerFill]
        public List<MAnexoBase> internalAnexos {
            get;
            set;
        }

        public MMONLancamentoContaPagarReceber3 ConverteParaVersao3() {
            // The returned object is filled through MessageHelper.CopyProperties, and this method
            // assigns none of the three version-3 properties.
            MMONLancamentoContaPagarReceber3 m3 = new MMONLancamentoContaPagarReceber3();
            MessageHelper.CopyProperties(this, m3);

            return m3;
        }

        public void AdicionarAnexos(params MAnexoBase[] anexos) {
            // The list is created on first use. Passing an explicit null array makes AddRange
            // throw ArgumentNullException.
            if(internalAnexos == null)
                internalAnexos = new List<MAnexoBase>();

            internalAnexos.AddRange(anexos);
        }
    }
}
