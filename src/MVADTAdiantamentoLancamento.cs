/*
 * Adds display helpers to the view message: vlSaldo, which is set in code, and a label that joins
 * nrChave with the client, contract or case name selected by nrOrigem.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    public class MVADTAdiantamentoLancamento : MVADTAdiantamentoLancamentoBase
    {
        #region Temp
        [NoAutoDataLayerFill()]
        public decimal vlSaldo { get; set; }
        
        [NoAutoDataLayerFill()]
        public string dsClienteContratoCaso { get {
            // 1, 2 and 3 select client, contract and case; for example, nrOrigem 2, nrChave 15 and
            // dsContrato "X" give "15 - X". Any other value, including the int.MinValue default,
            // gives an empty string.
            if (nrOrigem == 1)
            {
                return nrChave.ToString() + " - " + dsCliente;
            }
            else if (nrOrigem == 2)
            {
                return nrChave.ToString() + " - " + dsContrato;
            }
            else if (nrOrigem == 3)
            {
                return nrChave.ToString() + " - " + dsProcesso;
            }
            else return string.Empty;
        } }
        #endregion Temp
    }
}
