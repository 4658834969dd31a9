/*
 * Collects filter values: payer, two start and end date pairs, applicability, type, a contract or
 * case filter with its origin, and the ExibeFechado flag. Unlike the message types it is neither
 * Serializable nor an IMessage. The constructor puts numbers and dates at MinValue, enums at None
 * and ExibeFechado at false, so an untouched instance holds exactly those values.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
	public class MVADTAdiantamentoFiltroParameters
	{
		public MVADTAdiantamentoFiltroParameters()
		{
            this.cdPagador = System.Int32.MinValue;
            this.DataCreditoInicio = System.DateTime.MinValue;
            this.DataCreditoFim = System.DateTime.MinValue;
            this.DataUtilizacaoInicio = System.DateTime.MinValue;
            this.DataUtilizacaoFim = System.DateTime.MinValue;
            this.Aplicabilidade = HonorariosEDespesas.None;
            this.Tipo = eAdiantamentoTipo.None;
            this.nrFiltroContratoCaso = System.Int32.MinValue;
            this.nrOrigemContratoCaso = eFATClienteContratoCaso.None;
            this.ExibeFechado = false;
        }

        public int cdPagador
        {
            get; set;
        }

        public DateTime DataCreditoInicio
        {
            get; set;
        }

        public DateTime DataCreditoFim
        {
            get; set;
        }

        public DateTime DataUtilizacaoInicio
        {
            get; set;
        }

        public DateTime DataUtilizacaoFim
        {
            get; set;
        }

        public HonorariosEDespesas Aplicabilidade
        {
            get; set;
        }

        public eAdiantamentoTipo Tipo
        {
            get; set;
        }

        /// <summary>
        /// Paired with nrOrigemContratoCaso, which uses the same eFATClienteContratoCaso enum that
        /// MADTAdiantamentoLancamento uses to interpret nrChave.
        /// </summary>
        public Int32 nrFiltroContratoCaso
        {
            get; set;
        }

        public eFATClienteContratoCaso nrOrigemContratoCaso
        {
            get; set;
        }

        public bool ExibeFechado
        {
            get; set;
        }

    }
}
