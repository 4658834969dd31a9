/*
 * Carries a batch of MParamValorDadoComplementar entries together with a client id and a process
 * id; both ids start at int.MinValue and the Parametros array starts null, so a fresh instance
 * holds no ids and no entries.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MClienteParamValorDadoComplementar : TORMETO.Framework.IMessage
    {
        #region Private Member Variables
        private int _cdCliente = int.MinValue;
        private MParamValorDadoComplementar[] _parametros;
        private int _cdProcesso = int.MinValue;
        #endregion
        #region Public Properties

        public MParamValorDadoComplementar[] Parametros
        {
            get { return _parametros; }
            set { _parametros = value; }
        }

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        } 
        #endregion
    }
}
