/*
 * Four enums in the WORD namespace, some members carrying Description display text.
 */
using System;
using System.ComponentModel;

namespace TORMETO.LawOffice.Messages.WORD
{
    public enum ResponsavelCorresponsavel
    {
        [Description("Responsável")]
        Responsavel = 0,
        [Description("Corresponsável")]
        Corresponsavel = 1,
    }

    public enum TipoAndamento
    {
        Manual = 0,
        [Description("Automático")]
        Automatico = 1,
    }

    public enum TipoDeAcesso // visibilidade
    {
        /// <summary>
        /// 0 is Privado, not None, so an unset TipoDeAcesso reads as Privado.
        /// </summary>
        None = int.MinValue,
        [Description("Privado")]
        Privado = 0,
        [Description("Publico")]
        Publico = 1,
        [Description("Personalizado")]
        Personalizado = 2,
    }

    public enum TipoNumerico
    {
        /// <summary>
        /// Here None is 0 and thus the default; the rest run 1 to 4.
        /// </summary>
        None = 0,
        Inteiro,
        InteiroPositivo,
        Decimal,
        DecimalPositivo,
    }
}
