/*
 * Describes one court row of TSISForo, read with the Nolock attribute. Its key, group, ordering
 * and location fields are stored columns. It can also carry its MGrupoForo object and a hierarchy
 * text. Those two are marked NoAutoDataLayerFill and stay null until other code assigns them.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable] 
	[DefaultTableName("TSISForo")]
    [Nolock()]
	public class MForo : IMessage
	{
		private int _cdForo = PrimitiveMinValues.Int;
		private int _cdGrupoForo = PrimitiveMinValues.Int;
		private string _dsNome;
		private int _cdLocal = PrimitiveMinValues.Int;
        /// <summary>
        /// Has no initializer, so a new instance reads as false here.
        /// </summary>
        private bool _inAtivoInativo;
		private int _cdOrdenacao = PrimitiveMinValues.Int;
		private string _cdUF;
		private string _Municipio;

		private MGrupoForo _grupoForo;
		private string _dsHierarquia;

		/// <summary>
		/// Marked PrimaryKey without Identity, unlike the generated keys elsewhere, so the code
		/// value has to be set on the object.
		/// </summary>
		[PrimaryKey()]
		public int cdForo {
			get{
				return _cdForo;
			}
            set {
				_cdForo = value;
			}
		}
		public int cdGrupoForo {
			get{
				return _cdGrupoForo;
			}
            set {
				_cdGrupoForo = value;
			}
		}
		public string dsNome {
			get{
				return _dsNome;
			}
            set {
				_dsNome = value;
			}
		}
		public int cdLocal {
			get{
				return _cdLocal;
			}
            set {
				_cdLocal = value;
			}
		}
		public bool inAtivoInativo {
			get{
				return _inAtivoInativo;
			}
            set {
				_inAtivoInativo = value;
			}
		}
		public int cdOrdenacao {
			get{
				return _cdOrdenacao;
			}
            set {
				_cdOrdenacao = value;
			}
		}
		public string cdUF {
			get{
				return _cdUF;
			}
            set {
				_cdUF = value;
			}
		}
		public string Municipio {
			get{
				return _Municipio;
			}
            set {
				_Municipio = value;
			}
		}
		[NoAutoDataLayerFill()]
		public MGrupoForo GrupoForo {
			get{
				return _grupoForo;
			}
            set {
				_grupoForo = value;
			}
		}
		
		[NoAutoDataLayerFill()]
		public string dsHierarquia {
			get{
				return _dsHierarquia;
			}
			set{
				_dsHierarquia = value;
			}
		}
	}
}
