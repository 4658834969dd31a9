/*
 * Carries one client row with just enough data to tell whether the client has linked processes or
 * billing process groups. Both Join attributes left-join on cdCliente, one to MProcessoSimples and
 * one to MGrupoDeProcessosParaCobranca. The two DataReference properties take each joined type's
 * cdCliente. Every int key starts at Int32.MinValue, so _hasProcesso and _hasGrupoProcesso report
 * true only once a real key has been stored.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages {
	[Serializable()]
	[DefaultTableName("TCliente", "TClienteHasProcesso")]
	[Join(typeof(MClienteHasProcesso), "cdCliente", Framework.Data.JoinType.LeftJoin, typeof(MProcessoSimples), "cdCliente")]
    [Join(typeof(MClienteHasProcesso), "cdCliente", Framework.Data.JoinType.LeftJoin, typeof(MGrupoDeProcessosParaCobranca), "cdCliente")]
	public class MClienteHasProcesso : Framework.IMessage {
		private int _cdCliente = Int32.MinValue;
			private SituacaoDeCliente _nrSituacao = SituacaoDeCliente.None;
			private int _cdEscritorio = Int32.MinValue;
			private string _dsNome;
			private int _cdClienteProcesso = Int32.MinValue;
        private int _cdClienteGrupoProcesso = Int32.MinValue;

		/// <summary>
		/// Marked as both primary key and identity for the TClienteHasProcesso mapping of TCliente.
		/// </summary>
		[PrimaryKey()]
		[Identity()]
		public int cdCliente {
			get {
				return _cdCliente;
			}
			set {
				_cdCliente = value;
			}
		}

		public TORMETO.LawOffice.Messages.SituacaoDeCliente nrSituacao {
			get {
				return _nrSituacao;
			}
			set {
				_nrSituacao = value;
			}
		}

		public Int32 cdEscritorio {
			get {
				return _cdEscritorio;
			}
			set {
				_cdEscritorio = value;
			}
		}

		public string dsNome {
			get {
				return _dsNome;
			}
			set {
				_dsNome = value;
			}
		}

		[DataReference(typeof(MProcessoSimples), "cdCliente")]
		public int cdClienteProcesso {
			get {
				return _cdClienteProcesso;
			}
			set {
				_cdClienteProcesso = value;
			}
		}

        [DataReference(typeof(MGrupoDeProcessosParaCobranca), "cdCliente")]
        public Int32 cdClienteGrupoProcesso {
            get {
                return _cdClienteGrupoProcesso;
            }
            set {
                _cdClienteGrupoProcesso = value;
            }
        }

		/// <summary>
		/// False while cdClienteProcesso still holds Int32.MinValue, for example when no process
		/// row matched the left join and nothing was stored. Any other value, including 0, counts
		/// as a linked process. _hasGrupoProcesso below applies the same test to the group key.
		/// </summary>
		public Boolean _hasProcesso {
			get {
				if (cdClienteProcesso == Int32.MinValue) {
					return false;
				}
				return true;
			}
		}

        public Boolean _hasGrupoProcesso {
            get {
                if (cdClienteGrupoProcesso == Int32.MinValue) {
                    return false;
                }
                return true;
            }
        }
	}
}
