/*
 * Groups an advance's codes, dates, amounts and client, contract and process descriptions, with no
 * default table name. All but one property carry ColumnAttributes giving a column name and type.
 * The constructor sets the codes, vlUtilizado and both dates to MinValue and both enums to None.
 * vlSaldo is not set there and starts at zero, and the three descriptive strings start null.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    public class MFINRegistraAdiantamento : TORMETO.Framework.IMessage
    {
        public MFINRegistraAdiantamento()
        {
            this.cdFuncionario = Int32.MinValue;
            this.cdCredito = Int32.MinValue;
            this.cdPagador = Int32.MinValue;
            this.cdAdiantamento = Int32.MinValue;
            this.nrAplicabilidade = HonorariosEDespesas.None;
            this.dtCredito = DateTime.MinValue;
            this.dtSaldo = DateTime.MinValue;
            this.vlUtilizado = Decimal.MinValue;
            this.nrTipo = eAdiantamentoTipo.None;
        }

        [ColumnAttributes("cdFuncionario", typeof(Int32), false)]
        public Int32 cdFuncionario
        {
            get; set;
        }

        [ColumnAttributes("cdCredito", typeof(Int32), false)]
        public Int32 cdCredito
        {
            get; set;
        }

        [ColumnAttributes("cdPagador", typeof(Int32), false)]
        public Int32 cdPagador
        {
            get; set;
        }

        /// <summary>
        /// Nullable, so it can hold null as well as a number, yet the constructor starts it at
        /// Int32.MinValue rather than null; a check for a missing value has to consider both.
        /// </summary>
        [ColumnAttributes("cdAdiantamento", typeof(int), false)]
        public Int32? cdAdiantamento
        {
            get; set;
        }

        [ColumnAttributes("dsCliente", typeof(string), false)]
        public string dsCliente
        {
            get; set;
        }

        [ColumnAttributes("dsContrato", typeof(string), false)]
        public string dsContrato
        {
            get; set;
        }

        [ColumnAttributes("dsProcesso", typeof(string), false)]
        public string dsProcesso
        {
            get; set;
        }

        /// <summary>
        /// Declared to ColumnAttributes as Int32 although the property is the HonorariosEDespesas
        /// enum.
        /// </summary>
        [ColumnAttributes("nrAplicabilidade", typeof(Int32), false)]
        public HonorariosEDespesas nrAplicabilidade
        {
            get; set;
        }

        [ColumnAttributes("dtCredito", typeof(DateTime), false)]
        public DateTime dtCredito
        {
            get; set;
        }

        [ColumnAttributes("dtSaldo", typeof(DateTime), false)]
        public DateTime dtSaldo
        {
            get; set;
        }

        [ColumnAttributes("vlSaldo", typeof(Decimal), false)]
        public Decimal vlSaldo
        {
            get; set;
        }

        [ColumnAttributes("vlUtilizado", typeof(Decimal), false)]
        public Decimal vlUtilizado
        {
            get; set;
        }

        /// <summary>
        /// The only property without ColumnAttributes; it is marked NoAutoDataLayerFill instead.
        /// </summary>
        [NoAutoDataLayerFill]
        public eAdiantamentoTipo nrTipo
        {
            get; set;
        }
    }
}
