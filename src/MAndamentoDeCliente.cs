/*
 * Carries one client progress entry for table TAndamentoDeCliente, left-joined to MFuncionarioBase
 * through cdAutor and to MClienteBase through cdCliente, so the author's and client's dsNome
 * arrive as dsAutor and dsCliente. Codes and dates start at int.MinValue and DateTime.MinValue to
 * mark them as unset. NumeroDeAnexos, Anexos and dsAndamentoResumido are marked
 * NoAutoDataLayerFill. The first two only hold what a caller assigns, and the summary is worked
 * out from dsAndamento on each read.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Mensagem para a tabela <c>TAndamentoDeCliente</c>.
	/// </summary>
	[Serializable]
	[DefaultTableName("TAndamentoDeCliente")]
    [Join(typeof(MAndamentoDeCliente), "cdAutor", JoinType.Left, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MAndamentoDeCliente), "cdCliente", JoinType.Left, typeof(MClienteBase), "cdCliente")]
    public class MAndamentoDeCliente : IMessage
    {
        public MAndamentoDeCliente() { }

        /// <summary>
        /// int.MinValue marks the identity key as not yet assigned.
        /// </summary>
        private int _cdAndamentoDeCliente = int.MinValue;
		private DateTime _dtInclusaoRegistro = DateTime.MinValue;
        private DateTime _dtCompetencia = DateTime.MinValue;
		private int _cdAutor = int.MinValue;
		private int _cdCliente = int.MinValue;
		/// <summary>
		/// NumeroDeAnexos is kept apart from Anexos, and nothing here keeps it equal to the array's
		/// length.
		/// </summary>
		private int _NumeroDeAnexos = int.MinValue;

        private string _dsAndamento;
        /// <summary>
        /// Null until a caller assigns an array.
        /// </summary>
        private MAnexoBase[] _Anexos;
        private string _dsCliente;
        private string _dsAutor;

        /// <summary>
        /// Takes dsNome from MFuncionarioBase, the type joined on cdAutor = cdFuncionario.
        /// </summary>
        [DataReference(typeof(MFuncionarioBase), ("dsNome"))]
        public string dsAutor
        {
            get
            {
                return _dsAutor;
            }
            set
            {
                _dsAutor = value;
            }
        }
        
        /// <summary>
        /// Takes dsNome from MClienteBase, the type joined on cdCliente = cdCliente.
        /// </summary>
        [DataReference(typeof(MClienteBase), ("dsNome"))]
        public string dsCliente
        {
            get
            {
                return _dsCliente;
            }
            set
            {
                _dsCliente = value;
            }
        }

        [NoAutoDataLayerFill()]
        public int NumeroDeAnexos
        {
            get
            {
                return _NumeroDeAnexos;
            }
            set
            {
                _NumeroDeAnexos = value;
            }
        }

        [NoAutoDataLayerFill()]
        public MAnexoBase[] Anexos
        {
            get
            {
                return _Anexos;
            }
            set
            {
                _Anexos = value;
            }
        }

        public int cdCliente
		{
			get
			{
				return _cdCliente;
			}
			set
			{
				_cdCliente = value;
			}
		}

		public int cdAutor
		{
			get
			{
				return _cdAutor;
			}
			set
			{
				_cdAutor = value;
			}
		}

        public DateTime dtCompetencia
        {
            get
            {
                return _dtCompetencia;
            }
            set
            {
                _dtCompetencia = value;
            }
        }

		public string dsAndamento
		{
			get
			{
				return _dsAndamento;
			}
			set
			{
				_dsAndamento = value;
			}
		}

		[NoAutoDataLayerFill()]
		public string dsAndamentoResumido
		{
			get
			{
				// Texts of up to 30 characters come back unchanged. dsAndamento must be set first,
				// since its Length is read directly.
				if (_dsAndamento.Length <= 30)
				{
					return _dsAndamento;
				}
				// Longer text is cut to its first 30 characters and given an ellipsis, so a
				// 45-character text yields 33 characters.
				return _dsAndamento.Substring(0, 30) + "...";
			}
		}

		public DateTime dtInclusaoRegistro
		{
			get
			{
				return _dtInclusaoRegistro;
			}
			set
			{
				_dtInclusaoRegistro = value;
			}
		}

		[PrimaryKey()]
		[Identity()]
		public int cdAndamentoDeCliente
		{
			get
			{
				return _cdAndamentoDeCliente;
			}
			set
			{
				_cdAndamentoDeCliente = value;
			}
		}
	}
}
