using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Calculos
{
    /// <summary>
    /// Referente as porcentagens do fator de atualização.
    /// Os valores conterão os valores exatamente como estão no banco
    /// de dados. Sem nunhuma operação (é apenas o valor para fator, não é percentual).
    /// Tudo será realizado pelo programador.
    /// </summary>
    public struct FatorAtualizacaoIntervalo
    {
        /// <summary>
        /// Raw factor values as read from the database, not percentages.
        /// </summary>
        public Decimal fatorAlto;
        public Decimal fatorBaixo;

        /// <summary>
        /// Every constructor path leaves both fields at 0.
        /// </summary>
        public FatorAtualizacaoIntervalo(Decimal fatorAlto)
        {
            this.fatorAlto = 0.0M;
            fatorBaixo = 0.0M;
        }
    }
}
