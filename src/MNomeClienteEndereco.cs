/*
 * Plain serializable message pairing a client code with its name, street and city, with no logic
 * beyond field access. cdCliente starts at Int32.MinValue to mark it as not set.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    public class MNomeClienteEndereco : TORMETO.Framework.IMessage
    {
        private string _dsNome;

        private string _dsLogradouro;

        private string _dsCidade;

        private int _cdCliente = Int32.MinValue;

        #region Propriedades

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public string dsNome
        {
            get { return _dsNome; }

            set { _dsNome = value; }
        }

        public string dsLogradouro
        {
            get { return _dsLogradouro; }
            set { _dsLogradouro = value; }
        }

        public string dsCidade
        {
            get { return _dsCidade; }
            set { _dsCidade = value; }
        }

        #endregion
    }
}
