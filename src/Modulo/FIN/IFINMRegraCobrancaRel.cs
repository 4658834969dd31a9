/*
 * Shared base for messages that hang off a billing rule, such as event rows, process-count ranges
 * and the full rule variants. It carries the rule, contract and process keys and an optional
 * recurrence. The XmlInclude list lets XmlSerializer accept any listed subclass where this
 * abstract type is declared. Subclasses that also implement IFINMRegraCobranca can be flattened
 * into a plain MFINRegraCobrancaBase through GetRegraDeCobrancaBase, and the others get null.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.FIN {
    [Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaBase))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaEventoBase))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaValorFixoBase))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaValorFixoCompleto))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaValorFixoMensalBase))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaValorFixoMensalCompleto))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaQtdeProcessoBase))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaQtdeProcessoCompleto))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaValorApuradoBase))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaValorApuradoCompleto))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaEventoBase))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaEventoCompleto))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaHoraTrabalhadaBase))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaHoraTrabalhadaCompleto))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaQuitacaoBase))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaQuitacaoCompleto))]
    [System.Xml.Serialization.XmlInclude(typeof(MFINRegraCobrancaCategoriaDespesaCompleto))]
    public abstract class IFINMRegraCobrancaRel : IMessage {
        // Keys start at int.MinValue rather than 0, so code can tell an unset key from a real key.
        // Setting them is left to subclasses or callers.
        private int _cdRegraCobranca = int.MinValue;
        private int _cdProcesso = int.MinValue;
        private int _cdContrato = int.MinValue;
        private MFINRegraCobrancaRecorrente _recorrencia;

        public int cdRegraCobranca {
            get { return _cdRegraCobranca; }
            set { _cdRegraCobranca = value; }
        }

        // Contract, process and recurrence are marked NoAutoDataLayerFill, so the auto data layer
        // does not fill them when loading. Of the four properties here, only cdRegraCobranca is
        // filled.
        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]
        public int cdContrato {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]
        public int cdProcesso {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.NoAutoDataLayerFillAttribute()]
        public MFINRegraCobrancaRecorrente Recorrencia {
            get { return _recorrencia; }
            set { _recorrencia = value; }
        }

        // Copies the header fields of a rule variant into a new MFINRegraCobrancaBase, reading
        // them through the IFINMRegraCobranca interface. Fields left out of the initializer keep
        // the base class defaults (MinValue or None) in the copy; these include vlLimiteCredito,
        // nrMoedaLimiteCredito, nrDestinoHoras and cdCliente.
        public MFINRegraCobrancaBase GetRegraDeCobrancaBase()
        {
            if (this is IFINMRegraCobranca) {
                IFINMRegraCobranca regra = this as IFINMRegraCobranca;
                return new MFINRegraCobrancaBase()
                {
                    cdContrato = regra.cdContrato,
                    cdProcesso = regra.cdProcesso,
                    cdRegraCobranca = regra.cdRegraCobranca,
                    nrStatus = regra.nrStatus,
                    nrTipo = regra.nrTipo,
                    dtInicioRegra = regra.dtInicioRegra,
                    dtFinalRegra = regra.dtFinalRegra,
                    dsDescricao = regra.dsDescricao,
                    nrMoedaLimite = regra.nrMoedaLimite,
                    nrTipoLimite = regra.nrTipoLimite,
                    vlLimite = regra.vlLimite
                };
            }
            // Reached when the instance does not implement IFINMRegraCobranca, for example a bare
            // MFINRegraCobrancaEventoBase or MFINRegraCobrancaQtdeProcessoBase row, so callers
            // must handle null.
            return null;
        }
    }
}
