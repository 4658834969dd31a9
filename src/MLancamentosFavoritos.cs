using System;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Consulta de ultimos lancamentos
	/// </summary>
	[Serializable]
	public class MLancamentosFavoritos : IMessage
	{
        /// <summary>
        /// These three arrays hold the latest entries split by counterpart kind: clients, employees
        /// and other sources.
        /// </summary>
        private MNomeClienteEndereco[] _ultimosLancamentosClientes;
        /// <summary>
        /// Each array is null until assigned; an empty result and an unloaded one are told apart
        /// only by the caller.
        /// </summary>
        private MFuncionario[] _ultimosLancamentosFuncionarios;
        /// <summary>
        /// The getters hand back the stored array itself, so changes made through one reference
        /// show through the other.
        /// </summary>
        private MMONFontePagRec[] _ultimosLancamentosOutros;

        /// <summary>
        /// Array de objetos do tipo MNomeClienteEndereco. 
        /// </summary>
        public MNomeClienteEndereco[] ultimosLancamentosClientes 
        { 
            get { return _ultimosLancamentosClientes; }
            set { _ultimosLancamentosClientes = value; }
        }

        /// <summary>
        /// Array de objetos do tipo MFuncionario. 
        /// </summary>
        public MFuncionario[] ultimosLancamentosFuncionarios
        {
            get { return _ultimosLancamentosFuncionarios; }
            set { _ultimosLancamentosFuncionarios = value; }
        }

        /// <summary>
        /// Array de objetos do tipo MMONFontePagRec. 
        /// </summary>
        public MMONFontePagRec[] ultimosLancamentosOutros
        {
            get { return _ultimosLancamentosOutros; }
            set { _ultimosLancamentosOutros = value; }
        }
    }
}
