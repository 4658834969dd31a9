/*
 * Represents a TSISFormaPagamento row with a description and an inFundoFixo flag. It maps its
 * numeric cdFormaPagamento onto eFATTipoSISFormaPagamento for code that works with the enum.
 */
namespace TORMETO.LawOffice.Messages {
    using System;
    using TORMETO;
    using TORMETO.Framework;
    using TORMETO.Framework.Data;
    using TORMETO.Framework.Data.AutoDataLayer;
    using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

    [Serializable]
    [DefaultTableName("TSISFormaPagamento")]
    public class MSISFormaPagamento : IMessage {

        private int _cdFormaPagamento = int.MinValue;
        /// <summary>
        /// Marked PrimaryKey without Identity, unlike the other keyed messages here.
        /// </summary>
        [PrimaryKey]
        public int cdFormaPagamento { get { return _cdFormaPagamento; } set { _cdFormaPagamento = value; } }

        private string _dsFormaPagamento;
        public string dsFormaPagamento { get { return _dsFormaPagamento; } set { _dsFormaPagamento = value; } }

        private bool _inFundoFixo;
        public bool inFundoFixo { get { return _inFundoFixo; } set { _inFundoFixo = value; } }

        [NoAutoDataLayerFill]
        public eFATTipoSISFormaPagamento nrFormaPagamento
        {
            get
            {
                // Only ids the enum defines are converted. An undefined id, such as the
                // int.MinValue default unless the enum names it, gives None instead of an unnamed
                // enum value.
                if (Enum.IsDefined(typeof(eFATTipoSISFormaPagamento), cdFormaPagamento))
                {
                    return (eFATTipoSISFormaPagamento)Enum.ToObject(typeof(eFATTipoSISFormaPagamento), cdFormaPagamento);
                }
                else
                {
                    return eFATTipoSISFormaPagamento.None;
                }
            }
        }
    }
}
