/*
 * Maps entry messages to the TMONLancamentoFinanceiro table. It adds three names for the entry's
 * payer or recipient, each taken from a different left-outer-joined table: other sources, clients
 * and employees. dsNomeFontePagRec collapses them into the single name to display.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Modulo.FIN;

namespace TORMETO.LawOffice.Messages {
    [Serializable()]
    [DefaultTableName("TMONLancamentoFinanceiro")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdFontePagRecOutros", JoinType.LeftOuterJoin, typeof(MMONFontePagRec), "cdFontePagRec")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdFontePagRecCliente", JoinType.LeftOuterJoin, typeof(MCliente), "cdCliente")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdFontePagRecFuncionario", JoinType.LeftOuterJoin, typeof(MFuncionario), "cdFuncionario")]
    public class MMONLancamentoFinanceiroSimples : MMONLancamentoFinanceiroBase {
        string _dsNomeFontePagRecCliente;
        string _dsNomeFontePagRecFuncionario;
        string _dsNomeFontePagRecOutros;

        [DataReference(typeof(MMONFontePagRec), "dsNome")]
        [ColumnAttributes("dsNomeFontePagRecOutros", typeof(string), false)]
        public string dsNomeFontePagRecOutros {
            get { return _dsNomeFontePagRecOutros; }
            set { _dsNomeFontePagRecOutros = value; }
        }

        [DataReference(typeof(MCliente), "dsNome")]
        [ColumnAttributes("dsNomeFontePagRecCliente", typeof(string), false)]
        public string dsNomeFontePagRecCliente {
            get { return _dsNomeFontePagRecCliente; }
            set { _dsNomeFontePagRecCliente = value; }
        }

        [DataReference(typeof(MFuncionario), "dsNome")]
        [ColumnAttributes("dsNomeFontePagRecFuncionario", typeof(string), false)]
        public string dsNomeFontePagRecFuncionario {
            get { return _dsNomeFontePagRecFuncionario; }
            set { _dsNomeFontePagRecFuncionario = value; }
        }

        [NoAutoDataLayerFill]
        public string dsNomeFontePagRec {
            get { 
                // Transfers always show a fixed label. Otherwise the first non-null name wins, in
                // the order other source, client, then employee, and an empty but non-null name
                // still wins. For example, other source null and client "X" give "X", and all
                // three null give "".
                if(nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia) {
                    return "Transferência";
                }
                if(_dsNomeFontePagRecOutros != null) {
                    return _dsNomeFontePagRecOutros;
                } 
                if(_dsNomeFontePagRecCliente != null) {
                    return _dsNomeFontePagRecCliente;
                } 
                if(_dsNomeFontePagRecFuncionario != null) {
                    return _dsNomeFontePagRecFuncionario;
                } 
                return "";
            }
        }
    }
}
