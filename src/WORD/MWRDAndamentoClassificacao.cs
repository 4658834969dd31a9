/*
 * Serializable message for a classification row of TAndamentoClassificacao. MWRDAndamentos joins
 * to it on cdAndamentoClassificacao and reads its dsNome into its own Classificacao column.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;
namespace TORMETO.LawOffice.Messages.WORD
{
    [Serializable]
    [DefaultTableName("TAndamentoClassificacao")]
    public class MWRDAndamentoClassificacao
    {
        private int _cdAndamentoClassificacao;

        private string _dsNome;

        public string dsNome
        {
            get
            {
                return this._dsNome;
            }
            set
            {
                this._dsNome = value;
            }
        }

        public int cdAndamentoClassificacao
        {
            get
            {
                return this._cdAndamentoClassificacao;
            }
            set
            {
                this._cdAndamentoClassificacao = value;
            }
        }
    }
}
