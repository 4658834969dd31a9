/*
 * Holds one payment condition, a numeric code and its description, as a serializable pair tied to
 * TFINCondicaoPagamento. It has no Word attributes, joins or column mappings.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [Serializable]
    [DefaultTableNameAttribute("TFINCondicaoPagamento")]
    public class MWRDCondicaoDePagamento
    {
        private int _cdCondicaoPagamento;
        private string _dsCondicaoPagamento;

        public string dsCondicaoPagamento
        {
            get
            {
                return _dsCondicaoPagamento;
            }
            set
            {
                _dsCondicaoPagamento = value;
            }
        }
        public int cdCondicaoPagamento
        {
            get
            {
                return _cdCondicaoPagamento;
            }
            set
            {
                _cdCondicaoPagamento = value;
            }
        }
    }
}
