/*
 * Models accounting entries tied to invoice notes through five shapes: a table-mapped base record,
 * a query shape that pulls note, payer and grouping columns through declared joins, a filter
 * message, a variant that carries its counter-entries, and a credit/debit row.
 * MFATFaturamentoContabilizacaoBase holds the stored columns and links by code to a note, parcels,
 * a conciliation run, a grouping, a cdLiberacao and a financial account.
 * MFATFaturamentoContabilizacao and its CXALiberacao subclass add DataReference properties filled
 * from the joined types, plus two text properties computed on read. XmlInclude on the base lets
 * XmlSerializer accept the derived shapes wherever the base type is declared.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Modulo.SIS;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// TABELA NO BANCO DE DADOS: TFATFaturamentoContabilizacao
    /// </summary>
    [Serializable]
    [DefaultTableName("TFATFaturamentoContabilizacao")]
    [XmlInclude(typeof(MFATFaturamentoContabilizacao))]
    [XmlInclude(typeof(MFATFaturamentoContabilizacaoCompleta))]
    [XmlInclude(typeof(MFATFaturamentoContabilizacaoCXALiberacao))]
    public class MFATFaturamentoContabilizacaoBase : IMessage
    {
        /// <summary>
        /// Identity primary key of TFATFaturamentoContabilizacao.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdFaturamentoContabilizacao
        {
            get
            {
                return _cdFaturamentoContabilizacao;
            }

            set
            {
                _cdFaturamentoContabilizacao = value;
            }
        }

        /// <summary>
        /// Links the entry to the note whose columns MFATFaturamentoContabilizacao joins in through
        /// this code.
        /// </summary>
        public int cdFaturamentoNota
        {
            get
            {
                return _cdFaturamentoNota;
            }

            set
            {
                _cdFaturamentoNota = value;
            }
        }

        public int cdFaturamentoParcelas
        {
            get
            {
                return _cdFaturamentoParcelas;
            }

            set
            {
                _cdFaturamentoParcelas = value;
            }
        }

        public int cdFaturamentoParcelasCC
        {
            get
            {
                return _cdFaturamentoParcelasCC;
            }

            set
            {
                _cdFaturamentoParcelasCC = value;
            }
        }

        /// <summary>
        /// These four Partida fields describe one side of the entry.
        /// MFATFaturamentoContabilizacaoContraPartida holds the same four fields under
        /// ContraPartida names.
        /// </summary>
        public string dsTipoLancamentoPartida
        {
            get
            {
                return _dsTipoLancamentoPartida;
            }

            set
            {
                _dsTipoLancamentoPartida = value;
            }
        }

        public string dsContaPartida
        {
            get
            {
                return _dsContaPartida;
            }

            set
            {
                _dsContaPartida = value;
            }
        }

        public string dsHistoricoPartida
        {
            get
            {
                return _dsHistoricoPartida;
            }

            set
            {
                _dsHistoricoPartida = value;
            }
        }

        public decimal vlLancamentoPartida
        {
            get
            {
                return _vlLancamentoPartida;
            }

            set
            {
                _vlLancamentoPartida = value;
            }
        }

        /// <summary>
        /// nrDoctoSAP, cdEmpresaSAP and nrAnoSAP are kept as strings, so their text is stored
        /// exactly as given. All three start as null.
        /// </summary>
        public string nrDoctoSAP
        {
            get
            {
                return _nrDoctoSAP;
            }

            set
            {
                _nrDoctoSAP = value;
            }
        }

        public string cdEmpresaSAP
        {
            get
            {
                return _cdEmpresaSAP;
            }

            set
            {
                _cdEmpresaSAP = value;
            }
        }

        public string nrAnoSAP
        {
            get
            {
                return _nrAnoSAP;
            }

            set
            {
                _nrAnoSAP = value;
            }
        }

        public int cdFaturamentoConciliacaoExecucao
        {
            get
            {
                return _cdFaturamentoConciliacaoExecucao;
            }

            set
            {
                _cdFaturamentoConciliacaoExecucao = value;
            }
        }

        /// <summary>
        /// The three dates start at DateTime.MinValue, which callers can test to tell an unset date
        /// from a real one.
        /// </summary>
        public DateTime dtLancamento
        {
            get
            {
                return _dtLancamento;
            }

            set
            {
                _dtLancamento = value;
            }
        }

        public DateTime dtGeracaoIntegracao
        {
            get
            {
                return _dtGeracaoIntegracao;
            }

            set
            {
                _dtGeracaoIntegracao = value;
            }
        }

        public DateTime dtRetornoIntegracao
        {
            get
            {
                return _dtRetornoIntegracao;
            }

            set
            {
                _dtRetornoIntegracao = value;
            }
        }

        /// <summary>
        /// Points to MSISContabilizacaoAgrupamento. MFATFaturamentoContabilizacao joins on it to
        /// read dsContabilizacaoAgrupamento.
        /// </summary>
        public int cdContabilizacaoAgrupamento
        {
            get
            {
                return _cdContabilizacaoAgrupamento;
            }

            set
            {
                _cdContabilizacaoAgrupamento = value;
            }
        }

        /// <summary>
        /// Points to MCXALiberacao. Only the CXALiberacao subclass declares a join that uses this
        /// code.
        /// </summary>
        public int cdLiberacao
        {
            get
            {
                return _cdLiberacao;
            }

            set
            {
                _cdLiberacao = value;
            }
        }

        public int cdContaFinanceira
        {
            get
            {
                return _cdContaFinanceira;
            }

            set
            {
                _cdContaFinanceira = value;
            }
        }

        /// <summary>
        /// Every int code and the amount start at their type's MinValue, and the dates at
        /// DateTime.MinValue, rather than 0, so an unassigned value can be told apart. The derived
        /// formatter tests nrAnoMesCompetencia against int.MinValue in the same way.
        /// </summary>
        private int _cdFaturamentoContabilizacao = int.MinValue;
        private int _cdFaturamentoNota = int.MinValue;
        private int _cdFaturamentoParcelas = int.MinValue;
        private int _cdFaturamentoParcelasCC = int.MinValue;
        private string _dsTipoLancamentoPartida;
        private string _dsContaPartida;
        private string _dsHistoricoPartida;
        private decimal _vlLancamentoPartida = decimal.MinValue;
        private string _nrDoctoSAP;
        private string _cdEmpresaSAP;
        private string _nrAnoSAP;
        private int _cdFaturamentoConciliacaoExecucao = int.MinValue;
        private DateTime _dtLancamento = DateTime.MinValue;
        private DateTime _dtGeracaoIntegracao = DateTime.MinValue;
        private DateTime _dtRetornoIntegracao = DateTime.MinValue;
        private int _cdContabilizacaoAgrupamento = int.MinValue;
        private int _cdLiberacao = int.MinValue;
        private int _cdContaFinanceira = int.MinValue;


    }

    /// <summary>
    /// Three inner joins chain from the entry to its note, from the entry to its grouping, and from
    /// the note's cdPagador to MCliente.cdCliente. The DataReference properties below name columns
    /// of those joined types, so dsNome is the payer client's name.
    /// </summary>
    [Serializable]
    [Join(typeof(MFATFaturamentoContabilizacao), "cdFaturamentoNota", TORMETO.Framework.Data.JoinType.Inner, typeof(MFATFaturamentoNotaBase), "cdFaturamentoNota")]
    [Join(typeof(MFATFaturamentoContabilizacao), "cdContabilizacaoAgrupamento", TORMETO.Framework.Data.JoinType.Inner, typeof(MSISContabilizacaoAgrupamento), "cdContabilizacaoAgrupamento")]
    [Join(typeof(MFATFaturamentoNotaBase), "cdPagador", TORMETO.Framework.Data.JoinType.Inner, typeof(MCliente), "cdCliente")]
    public class MFATFaturamentoContabilizacao : MFATFaturamentoContabilizacaoBase
    {
        [DataReference(typeof(MFATFaturamentoNotaBase), "cdPagador")]
        public int cdPagador
        {
            get
            {
                return _cdPagador;
            }

            set
            {
                _cdPagador = value;
            }
        }

        [DataReference(typeof(MFATFaturamentoNotaBase), "nrPagador")]
        public int nrPagador
        {
            get
            {
                return _nrPagador;
            }

            set
            {
                _nrPagador = value;
            }
        }

        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNome
        {
            get
            {
                return _dsNome;
            }

            set
            {
                _dsNome = value;
            }
        }

        /// <summary>
        /// Starts as eFATFaturamentoNotaSituacao.None until filled.
        /// </summary>
        [DataReference(typeof(MFATFaturamentoNotaBase), "nrSituacao")]
        public eFATFaturamentoNotaSituacao nrSituacao
        {
            get
            {
                return _nrSituacao;
            }

            set
            {
                _nrSituacao = value;
            }
        }

        /// <summary>
        /// Computed on every read by passing the enum member name of nrSituacao to
        /// BindListObject.Translate. It has no setter and carries NoAutoDataLayerFill, as does the
        /// other computed text property here.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsSituacao
        {
            get
            {
                return BindListObject.Translate(typeof(eFATFaturamentoNotaSituacao), nrSituacao.ToString());
            }
        }

        [DataReference(typeof(MFATFaturamentoNotaBase), "nrNota")]
        public int nrNota
        {
            get
            {
                return _nrNota;
            }

            set
            {
                _nrNota = value;
            }
        }

        [DataReference(typeof(MFATFaturamentoNotaBase), "nrAnoMesCompetencia")]
        public int nrAnoMesCompetencia
        {
            get
            {
                return _nrAnoMesCompetencia;
            }

            set
            {
                _nrAnoMesCompetencia = value;
            }
        }

        /// <summary>
        /// Turns a yyyyMM competence into month-first text, so 202403 becomes "03 / 2024".
        /// int.MinValue, the unset default, gives null. So does any value whose text is not six
        /// characters long, such as 20243.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsAnoMesCompetenciaFormatado
        {
            get
            {
                if (nrAnoMesCompetencia == int.MinValue)
                    return null;

                // The length check keeps Substring(4, 2) in range. A seven-digit value such as
                // 2024031 returns null rather than being split.
                if (nrAnoMesCompetencia.ToString().Length == 6)
                {
                    string ano = nrAnoMesCompetencia.ToString().Substring(0, 4);
                    string mes = nrAnoMesCompetencia.ToString().Substring(4, 2);

                    return string.Format("{0} / {1}", mes, ano);
                }

                return null;
            }
        }

        [DataReference(typeof(MFATFaturamentoNotaBase), "dtEmissao")]
        public DateTime dtEmissao
        {
            get
            {
                return _dtEmissao;
            }

            set
            {
                _dtEmissao = value;
            }
        }

        /// <summary>
        /// Auto-property that starts as null and is filled from the joined grouping's description.
        /// </summary>
        [DataReference(typeof(MSISContabilizacaoAgrupamento), "dsContabilizacaoAgrupamento")]
        public string dsContabilizacaoAgrupamento
        {
            get; set;
        }

        /// <summary>
        /// Same MinValue and None defaults as the base, so joined columns left unfilled stay
        /// recognisable.
        /// </summary>
        private int _cdPagador = int.MinValue;
        private int _nrPagador = int.MinValue;
        private string _dsNome;
        private eFATFaturamentoNotaSituacao _nrSituacao = eFATFaturamentoNotaSituacao.None;
        private int _nrNota = int.MinValue;
        private int _nrAnoMesCompetencia = int.MinValue;
        private DateTime _dtEmissao = DateTime.MinValue;
    }

    /// <summary>
    /// Filter values for searching entries; no table is declared here. As auto-properties, the ints
    /// start at 0 and flBuscaDocumentoSAP at false, not at the int.MinValue markers the records
    /// use, so an untouched field and an explicit 0 look the same.
    /// </summary>
    [Serializable]
    public class MFATFaturamentoContabilizacaoParametros : IMessage
    {
        public int cdPagador
        {
            get; set;
        }

        public eFATFaturamentoNotaSituacao nrSituacao
        {
            get; set;
        }

        public int nrNota
        {
            get; set;
        }

        public string nrDoctoSAP
        {
            get;
            set;
        }

        public int nrCompetenciaInicial
        {
            get;
            set;
        }

        public int nrCompetenciaFinal
        {
            get;
            set;
        }

        public DateTime dtDataEmissaoInicial
        {
            get;
            set;
        }

        public DateTime dtDataEmissaoFinal
        {
            get;
            set;
        }

        public bool flBuscaDocumentoSAP
        {
            get;
            set;
        }

        public int cdLiberacao
        {
            get;
            set;
        }

        public int cdFavorecido
        {
            get;
            set;
        }

        public int cdContaFinanceira
        {
            get;
            set;
        }
    }

    /// <summary>
    /// The base record plus its ContraPartida rows, so one message can carry both sides of an
    /// entry. The array starts null, and each element has a cdFaturamentoContabilizacao that can
    /// hold this record's key.
    /// </summary>
    [Serializable]
    public class MFATFaturamentoContabilizacaoCompleta : MFATFaturamentoContabilizacaoBase
    {
        public MFATFaturamentoContabilizacaoContraPartida[] ContabilizaContraPartida
        {
            get; set;
        }
    }

    /// <summary>
    /// Flat row with the amount split into vlCredito and vlDebito. It has no table name or key, and
    /// its decimals start at 0, not decimal.MinValue.
    /// </summary>
    [Serializable]
    public class MFATFaturamentoContabilizacaoAuxiliar : IMessage
    {
        public int cdFaturamentoContabilizacao
        {
            get; set;
        }

        public string dsTipoLancamentoPartida
        {
            get; set;
        }

        public string dsContaPartida
        {
            get; set;
        }

        public string dsHistoricoPartida
        {
            get; set;
        }

        public decimal vlCredito
        {
            get; set;
        }

        public decimal vlDebito
        {
            get; set;
        }

        public DateTime dtLancamento
        {
            get; set;
        }
    }
}
