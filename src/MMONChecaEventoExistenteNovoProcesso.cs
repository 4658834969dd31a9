/*
 * A plain IMessage that holds the four int keys cdProcesso, cdGrupoDeProcessosParaCobranca,
 * cdFechamentoOnLine and cdFechamentoCliente, with TMONFechamentoOnline declared as its default
 * table; it has no logic beyond reading and writing them.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TMONFechamentoOnline")]
    public class MMONChecaEventoExistenteNovoProcesso : IMessage
    {
        /// <summary>
        /// Each key starts at Int32.MinValue, the value the event class in this document compares
        /// against to tell an unset key from a real one, so 0 counts as a set value here.
        /// </summary>
        private int _cdProcesso = Int32.MinValue;
        private int _cdGrupoDeProcessosParaCobranca = Int32.MinValue;
        private int _cdFechamentoOnLine = Int32.MinValue;
        private int _cdFechamentoCliente = Int32.MinValue;

        public int cdProcesso
        {
            get {return this._cdProcesso; }
            set {this._cdProcesso = value;}
        }

        public int cdGrupoDeProcessosParaCobranca
        {
            get { return this._cdGrupoDeProcessosParaCobranca; }
            set { this._cdGrupoDeProcessosParaCobranca = value; }
        }
        public int cdFechamentoOnLine
        {
            get { return this._cdFechamentoOnLine; }
            set { this._cdFechamentoOnLine = value; }
        }
        public int cdFechamentoCliente
        {
            get { return this._cdFechamentoCliente; }
            set { this._cdFechamentoCliente = value; }
        }
    }
}
