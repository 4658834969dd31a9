/*
 * Adds a selection flag to a claim cause; the flag is false by default and marked
 * NoAutoDataLayerFill, and this class declares no table or join attribute of its own.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MPedidoCausaSelecionado : MPedidoCausa
    {
        private bool _selecionado;

        [NoAutoDataLayerFill]
        public bool Selecionado
        {
            get { return _selecionado; }
            set { _selecionado = value; }
        }
    }
}
