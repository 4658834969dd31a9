/*
 * Declares the shape of a billing rule message: its key, the contract and case it binds to, its
 * type, status, validity dates and description, and two amounts, each paired with its own
 * currency. nrTipoLimite says whether vlLimite is a limit or an estimate, and nrDestinoHoras picks
 * what happens when the limits are exceeded.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    /// <summary>
    /// Lists seven complete billing rule message types as known types for XML serialization.
    /// </summary>
    [XmlInclude(typeof(MFINRegraCobrancaValorFixoCompleto))]
    [XmlInclude(typeof(MFINRegraCobrancaValorFixoMensalCompleto))]
    [XmlInclude(typeof(MFINRegraCobrancaQtdeProcessoCompleto))]
    [XmlInclude(typeof(MFINRegraCobrancaValorApuradoCompleto))]
    [XmlInclude(typeof(MFINRegraCobrancaEventoCompleto))]
    [XmlInclude(typeof(MFINRegraCobrancaHoraTrabalhadaCompleto))]
    [XmlInclude(typeof(MFINRegraCobrancaCategoriaDespesaCompleto))]
    public interface IFINMRegraCobranca : IMessage
    {
        [PrimaryKey]
        [Identity]
        int cdRegraCobranca { get; set; }

        int cdContrato { get; set; }

        int cdProcesso { get; set; }

        TipoDeRegraDeCobranca nrTipo { get; set; }

        /// <summary>
        /// The default 0 is Inativa, not None, so an unset status reads as inactive.
        /// </summary>
        eFINStatusRegraCobranca nrStatus { get; set; }

        DateTime dtInicioRegra { get; set; }

        DateTime dtFinalRegra { get; set; }

        string dsDescricao { get; set; }

        decimal vlLimite { get; set; }

        eFINRegraCobrancaTipoLimite nrTipoLimite { get; set; }

        Moeda nrMoedaLimite { get; set; }

        eFINRegraExcedeuLimitesDeRegraDeLimiteFaturamento nrDestinoHoras { get; set; }
 
        Moeda nrMoedaLimiteCredito { get; set; }

        decimal vlLimiteCredito { get; set; }
    }
}
