/*
 * Carries one billing summary row that joins a client closing, a financial entry with its
 * installment dates and values, and a withheld tax, and reshapes a flat list of such rows for a
 * report. AgruparParcelasPorLancamentoEImposto keeps the first row of each closing and attaches to
 * it date-sorted cloned installments and one tax detail per tax code. It also gathers tax details
 * across all closings into an extra leading row whose closing code is -1. The nested comparers
 * supply the installment and tax orderings it uses, and Clone supplies the shallow copies placed
 * in Parcelas.
 */
using System;
using TORMETO.Framework;
using static TORMETO.Framework.MessageHelper;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using System.Xml.Serialization;
using TORMETO.Framework.Windows.Forms;
using System.Collections;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    public class MRptResumoFaturamentoFinanceiro : IMessage, ICloneable
    {

        /// <summary>
        /// Keys, amounts and dates start at their minimum values; the grouping method treats an
        /// int.MinValue entry code or tax code as absent.
        /// </summary>
        private int _cdFechamentoCliente = int.MinValue;
        private int _cdLancamentoFinanceiro = int.MinValue;
        private TipoDeFechamento _nrTipoDeFechamento = TipoDeFechamento.None;
        private DateTime _dtPeriodoFaturamento = DateTime.MinValue;
        private string _dsNumeroNH;
        private string _dsCliente;
        private string _dsCPFCNPJ;
        private FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;
        private decimal _vlValorBruto = Decimal.MinValue;
        private decimal _vlValorDesconto = Decimal.MinValue;
        private decimal _vlValorTotalImposto = Decimal.MinValue;
        private decimal _vlValorLiquido = Decimal.MinValue;
        private decimal _vlValorImposto = Decimal.MinValue;
        decimal _vlParcela = Decimal.MinValue;
        DateTime _dtPagamento = DateTime.MinValue;
        DateTime _dtVencimento = DateTime.MinValue;
        int _nroParcela = Int32.MinValue;
        int _cdImpostoRetidoNaFonte = int.MinValue;
        string _dsNomeImposto;
        private MRptResumoFaturamentoFinanceiro[] _parcelas;
        /// <summary>
        /// Tax details attached by the grouping method, one per distinct withheld-tax code.
        /// </summary>
        private MMONLancamentoFinanceiroImpostoDetalhe[] _impostos;
        private bool _inPago;
        private string _dsEstado;
        private string _dsCidade;
        private decimal _vlParcelaPago = Decimal.MinValue;

        #region Propriedades

        [ColumnAttributes("cdFechamentoCliente", typeof(int))]
        public int cdFechamentoCliente
        {
            get { return _cdFechamentoCliente; }
            set { _cdFechamentoCliente = value; }
        }

        [ColumnAttributes("cdLancamentoFinanceiro", typeof(int))]
        public int cdLancamentoFinanceiro
        {
            get { return _cdLancamentoFinanceiro; }
            set { _cdLancamentoFinanceiro = value; }
        }

        [ColumnAttributes("cdImpostoRetidoNaFonte", typeof(int))]
        public int cdImpostoRetidoNaFonte
        {
            get { return _cdImpostoRetidoNaFonte; }
            set { _cdImpostoRetidoNaFonte = value; }
        }

        [ColumnAttributes("dsNumeroNH", typeof(string))]
        public string dsNumeroNH
        {
            get { return _dsNumeroNH; }
            set { _dsNumeroNH = value; }
        }

        [ColumnAttributes("nrTipoDeFechamento", typeof(TipoDeFechamento))]
        public TipoDeFechamento nrTipoDeFechamento
        {
            get { return _nrTipoDeFechamento; }
            set { _nrTipoDeFechamento = value; }
        }

        [NoAutoDataLayerFill()]
        [XmlIgnore()]
        public string nrTipoDeFechamentoText
        {
            // Any closing type other than HonorariosDeCliente, including the None default, is
            // labelled "Despesas".
            get
            {
                if (nrTipoDeFechamento == TipoDeFechamento.HonorariosDeCliente)
                    return "Honorários";
                else
                    return "Despesas";
            }
        }

        [ColumnAttributes("dtPeriodoFaturamento", typeof(DateTime))]
        public DateTime dtPeriodoFaturamento
        {
            get { return _dtPeriodoFaturamento; }
            set { _dtPeriodoFaturamento = value; }
        }

        [ColumnAttributes("dsCliente", typeof(string))]
        public string dsCliente
        {
            get { return _dsCliente; }
            set { _dsCliente = value; }
        }

        [ColumnAttributes("dsCPFCNPJ", typeof(string))]
        public string dsCPFCNPJ
        {
            get { return _dsCPFCNPJ; }
            set { _dsCPFCNPJ = value; }
        }

        [ColumnAttributes("inPago", typeof(bool))]
        public bool inPago
        {
            get { return _inPago; }
            set { _inPago = value; }
        }
                
        [ColumnAttributes("nrFormaPagamento", typeof(FormaDePagamentoLancamentoFinanceiro))]
        public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento
        {
            get { return _nrFormaPagamento; }
            set { _nrFormaPagamento = value; }
        }

        [XmlIgnore()]
        [NoAutoDataLayerFill()]
        public string nrFormaPagamentoText
        {
            get
            {
                // Passes the enum member name, which is "None" while the payment method is unset.
                return BindListObject.Translate(typeof(FormaDePagamentoLancamentoFinanceiro), nrFormaPagamento.ToString());
            }
        }

        [ColumnAttributes("vlValorBruto", typeof(decimal))]
        public decimal vlValorBruto
        {
            get { return _vlValorBruto; }
            set { _vlValorBruto = value; }
        }

        [ColumnAttributes("vlValorDesconto", typeof(decimal))]
        public decimal vlValorDesconto
        {
            get { return _vlValorDesconto; }
            set { _vlValorDesconto = value; }
        }

        [ColumnAttributes("vlValorTotalImposto", typeof(decimal))]
        public decimal vlValorTotalImposto
        {
            get { return _vlValorTotalImposto; }
            set { _vlValorTotalImposto = value; }
        }

        [ColumnAttributes("vlValorLiquido", typeof(decimal))]
        public decimal vlValorLiquido
        {
            get { return _vlValorLiquido; }
            set { _vlValorLiquido = value; }
        }

        [ColumnAttributes("vlValorImposto", typeof(decimal))]
        public decimal vlValorImposto
        {
            get { return _vlValorImposto; }
            set { _vlValorImposto = value; }
        }

        [ColumnAttributes("vlParcela", typeof(decimal))]
        public decimal vlParcela
        {
            get { return _vlParcela; }
            set { _vlParcela = value; }
        }

        [ColumnAttributes("dtPagamento", typeof(DateTime))]
        public DateTime dtPagamento
        {
            get { return _dtPagamento; }
            set { _dtPagamento = value; }
        }

        [ColumnAttributes("dtVencimento", typeof(DateTime))]
        public DateTime dtVencimento
        {
            get { return _dtVencimento; }
            set { _dtVencimento = value; }
        }

        //Usado somente no report
        [NoAutoDataLayerFill]
        public MRptResumoFaturamentoFinanceiro[] Parcelas
        {
            get { return _parcelas; }
            set { _parcelas = value; }
        }

        [NoAutoDataLayerFill]
        public MMONLancamentoFinanceiroImpostoDetalhe[] Impostos
        {
            get { return _impostos; }
            set { _impostos = value; }
        }

        [NoAutoDataLayerFill]
        public int nroParcela
        {
            get { return _nroParcela; }
            set { _nroParcela = value; }
        }

        [ColumnAttributes("dsNomeImposto", typeof(string))]
        public string dsNomeImposto
        {
            get { return _dsNomeImposto; }
            set { _dsNomeImposto = value; }
        }

        [ColumnAttributes("dsCidade", typeof(string))]
        public string dsCidade
        {
            get { return _dsCidade; }
            set { _dsCidade = value; }
        }

        [ColumnAttributes("dsEstado", typeof(string))]
        public string dsEstado
        {
            get { return _dsEstado; }
            set { _dsEstado = value; }
        }

        [ColumnAttributes("vlParcelaPago", typeof(decimal))]
        public decimal vlParcelaPago
        {
            get
            {
                // Reads as zero whenever the row is not marked paid, whatever was stored. The
                // Decimal.MinValue default shows through only for a paid row whose paid amount was
                // never set.
                if (inPago == false)
                    return 0;
                return _vlParcelaPago;
            }
            
            set { _vlParcelaPago = value; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Expects the rows of one closing to share cdFechamentoCliente and the rows of one entry
        /// to share cdLancamentoFinanceiro, with one row per entry and tax pair. It changes the
        /// input rows it keeps and returns them in the order they were first seen, after any
        /// summary row.
        /// </summary>
        public static MRptResumoFaturamentoFinanceiro[] AgruparParcelasPorLancamentoEImposto(MRptResumoFaturamentoFinanceiro[] fechamentos)
        {
            // Groups all rows by closing code; GetArray below returns every row that shares the
            // current row's closing.
            MessageIdsCollection _fechamentos = new MessageIdsCollection(fechamentos, "cdFechamentoCliente");
            MessageIdsCollection _lancamentos = new MessageIdsCollection(fechamentos, "cdLancamentoFinanceiro");

            // Records the closings already handled, so only the first row seen for each closing
            // code is processed and returned.
            Hashtable _ids = new Hashtable();
            ArrayList fechamentosFinal = new ArrayList();

            //Hashtable pra agrupar os impostos
            Hashtable _imp = new Hashtable();

            /* OBS.: como ele itera em cima de todos os itens de 'fechamentos', já que ele agrupa os impostos por fechamento, o segundo fechamento de um lançamento repete aqueles mesmos valores, por isso, 
             * importante garantir que todos os itens de um lançamento pertençam a ele.
             * 
             */
            foreach (MRptResumoFaturamentoFinanceiro m in fechamentos)
            {
                if (!_ids.ContainsKey(m.cdFechamentoCliente))
                {
                    _ids[m.cdFechamentoCliente] = true;

                    // f holds every row of this closing, and its length decides between the
                    // multi-row path and the single-row path.
                    MRptResumoFaturamentoFinanceiro[] f = (MRptResumoFaturamentoFinanceiro[])_fechamentos.GetArray(m.cdFechamentoCliente);

                    //Se a hierarquia tiver mais de um item significa que tem parcela ou um imposto mais de um item
                    if (f != null && f.Length > 1)
                    {
                        //Procura parcelas
                        MessageIdsCollection _idsLanc = new MessageIdsCollection(f, "cdLancamentoFinanceiro");

                        //Se existem mais de uma parcela
                        if (_idsLanc.Count > 1)
                        {
                            // Reached when the closing's rows span more than one entry code. The
                            // int.MinValue group, for rows with no entry, is skipped below, so the
                            // list can end up with a single installment or none.
                            ArrayList parcelas = new ArrayList();
                         
                            foreach (DictionaryEntry de in _idsLanc)
                            {
                                if (!(de.Key is int && (int)de.Key == int.MinValue)) //Desconsidera o que não tem parcela (tipo despesa)
                                {
                                    MRptResumoFaturamentoFinanceiro[] fechamentoArr = (MRptResumoFaturamentoFinanceiro[])_idsLanc.GetArray(de.Key);

                                    // Rows of one entry repeat its dates and values and differ
                                    // only by tax, so the first row stands for the whole
                                    // installment.
                                    MRptResumoFaturamentoFinanceiro mFechamento = (MRptResumoFaturamentoFinanceiro)fechamentoArr[0]; //as parcelas vão repetir os dt_pagamento etc por isso inclui só uma e inclui as parcelas

                                    // A clone is stored so that the numbering and zeroing below
                                    // change the copy and not a row still in the input, which may
                                    // be m itself.
                                    parcelas.Add(mFechamento.Clone());
                                }
                            }

                            // Sorts by due date, or by payment date where no due date is set.
                            parcelas.Sort(new SortAscBy_DataVencimento());

                            m.Parcelas = (MRptResumoFaturamentoFinanceiro[])parcelas.ToArray(typeof(MRptResumoFaturamentoFinanceiro));

                            //ajusta os nro_parcela
                            for (int i2 = 0; i2 < m.Parcelas.Length; i2++)
                            {
                                // Numbers are assigned after sorting, so the earliest installment
                                // is 1: entries due in January, February and March get 1, 2 and 3.
                                m.Parcelas[i2].nroParcela = i2 + 1;

                                // la na procedure pode ser que fique apenas o valor_pago (pois o sp que busca as parcelas só busca o primeiro do grupo)
                                // chama pode não estar preenchido
                                if (m.Parcelas[i2].inPago == false)
                                    m.Parcelas[i2].vlParcelaPago = 0;
                            }
                        }
                        else // apenas 1 parcela
                        {
                            // A closing whose rows all share one entry code gets no installment
                            // list and number 0.
                            m.nroParcela = 0;
                            m.Parcelas = null;
                        }

                        //Existem mais de um imposto
                        _idsLanc = new MessageIdsCollection(f, "cdImpostoRetidoNaFonte");

                        // Count includes the int.MinValue group, so a closing with no taxed row
                        // still gets Impostos, as an empty array.
                        if (_idsLanc.Count > 0)
                        {
                            ArrayList impostos = new ArrayList();

                            foreach (DictionaryEntry de in _idsLanc)
                            {
                                if (!(de.Key is int && (int)de.Key == int.MinValue)) //Desconsidera o que não tem imposto
                                {
                                    MRptResumoFaturamentoFinanceiro[] fechamentoArr = (MRptResumoFaturamentoFinanceiro[])_idsLanc.GetArray(de.Key);

                                    // Builds one tax detail per distinct tax code, taken from the
                                    // first row that carries that code.
                                    MMONLancamentoFinanceiroImpostoDetalhe i = new MMONLancamentoFinanceiroImpostoDetalhe();
                                    i.cdImpostoRetidoNaFonte = (int)fechamentoArr[0].cdImpostoRetidoNaFonte;
                                    i.dsDescricao = (string)fechamentoArr[0].dsNomeImposto;
                                    i.vlImpostoRetido = (decimal)fechamentoArr[0].vlValorImposto;

                                    impostos.Add(i);

                                    // The shared summary is keyed by tax code across all closings
                                    // and is only overwritten, never summed. If closing A
                                    // withholds 50 and closing B withholds 30 under the same code,
                                    // the summary row shows 30.
                                    _imp[fechamentoArr[0].cdImpostoRetidoNaFonte] = i;
                                }
                            }

                            m.Impostos = (MMONLancamentoFinanceiroImpostoDetalhe[])impostos.ToArray(typeof(MMONLancamentoFinanceiroImpostoDetalhe));
                        }
                    }
                    else
                        //apenas um item
                        if (f != null && f.Length == 1)
                        {
                            //Lança os impostos normalmente (se tiver)
                            m.nroParcela = 0;
                            // A lone row becomes an installment only for a partial payment: marked
                            // paid, with a paid amount set that differs from vlParcela. With
                            // vlParcela 1000 and 600 paid, one cloned installment numbered 1 is
                            // attached; with 1000 paid, Parcelas stays null.
                            m.Parcelas = (f[0].inPago == true && (f[0].vlParcelaPago != Decimal.MinValue && f[0].vlParcelaPago != f[0].vlParcela)) ? new MRptResumoFaturamentoFinanceiro[] { (MRptResumoFaturamentoFinanceiro)f[0].Clone() } : null;

                            // se pagou parcial adiciona a parcela e tal, mas como é parcial só mostra ela
                            if (m.Parcelas != null)
                                m.Parcelas[0].nroParcela = 1;

                            // Uses m's own tax columns; a row without a tax name adds nothing to
                            // Impostos or to the summary.
                            if (m.dsNomeImposto != null)
                            {
                                MMONLancamentoFinanceiroImpostoDetalhe impostoDetalhe = new MMONLancamentoFinanceiroImpostoDetalhe();
                                impostoDetalhe.cdImpostoRetidoNaFonte = (int)m.cdImpostoRetidoNaFonte;
                                impostoDetalhe.dsDescricao = (string)m.dsNomeImposto;
                                impostoDetalhe.vlImpostoRetido = (decimal)m.vlValorImposto;

                                m.Impostos = new MMONLancamentoFinanceiroImpostoDetalhe[] { impostoDetalhe };

                                // Keyed by the same boxed int as in the multi-row branch, so a tax
                                // code seen in both paths takes one summary slot.
                                _imp[(int)m.cdImpostoRetidoNaFonte] = impostoDetalhe;
                            }
                        }

                    //adiciona
                    fechamentosFinal.Add(m);      

                }
            }


            if (_imp.Count > 0)
            {
                // The summary row has only cdFechamentoCliente -1 and Impostos set. Every other
                // field keeps its default, and the row is inserted at index 0, ahead of the real
                // closings.
                MRptResumoFaturamentoFinanceiro mTodosImpostos = new MRptResumoFaturamentoFinanceiro();
                mTodosImpostos.cdFechamentoCliente = -1;
                mTodosImpostos.Impostos = (MMONLancamentoFinanceiroImpostoDetalhe[])new ArrayList(_imp.Values).ToArray(typeof(MMONLancamentoFinanceiroImpostoDetalhe));

                // Sorted after all closings are processed, so the final order ignores which
                // closing each tax came from.
                Array.Sort(mTodosImpostos.Impostos, new SortAscBy_NomeImposto());

                fechamentosFinal.Insert(0, mTodosImpostos);
            }

            return (MRptResumoFaturamentoFinanceiro[])fechamentosFinal.ToArray(typeof(MRptResumoFaturamentoFinanceiro));
        }
    
        #endregion

        #region ICloneable Members

        public object Clone()
        {
            // MemberwiseClone copies fields one level deep, so a clone shares its Parcelas and
            // Impostos arrays with its source.
            return this.MemberwiseClone();
        }

        #endregion

        #region Classes privadas

        /// <summary>
        /// Orders installments by their effective date; the grouping method sorts with it before
        /// numbering.
        /// </summary>
        internal class SortAscBy_DataVencimento : IComparer
        {
            #region IComparer Members

            /// <summary>
            /// Rejects arguments that are not rows with ArgumentException rather than failing on a
            /// cast.
            /// </summary>
            public int Compare(object x, object y)
            {
                MRptResumoFaturamentoFinanceiro _x;
                MRptResumoFaturamentoFinanceiro _y;
                DateTime diaX;
                DateTime diaY;

                if (x is MRptResumoFaturamentoFinanceiro)
                    _x = (MRptResumoFaturamentoFinanceiro)x;
                else
                    throw new ArgumentException("Object is not of type MRptResumoFaturamentoFinanceiro.");

                if (y is MRptResumoFaturamentoFinanceiro)
                    _y = (MRptResumoFaturamentoFinanceiro)y;
                else
                    throw new ArgumentException("Object is not of type MRptResumoFaturamentoFinanceiro.");

                // Falls back to the payment date when no due date is set, so a row with no due
                // date that was paid on 5 March sorts as 5 March. If both dates are unset, the row
                // sorts as DateTime.MinValue, ahead of every dated row.
                diaX = _x.dtVencimento != DateTime.MinValue ? _x.dtVencimento : _x.dtPagamento;
                diaY = _y.dtVencimento != DateTime.MinValue ? _y.dtVencimento : _y.dtPagamento;

                return diaX.CompareTo(diaY);
            }

            #endregion
        }

        /// <summary>
        /// Orders tax details by description for the summary row.
        /// </summary>
        internal class SortAscBy_NomeImposto : IComparer
        {
            #region IComparer Members

            public int Compare(object x, object y)
            {
                MMONLancamentoFinanceiroImpostoDetalhe _x;
                MMONLancamentoFinanceiroImpostoDetalhe _y;

                if (x is MMONLancamentoFinanceiroImpostoDetalhe)
                    _x = (MMONLancamentoFinanceiroImpostoDetalhe)x;
                else
                    throw new ArgumentException("Object is not of type MMONLancamentoFinanceiroImpostoDetalhe.");

                if (y is MMONLancamentoFinanceiroImpostoDetalhe)
                    _y = (MMONLancamentoFinanceiroImpostoDetalhe)y;
                else
                    throw new ArgumentException("Object is not of type MMONLancamentoFinanceiroImpostoDetalhe.");

                // Culture-sensitive string comparison on dsDescricao; the left item's description
                // must not be null.
                return _x.dsDescricao.CompareTo(_y.dsDescricao);
            }

            #endregion
        }

        #endregion
    }
}
