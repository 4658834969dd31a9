/*
 * Pairs cdFaturamentoNota with an electronic note number, its code and its issue date. No field
 * has an unset marker, so unset values read as 0, null or default(DateTime).
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    public class NotaVinculo
    {
        public int cdFaturamentoNota { get; set;}
        public int nrNotaFiscalEletronica { get; set; }
        public string dsCodigoNFe { get; set; }
        public DateTime dtEmissao { get; set; }
    }
}
