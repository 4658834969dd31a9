/*
 * Maps billing-side enums to the enums used by the NFSe messages, such as the types of
 * MInformacoesNecessariasRPS.SituacaoNota and TipoTelefoneTomador.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.NotaFiscalGeral
{
    public static class EnumConverter
    {
        /// <summary>
        /// Three billing states (Emitida, PagaParcialmente and Quitada) all collapse to Normal, so
        /// the conversion cannot be reversed. Any value not listed, such as an integer cast to the
        /// enum, throws NotImplementedException.
        /// </summary>
        public static eSituacaoNota SituacaoNotaToTS(eFATFaturamentoNotaSituacao situacao)
        {
            switch (situacao)
            {
                case eFATFaturamentoNotaSituacao.None: return eSituacaoNota.None;
                case eFATFaturamentoNotaSituacao.Emitida: return eSituacaoNota.Normal;
                case eFATFaturamentoNotaSituacao.PagaParcialmente: return eSituacaoNota.Normal;
                case eFATFaturamentoNotaSituacao.Cancelada: return eSituacaoNota.Cancelada;
                case eFATFaturamentoNotaSituacao.Quitada: return eSituacaoNota.Normal;
                default: throw new NotImplementedException("A conversão eFATFaturamentoNotaSituacao para eSituacaoNota não foi implementada");
            }
        }

        /// <summary>
        /// Has the same name as the situation converter, and the argument type picks the overload.
        /// Each listed phone type maps to the member of the same name; any other value throws.
        /// </summary>
        public static eTipoTelefoneTomador SituacaoNotaToTS(TipoDeTelefone tipo)
        {
            switch (tipo)
            {
                case TipoDeTelefone.None: return eTipoTelefoneTomador.None;
                case TipoDeTelefone.Residencial: return eTipoTelefoneTomador.Residencial;
                case TipoDeTelefone.Comercial: return eTipoTelefoneTomador.Comercial;
                case TipoDeTelefone.Celular: return eTipoTelefoneTomador.Celular;
                default: throw new NotImplementedException("A conversão TipoDeTelefone para eTipoTelefoneTomador não foi implementada");
            }
        }
    }
}
