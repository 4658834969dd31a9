/*
 * Holds a cdRegraCobrancaHoraTrabalhada primary key and a cdRegraCobranca for the
 * IFINMRegraCobrancaRel contract; MFINRegraCobrancaQuitacaoCompleto builds on it.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    [Serializable()]
    public class MFINRegraCobrancaQuitacaoBase : IFINMRegraCobrancaRel
    {
        private bool _inAplicaFaixaIndividualmente;

        private int _cdRegraCobrancaHoraTrabalhada = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdRegraCobrancaHoraTrabalhada
        {
            get { return _cdRegraCobrancaHoraTrabalhada; }
            set { _cdRegraCobrancaHoraTrabalhada = value; }
        }

        private int _cdRegraCobranca = Int32.MinValue;
        /// <view align="left" width="100" mask="N" />
        public int cdRegraCobranca
        {
            get
            {
                return _cdRegraCobranca;
            }
            // Writes the value to the local field and also to base.cdRegraCobranca so both stay
            // equal. The getter reads only the local field, so assigning the base member directly
            // would not show here.
            set
            {
                _cdRegraCobranca = value;
                base.cdRegraCobranca = value;
            }
        }

        private int _cdTabelaPreco = Int32.MinValue;

        private int _cdRegraCobrancaHoraTrabalhadaLimites = Int32.MinValue;
    }
}
