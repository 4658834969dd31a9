/*
 * Describes one feature row of TSISFuncionalidade, with enum-typed feature and context values, an
 * order, three flags and an optional group object. The copy constructor duplicates a feature's
 * fields while taking a new Checked state. The nested comparer orders features by description.
 * MFuncionalidade1 reuses everything under a second table name.
 */
using System;
using System.Collections;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable] 
	[DefaultTableName("TSISFuncionalidade")]
    [Nolock()]
	public class MFuncionalidade : IMessage
	{

        public MFuncionalidade()
        {
        }

        public MFuncionalidade(MFuncionalidade mFuncionalidade, bool @checked)
        {
            _cdFuncionalidade = mFuncionalidade._cdFuncionalidade;
            _cdGrupo = mFuncionalidade._cdGrupo;
            _dsFuncionalidade = mFuncionalidade._dsFuncionalidade;
            _grupoDeFuncionalidade = mFuncionalidade._grupoDeFuncionalidade;
            _inAtivo = mFuncionalidade._inAtivo;
            _nrContexto = mFuncionalidade._nrContexto;
            _nrFuncionalidade = mFuncionalidade._nrFuncionalidade;
            _nrOrdem = mFuncionalidade._nrOrdem;
            _somenteLegado = mFuncionalidade._somenteLegado;
            _somenteSAP = mFuncionalidade._somenteSAP;
            Checked = @checked;
        }

		private int _cdFuncionalidade = PrimitiveMinValues.Int;
		[PrimaryKey()]
		public int cdFuncionalidade
		{
			get
			{
				return _cdFuncionalidade;
			}
			set
			{
				_cdFuncionalidade = value;
			}
		}

		private string _dsFuncionalidade;
		public string dsFuncionalidade
		{
			get
			{
				return _dsFuncionalidade;
			}
			set
			{
				_dsFuncionalidade = value;
			}
		}

		private int _cdGrupo = PrimitiveMinValues.Int;
		public int cdGrupo
		{
			get
			{
				return _cdGrupo;
			}
			set
			{
				_cdGrupo = value;
			}
		}

        /// <summary>
        /// The enum fields start at None, and the int fields start at PrimitiveMinValues.Int.
        /// </summary>
        private Funcionalidade _nrFuncionalidade = Funcionalidade.None;
		public Funcionalidade nrFuncionalidade {
			get{
				return _nrFuncionalidade;
			}
            set {
				_nrFuncionalidade = value;
			}
		}
		
        private ContextoFuncionalidade _nrContexto = ContextoFuncionalidade.None;
        public ContextoFuncionalidade nrContexto {
			get{
				return _nrContexto;
			}
            set {
				_nrContexto = value;
			}
		}
        private int _nrOrdem = PrimitiveMinValues.Int;
        public int nrOrdem {
            get {
                return _nrOrdem;
            }
            set {
                _nrOrdem = value;
            }
        }

        private bool _somenteSAP;
        public bool inSomenteSAP {
            get { return _somenteSAP; }
            set { _somenteSAP = value; }
        }
        

        private bool _somenteLegado;
        public bool inSomenteLegado {
            get { return _somenteLegado; }
            set { _somenteLegado = value; }
        }
        
        private bool _inAtivo;
        public bool inAtivo {
            get { return _inAtivo; }
            set { _inAtivo = value; }
        }

		private MGrupoDeFuncionalidade _grupoDeFuncionalidade = null;
		public MGrupoDeFuncionalidade GrupoDeFuncionalidade
		{
			get
			{
				return _grupoDeFuncionalidade;
			}
			set
			{
				_grupoDeFuncionalidade = value;
			}
		}
        
		/// <summary>
		/// True whenever a group object is attached, whatever that object holds.
		/// </summary>
		public bool _hasGrupoDeFuncionalidade
		{
			get
			{
				return (_grupoDeFuncionalidade != null);
			}
		}

        /// <summary>
        /// Marked NoAutoDataLayerFill, so it is not filled from the table and defaults to false.
        /// </summary>
        [NoAutoDataLayerFill()]
        public bool Checked { get; set; }

        /// <summary>
        /// The comparer casts both arguments to MFuncionalidade and calls string.CompareTo on their
        /// descriptions. Any other type throws InvalidCastException. A null description on x throws
        /// NullReferenceException, while a null one on y makes x sort after it.
        /// </summary>
        public class SortByAsc_dsFuncionalidade : IComparer
        {
            public int Compare(object x, object y)
            {
                return ((MFuncionalidade) x).dsFuncionalidade.CompareTo(((MFuncionalidade) y).dsFuncionalidade);
            }
        }
    }

    /// <summary>
    /// Identical to MFuncionalidade except that DefaultTableName also passes TSISFuncionalidade1,
    /// giving a distinct type for that second name.
    /// </summary>
    [Serializable] 
    [DefaultTableName("TSISFuncionalidade","TSISFuncionalidade1")]
    [Nolock()]
    public class MFuncionalidade1 : MFuncionalidade
    {
    }
}
