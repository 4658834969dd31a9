/*
 * Describes an invoice note: payer, number, participation, gross and net values, status, currency,
 * applicability and competence, with each column named through ColumnAttributes. Three read-only
 * properties turn the status, currency and applicability codes into display text, and a fourth
 * formats the yyyyMM competence. The backing fields start at MinValue or None markers so unset
 * values stand out. MFATFaturamentoCancelarNota inherits this shape unchanged, so changes here
 * affect it as well.
 */
using System;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Modulo.SIS;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    [Serializable]
    public class MFATFaturamentoExcluirNota : IMessage
    {
        /// <summary>
        /// The attribute repeats the property name as a string together with its CLR type, so
        /// renaming a property does not update its ColumnAttributes entry.
        /// </summary>
        [ColumnAttributes("cdFaturamentoNota", typeof(Int32), false)]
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

        [ColumnAttributes("cdPagador", typeof(Int32), false)]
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

        [ColumnAttributes("nrPagador", typeof(Int32), false)]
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

        [ColumnAttributes("dsPagador", typeof(string), false)]
        public string dsPagador
        {
            get
            {
                return _dsPagador;
            }
            set
            {
                _dsPagador = value;
            }
        }

        [ColumnAttributes("nrNota", typeof(Int32), false)]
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

        /// <summary>
        /// vlPctParticipacao, vlBruto and vlLiquido default to decimal.MinValue, so an unset value
        /// is a huge negative number. Callers adding amounts must skip that marker first.
        /// </summary>
        [ColumnAttributes("vlPctParticipacao", typeof(Decimal), false)]
        public decimal vlPctParticipacao
        {
            get
            {
                return _vlPctParticipacao;
            }
            set
            {
                _vlPctParticipacao = value;
            }
        }

        [ColumnAttributes("vlBruto", typeof(Decimal), false)]
        public decimal vlBruto
        {
            get
            {
                return _vlBruto;
            }
            set
            {
                _vlBruto = value;
            }
        }

        [ColumnAttributes("vlLiquido", typeof(Decimal), false)]
        public decimal vlLiquido
        {
            get
            {
                return _vlLiquido;
            }
            set
            {
                _vlLiquido = value;
            }
        }

        /// <summary>
        /// Starts as eFATFaturamentoNotaSituacao.None and feeds nrSituacaoText below.
        /// </summary>
        [ColumnAttributes("nrSituacao", typeof(TORMETO.LawOffice.Messages.eFATFaturamentoNotaSituacao), false)]
        public TORMETO.LawOffice.Messages.eFATFaturamentoNotaSituacao nrSituacao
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

        [ColumnAttributes("cdFaturamento", typeof(Int32), false)]
        public int cdFaturamento
        {
            get
            {
                return _cdFaturamento;
            }
            set
            {
                _cdFaturamento = value;
            }
        }

        [ColumnAttributes("nrAplicabilidade", typeof(TORMETO.LawOffice.Messages.eFATFechamentoAplicabilidade), false)]
        public TORMETO.LawOffice.Messages.eFATFechamentoAplicabilidade nrAplicabilidade
        {
            get
            {
                return _nrAplicabilidade;
            }
            set
            {
                _nrAplicabilidade = value;
            }
        }

        [ColumnAttributes("cdMoeda", typeof(TORMETO.LawOffice.Messages.Moeda), false)]
        public TORMETO.LawOffice.Messages.Moeda cdMoeda
        {
            get
            {
                return _cdMoeda;
            }
            set
            {
                _cdMoeda = value;
            }
        }

        [ColumnAttributes("nrAnoMesCompetencia", typeof(Int32), false)]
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
        /// Holds the same group code that MFATFechamentoGrupoRevisaoHistoricoBase rows carry as
        /// cdFechamentoGrupoRevisao.
        /// </summary>
        [ColumnAttributes("cdFechamentoGrupoRevisao", typeof(Int32), false)]
        public int cdFechamentoGrupoRevisao
        {
            get
            {
                return _cdFechamentoGrupoRevisao;
            }
            set
            {
                _cdFechamentoGrupoRevisao = value;
            }
        }

        /// <summary>
        /// A plain bool with no marker value: it defaults to false, so "never set" and "no altered
        /// parcels" read the same.
        /// </summary>
        [ColumnAttributes("NotaComParcelasAlteradas", typeof(bool), false)]
        public bool NotaComParcelasAlteradas
        {
            get
            {
                return _NotaComParcelasAlteradas;
            }
            set
            {
                _NotaComParcelasAlteradas = value;
            }
        }

        /// <summary>
        /// Reads the backing field, so the text follows whatever nrSituacao holds at read time. The
        /// enum member name goes through BindListObject.Translate.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrSituacaoText
        {
            get { return BindListObject.Translate(typeof(eFATFaturamentoNotaSituacao), _nrSituacao.ToString()); }
        }

        /// <summary>
        /// Maps the three known currencies to fixed labels and returns null for anything else,
        /// Moeda.None included. For example, Moeda.DolarAmericano gives "Dólar".
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrMoedaText
        {
            get
            {
                if (_cdMoeda == Moeda.Real)
                {
                    return "Real";
                }
                else if (_cdMoeda == Moeda.DolarAmericano)
                {
                    return "Dólar";
                }
                // A plain if works like else if here, because each earlier branch returns.
                if (_cdMoeda == Moeda.Euro)
                {
                    return "Euro";
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Despesas gives "ND", Honorarios gives "NH", and any other value, None included, gives
        /// null.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string nrAplicabilidadeTipo
        {
            get
            {
                if (_nrAplicabilidade == eFATFechamentoAplicabilidade.Despesas)
                {
                    return "ND";
                }
                else if (_nrAplicabilidade == eFATFechamentoAplicabilidade.Honorarios)
                {
                    return "NH";
                }
                else
                {
                    return null;
                }
            }
        }

        [NoAutoDataLayerFill()]
        public string nrAnoMesCompetenciaFormatado
        {
            get
            {
                // Like the formatter in the accounting record, a value with fewer than six digits,
                // int.MinValue included, gives null. 202403 gives "03 / 2024".
                if (nrAnoMesCompetencia >= 100000)
                {
                    string wMesComp = nrAnoMesCompetencia.ToString();
                    return wMesComp.Substring(4, 2) + " / " + wMesComp.Substring(0, 4);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Codes and amounts start at MinValue and enums at None. Because nrAnoMesCompetencia
        /// starts at int.MinValue, the formatter above returns null for a note that was never
        /// filled.
        /// </summary>
        private int _cdFaturamentoNota = int.MinValue;
        private int _cdPagador = int.MinValue;
        private int _nrPagador = int.MinValue;
        private string _dsPagador;
        private int _nrNota = int.MinValue;
        private decimal _vlPctParticipacao = decimal.MinValue;
        private decimal _vlBruto = decimal.MinValue;
        private decimal _vlLiquido = decimal.MinValue;
        private eFATFaturamentoNotaSituacao _nrSituacao = TORMETO.LawOffice.Messages.eFATFaturamentoNotaSituacao.None;
        private int _cdFaturamento = int.MinValue;
        private eFATFechamentoAplicabilidade _nrAplicabilidade = TORMETO.LawOffice.Messages.eFATFechamentoAplicabilidade.None;
        private Moeda _cdMoeda = Moeda.None;
        private int _nrAnoMesCompetencia = int.MinValue;
        private int _cdFechamentoGrupoRevisao = int.MinValue;
        private bool _NotaComParcelasAlteradas;
    }
}
