/*
 * Maps rows of the VADTAdiantamentoLancamento view as plain properties: ids, an amount, dates,
 * employee, history and complement text, origin and key, client, contract and case names, and note
 * data. It has no key attributes and no derived properties. The subclass builds its display label
 * from nrOrigem, nrChave and the three names declared here.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("VADTAdiantamentoLancamento")]
    public class MVADTAdiantamentoLancamentoBase : IMessage
    {

        /// <summary>
        /// Numeric and date fields default to their type's MinValue, so an unset column can be told
        /// apart from zero or a real date.
        /// </summary>
        int _cdAdiantamentoLancamento = int.MinValue;

        int _cdAdiantamento = int.MinValue;

        /// <summary>
        /// decimal.MinValue, not 0, marks an unset amount. Any sum over rows has to leave such a
        /// value out, or a single unset row pulls the total down by about 7.9e28.
        /// </summary>
        decimal _vlLancamento = decimal.MinValue;

        string _dsFuncionario;
        /// <summary>
        /// The three name fields sit together because the subclass picks exactly one of them, using
        /// nrOrigem.
        /// </summary>
        string _dsCliente;
        string _dsContrato;
        string _dsProcesso;

        DateTime _dtCompetencia = DateTime.MinValue;

        DateTime _dtAtualizacao = DateTime.MinValue;

        int _cdFuncionario = int.MinValue;

        string _dsHistorico;

        string _dsComplemento;

        /// <summary>
        /// A plain int code rather than an enum; the subclass reads 1, 2 and 3 as client, contract
        /// and case.
        /// </summary>
        int _nrOrigem = int.MinValue;

        /// <summary>
        /// The number printed before the chosen name in the subclass label.
        /// </summary>
        int _nrChave = int.MinValue;

        string _dsOrigem;

        string _dsNota;

        string _dsNotaAplicabilidade;

        /// <summary>
        /// Uses the same int.MinValue sentinel, while dsNota and dsNotaAplicabilidade stay null
        /// until set.
        /// </summary>
        int _nrNota = int.MinValue;

        public string dsFuncionario
        {
            get { return _dsFuncionario; }
            set { _dsFuncionario = value; }
        }

        public string dsCliente
        {
            get { return _dsCliente; }
            set { _dsCliente = value; }
        }

        public string dsContrato
        {
            get { return _dsContrato; }
            set { _dsContrato = value; }
        }

        public string dsProcesso
        {
            get { return _dsProcesso; }
            set { _dsProcesso = value; }
        }

        public int cdAdiantamentoLancamento
        {
            get { return _cdAdiantamentoLancamento; }
            set { _cdAdiantamentoLancamento = value; }
        }

        public int cdAdiantamento
        {
            get { return _cdAdiantamento; }
            set { _cdAdiantamento = value; }
        }

        public decimal vlLancamento
        {
            get { return _vlLancamento; }
            set { _vlLancamento = value; }
        }

        public DateTime dtCompetencia
        {
            get { return _dtCompetencia; }
            set { _dtCompetencia = value; }
        }

        public DateTime dtAtualizacao
        {
            get { return _dtAtualizacao; }
            set { _dtAtualizacao = value; }
        }

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public string dsHistorico
        {
            get { return _dsHistorico; }
            set { _dsHistorico = value; }
        }

        public string dsComplemento
        {
            get { return _dsComplemento; }
            set { _dsComplemento = value; }
        }

        public int nrOrigem
        {
            get { return _nrOrigem; }
            set { _nrOrigem = value; }
        }

        public int nrChave
        {
            get { return _nrChave; }
            set { _nrChave = value; }
        }

        public string dsOrigem
        {
            get { return _dsOrigem; }
            set { _dsOrigem = value; }
        }

        public string dsNota
        {
            get { return _dsNota; }
            set { _dsNota = value; }
        }

        public string dsNotaAplicabilidade
        {
            get { return _dsNotaAplicabilidade; }
            set { _dsNotaAplicabilidade = value; }
        }

        public int nrNota
        {
            get { return _nrNota; }
            set { _nrNota = value; }
        }



    }
}
