/*
 * Bundles three rule arrays into one message: rules of a type, related rules, and
 * MFINRegraCobrancaHoraTrabalhadaUsaClassificacao entries. Each array is null until set.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.FIN {
    [Serializable()]
    public class MFINRegraCobrancaPreCadastro : IMessage  {

        public MFINRegraCobrancaBase[] RegrasDoTipo { get; set; }
        public MFINRegraCobrancaBase[] RegrasRelacionadas { get; set; }
        public MFINRegraCobrancaHoraTrabalhadaUsaClassificacao[] RegrasQueUsamClassificacaoTimeSheet { get; set; }
    }
}
