/*
 * Extends MMONLancamentoRecorrenteSimples with the plain fields inCobrarDoCliente, dsObservacao,
 * dsMotivoRecusa and nrFormaPagamento, plus names brought in through left outer joins. Each Join
 * attribute pairs a code column with a key on a joined type, and each DataReference property names
 * the type and column its value comes from. The employee, category and account types appear twice
 * under distinct types, so author and approver, child and parent category, and origin and
 * destination account names stay apart. The NoAutoDataLayerFill properties are computed or set by
 * code. Formata stores a formatted number in dsNovoNroInterno, after which nrInternoProcesso
 * returns that value instead of the joined one.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Integracao;

namespace TORMETO.LawOffice.Messages
{
    // The parent-category join starts from MMONCategoriaLancamento rather than from the entry, so
    // dsCategoriaLancamentoPai arrives in two hops: entry to category, then category to its parent
    // under the second category type.
    [Join(typeof(MMONLancamentoFinanceiro), "cdUsuarioAutor",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdAprovador",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(_MFuncionarioBase1), "cdFuncionario")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdArea",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(MArea), "cdArea")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdCliente",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(_MCliente), "cdCliente")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdProcesso",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(MProcesso), "cdProcesso")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdCategoriaLancamento",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(MMONCategoriaLancamento), "cdCategoriaLancamento")]
    [Join(typeof(MMONCategoriaLancamento), "cdCategoriaLancamentoPai",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(_MMONCategoriaLancamento2), "cdCategoriaLancamento")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraOrigem",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(MMONContaFinanceira), "cdContaFinanceira")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdContaFinanceiraDestino",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(_MMONContaFinanceira), "cdContaFinanceira")]
    [Serializable]
    public class MMONLancamentoAprovacao : MMONLancamentoRecorrenteSimples, IProcessoCustomizado, TORMETO.Framework.IMessage
    {
        private bool _inCobrarDoCliente;
        private string _dsObservacao;
        private string _dsMotivoRecusa;
        // Starts at None, so nrFormaPagamentoText has a defined enum member name to translate even
        // when no payment form was loaded.
        private TORMETO.LawOffice.Messages.FormaDePagamentoLancamentoFinanceiro _nrFormaPagamento = FormaDePagamentoLancamentoFinanceiro.None;

        private string _dsNomeAprovador;
        private string _dsNomeAutor;
        private string _dsArea;
        private string _dsCategoriaLancamento;
        private string _dsCategoriaLancamentoPai;
        private string _dsNomeContaFinanceiraOrigem;
        private string _dsNomeContaFinanceiraDestino;
        private string _dsNomeCliente;
        private string _nrInternoProcesso;
        private string _dsProcInfoCustomizado;
        private string _dsNovoNroInterno;

        public bool inCobrarDoCliente
        {
            get { return _inCobrarDoCliente; }
            set { _inCobrarDoCliente = value; }
        }

        public string dsObservacao
        {
            get { return _dsObservacao; }
            set { _dsObservacao = value; }
        }

        public string dsMotivoRecusa
        {
            get { return _dsMotivoRecusa; }
            set { _dsMotivoRecusa = value; }
        }

        public FormaDePagamentoLancamentoFinanceiro nrFormaPagamento
        {
            get { return _nrFormaPagamento; }
            set { _nrFormaPagamento = value; }
        }

        [NoAutoDataLayerFill()]
        public string nrFormaPagamentoText
        {
            // Passes the enum type and the member name (for example "None" at the default) to
            // BindListObject.Translate; a value with no named member turns into its number as a
            // string through ToString.
            get { return TORMETO.Framework.Windows.Forms.BindListObject.Translate(typeof(FormaDePagamentoLancamentoFinanceiro), _nrFormaPagamento.ToString()); }
        }

        [DataReference(typeof(MArea), "dsNome")]
        public string dsArea
        {
            get { return _dsArea; }
            set { _dsArea = value; }
        }

        [DataReference(typeof(_MCliente), "dsNome")]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        // Returns the formatted number once dsNovoNroInterno holds one, otherwise the value joined
        // from MProcesso. The setter writes only the raw field, so assigning here does not replace
        // a formatted value that is already present.
        [DataReference(typeof(MProcesso), "nrInterno")]
        public string nrInternoProcesso
        {
            get 
            {
                if (dsNovoNroInterno != null)
                {
                    return dsNovoNroInterno;
                }

                return _nrInternoProcesso; 
            }
            set { _nrInternoProcesso = value; }
        }

        [DataReference(typeof(_MFuncionarioBase1), "dsNome")]
        public string dsNomeAprovador
        {
            get { return _dsNomeAprovador; }
            set { _dsNomeAprovador = value; }
        }

        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsNomeAutor
        {
            get { return _dsNomeAutor; }
            set { _dsNomeAutor = value; }
        }

        [DataReference(typeof(MMONCategoriaLancamento), "dsNome")]
        public string dsCategoriaLancamento
        {
            get { return _dsCategoriaLancamento; }
            set { _dsCategoriaLancamento = value; }
        }

        [DataReference(typeof(_MMONCategoriaLancamento2), "dsNome")]
        public string dsCategoriaLancamentoPai
        {
            get { return _dsCategoriaLancamentoPai; }
            set { _dsCategoriaLancamentoPai = value; }
        }

        [DataReference(typeof(MMONContaFinanceira), "dsNome")]
        public string dsNomeContaFinanceiraOrigem
        {
            get { return _dsNomeContaFinanceiraOrigem; }
            set { _dsNomeContaFinanceiraOrigem = value; }
        }

        [DataReference(typeof(_MMONContaFinanceira), "dsNome")]
        public string dsNomeContaFinanceiraDestino
        {
            get { return _dsNomeContaFinanceiraDestino; }
            set { _dsNomeContaFinanceiraDestino = value; }
        }

        // Prefers the origin account name unless it is null, empty or whitespace, then falls back
        // to the destination name, which may itself be null; for example origin "  " and
        // destination "Caixa" yields "Caixa".
        [NoAutoDataLayerFill()]
        public string dsNomeContaFinanceira
        {
            get
            {
                if (dsNomeContaFinanceiraOrigem != null && dsNomeContaFinanceiraOrigem.Trim() != "")
                {
                    return dsNomeContaFinanceiraOrigem;
                }
                else
                {
                    return dsNomeContaFinanceiraDestino;
                }
            }
        }

        [NoAutoDataLayerFill()]
        public string dsNomeCategoriaAjustado
        {
            get
            {
                // For transfers the destination name wins with a "para" prefix, then the origin
                // name with a "de" prefix; when both are null the transfer falls through to the
                // category rules below.
                if (this.nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia)
                {
                    if (this.dsNomeContaFinanceiraDestino != null)
                    {
                        return "Transferência para: " + this.dsNomeContaFinanceiraDestino;
                    }
                    else if (this.dsNomeContaFinanceiraOrigem != null)
                    {
                        return "Transferência de: " + this.dsNomeContaFinanceiraOrigem;
                    }
                }

                // The child name is checked first: a parent and a child give "Pai : Filho", so
                // parent "Despesas" and child "Aluguel" give "Despesas : Aluguel"; a child alone
                // is returned as is, and a parent with no child name still yields the empty
                // string.
                if (this.dsCategoriaLancamento != null)
                {
                    if (this.dsCategoriaLancamentoPai != null)
                    {
                        return this.dsCategoriaLancamentoPai + " : " + this.dsCategoriaLancamento;
                    }
                    else
                    {
                        return this.dsCategoriaLancamento;
                    }
                }
                else
                {
                    return "";
                }
            }
        }

        [NoAutoDataLayerFill()]
        public string dsProcInfoCustomizado
        {
            get
            {
                return _dsProcInfoCustomizado;
            }
            set
            {
                _dsProcInfoCustomizado = value;
            }
        }

        // Holds the result of Formata; while it is null, nrInternoProcesso falls back to the
        // joined value.
        [NoAutoDataLayerFill()]
        public string dsNovoNroInterno
        {
            get { return _dsNovoNroInterno; }
            set { _dsNovoNroInterno = value; }
        }

        // The guard reads nrInternoProcesso, which still returns the raw joined number here
        // because _dsNovoNroInterno is null, and passes this entry to the customization along with
        // it. Once a non-null result is stored, later calls do nothing, even with a different
        // customization; a null result leaves the guard open, so a later call tries again.
        public void Formata
            (
            TORMETO.LawOffice.Messages.Integracao.MIntegracaoCustomizacaoNrProcesso customizacao
            )
        {
            if (this.nrInternoProcesso != null && this._dsNovoNroInterno == null)
            {
                this._dsNovoNroInterno = customizacao.FormataNumeroProcessoInterno(nrInternoProcesso, this);
            }
        }
    }
}
