/*
 * Adds recurrence data to the account-side financial entry: series number, highest series number,
 * frequency, approval mode, exceptions, cost-centre allocations and the owning entry. Most members
 * are marked NoAutoDataLayerFill, so whoever builds the object sets them. Numeric fields start at
 * int.MinValue and enums at None to mean "not set". nrSerieAtual is computed on demand by
 * MMONLancamentoFinanceiroHelper.DeterminaSerieAtual when no positive value is stored. The
 * series-filter properties have only getters.
 */
using System;
using TORMETO.Framework.Data;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Lançamentos Financeiros
    /// </summary>
    [Serializable()]
    public class MMONLancamentoFinanceiroParaContaFinanceiraRecorrente : MMONLancamentoFinanceiroParaContaFinanceira, IMONLancamentoRecorrente, ICloneable, IMONLancamentoIndividual
    {
        /// <summary>
        /// <para>Indica se o lançamento é um Lançamento Recorrente Pago ou não.</para>
        /// </summary>
        [NoAutoDataLayerFill()]
        public Boolean inPago
        {
            // Reads the _inPago field declared in this class; the inherited inPago is a separate
            // member.
            get { return _inPago; }
            set { _inPago = value; }
        }

        /// <summary>
        /// <para>Indica se o lançamento financeiro excluído.</para>
        /// <para>Enumerations:</para>		
        /// <para>true - Excluído;false - Não excluído.</para>
        ///</summary>
        [NoAutoDataLayerFill()]
        public bool inExcluido
        {
            get { return _inExcluido; }
            set { _inExcluido = value; }
        }

        /// <summary>
        /// <para>Número de série do lançamento financeiro.</para>
        ///</summary>
        [NoAutoDataLayerFill()]
        public Int32 nrSerie
        {
            get { return _nrSerie; }
            set { _nrSerie = value; }
        }

        [NoAutoDataLayerFill()]
        public Int32[] nrSeriesFiltrados
        {
            // DebuggerStepThrough makes the debugger step over these trivial accessors.
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._nrSeriesFiltrados;
            }
        }

        [NoAutoDataLayerFill()]
        public Boolean nrSeriesFiltradosDevemSumir
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._nrSeriesFiltradosDevemSumir;
            }
        }

        /// <summary>
        /// Not loaded by the data layer; the caller assigns the allocation array, and it stays null
        /// until then.
        /// </summary>
        [NoAutoDataLayerFill()]
        public TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao[] AlocacoesCentroCusto
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._AlocacoesCentroCusto;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this._AlocacoesCentroCusto = value;
            }
        }

        /// <summary>
        /// <para>Flag que indica o tipo de aprovação do(s) registro(s) independente(s) de um movimento em série.</para>
        ///</summary>
        public AprovacaoSerieLancamentos nrAprovacaoSerie
        {
            // Unlike nrSerie, this property, nrSerieMax and nrFrequencia carry no
            // NoAutoDataLayerFill.
            get { return _nrAprovacaoSerie; }
            set { _nrAprovacaoSerie = value; }
        }

        /// <summary>
        /// <para>Número de série maximo do lançamento financeiro.</para>
        ///</summary>
        public Int32 nrSerieMax
        {
            get { return _nrSerieMax; }
            set { _nrSerieMax = value; }
        }

        /// <summary>
        /// <para>Frequência de um lançamento recorrente.</para>
        ///</summary>
        public FrequenciaLancamento nrFrequencia
        {
            get { return _nrFrequencia; }
            set { _nrFrequencia = value; }
        }

        /// <summary>
        /// <para>Número de série associado ao lançamento atual.</para>
        ///</summary>
        [NoAutoDataLayerFill()]
        public Int32 nrSerieAtual
        {
            get
            {
                // Only a positive stored value counts as cached; int.MinValue, zero or a negative
                // value sends the call to the helper on every read.
                if (this._nrSerieAtual != int.MinValue && this._nrSerieAtual > 0)
                {
                    return this._nrSerieAtual;
                }

                // The helper receives this instance and the field is read again afterwards, so the
                // result is whatever the helper stores through the setter, or int.MinValue if it
                // stores nothing.
                MMONLancamentoFinanceiroHelper.DeterminaSerieAtual(this);
                return this._nrSerieAtual;
            }
            set { _nrSerieAtual = value; }
        }

        /// <summary>
        /// Exceções do lançamento recorrente
        /// </summary>
        public MMONExcecaoLancamentoRecorrente[] Excecoes
        {
            // The exception list has no NoAutoDataLayerFill and may be null when no exceptions
            // were assigned.
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._Excecoes;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this._Excecoes = value;
            }
        }

        /// <summary>
        /// Detalhamento do lançamento financeiro proprietário da classe.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MMONLancamentoFinanceiroSimples LancamentoRecorrente
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                // Holds the owning recurrent entry; it is not loaded automatically and is null
                // until assigned.
                return this._LancamentoRecorrente;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            set
            {
                this._LancamentoRecorrente = value;
            }
        }

        /// <summary>
        /// Arrays and the owning entry start as null; the int.MinValue and None defaults let
        /// callers tell unset values from real ones.
        /// </summary>
        MMONExcecaoLancamentoRecorrente[] _Excecoes;
        Boolean _inPago;
        Boolean _inExcluido;
        MMONLancamentoFinanceiroSimples _LancamentoRecorrente;
        TORMETO.LawOffice.Messages.Modulo.FIN.MFINLancamentoFinanceiroAlocacao[] _AlocacoesCentroCusto;
        Int32[] _nrSeriesFiltrados;
        Boolean _nrSeriesFiltradosDevemSumir;
        Int32 _nrSerieAtual = int.MinValue;
        Int32 _nrSerieMax = int.MinValue;
        AprovacaoSerieLancamentos _nrAprovacaoSerie = AprovacaoSerieLancamentos.None;
        FrequenciaLancamento _nrFrequencia = FrequenciaLancamento.None;
        Int32 _nrSerie = int.MinValue;
    }
}
