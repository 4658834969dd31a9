/*
 * Groups one MProcessoPedidoCalculo with its MProcessoResultadoCalculo array so they travel
 * together. It has no DefaultTableName, both members stay null until assigned, and nothing checks
 * that the results share the request's cdPedidoCalculo.
 */
#region Usings

using System;
using TORMETO.Framework;
using System.ComponentModel.DataAnnotations;

#endregion

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MProcessoPedidoEResultadoCalculo : IMessage
    {
        #region Atributos

        #region Pedido
        MProcessoPedidoCalculo _pedido = null;
        public MProcessoPedidoCalculo Pedido
        {
            get { return _pedido; }
            set { _pedido = value; }
        }
        #endregion

        #region Resultados
        MProcessoResultadoCalculo[] _resultados = null;
        public MProcessoResultadoCalculo[] Resultados
        {
            get { return _resultados; }
            set { _resultados = value; }
        }
        #endregion

        #endregion
    }
}
