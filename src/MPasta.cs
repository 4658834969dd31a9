/*
 * Represents a case folder in TPasta and builds its display label. The label is a five-digit
 * folder number plus the subject, unless Formata has stored a custom identification, which then
 * takes precedence. The folder's processes live in a single array that is exposed three ways: as
 * MProcessoSimples[], as MProcesso[] and as MProcessoBase[]. The two derived views copy into a new
 * array on every read and keep only elements of the requested type. The comparer at the end orders
 * folders by nrPasta, ascending.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Integracao;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TPasta")]
    [XmlInclude(typeof(MPastaAndamento))]
    public class MPasta : IMessage, IPastaCustomizada
    {
        private string _dsPastaIdentificacaoCustomizada;
        private int _cdPasta = int.MinValue;
        private int _cdEscritorio = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _nrPasta = int.MinValue;
        private int _nrPodeSerUtilizado = int.MinValue;
        private string _dsAssunto;
        private bool _isWebPasta;

        [PrimaryKey, Identity]
        public int cdPasta
        {
            get { return _cdPasta; }
            set { _cdPasta = value; }
        }

        public bool isWebPasta
        {
            get { return _isWebPasta; }
            set { _isWebPasta = value; }
        }

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public int nrPasta
        {
            get { return _nrPasta; }
            set { _nrPasta = value; }
        }

        public string dsAssunto
        {
            get { return _dsAssunto; }
            set { _dsAssunto = value; }
        }

        #region Extra

        [NoAutoDataLayerFill]
        public int nrPodeSerUtilizado
        {
            get { return _nrPodeSerUtilizado; }
            set { _nrPodeSerUtilizado = value; }
        }

        [NoAutoDataLayerFill]
        public string NumeroAssuntoDaPasta
        {
            get
            {
                // Any non-null custom identification wins, even an empty one. Otherwise the number
                // is zero-padded to five digits: nrPasta 42 with subject Civel gives "00042
                // Civel", and 123456 keeps all six digits. A null subject leaves the number
                // followed by a trailing space.
                if (dsPastaIdentificacaoCustomizada != null)
                    return dsPastaIdentificacaoCustomizada;

                return string.Format("{0:00000} {1}", _nrPasta, _dsAssunto);
            }
        }

        [NoAutoDataLayerFill]
        public MProcesso[] Processo
        {
            get
            {
                // A null store yields null and an empty store yields a fresh empty array, so
                // callers can tell "no list" from "an empty list".
                if (this._ProcessoSimples == null)
                    return null;

                if (this._ProcessoSimples.Length == 0)
                    return new MProcesso[0];

                // The result has the same length as the store. Any element that is not an
                // MProcesso is left null at its index rather than removed, so callers must skip
                // nulls; ProcessosBase below applies the same rules for MProcessoBase.
                MProcesso[] mProcessos = new MProcesso[this._ProcessoSimples.Length];

                for (int i = 0; i < mProcessos.Length; i++)
                {
                    if (this._ProcessoSimples[i] is MProcesso)
                        mProcessos[i] = this._ProcessoSimples[i] as MProcesso;
                }

                return mProcessos;
            }
            set
            {
                // Stores the given array itself as the shared store behind all three views, so
                // setting any of them replaces what the other two return.
                this._ProcessoSimples = value;
            }
        }

        [NoAutoDataLayerFill]
        public MProcessoBase[] ProcessosBase
        {
            get
            {
                if (this._ProcessoSimples == null)
                    return null;

                if (this._ProcessoSimples.Length == 0)
                    return new MProcessoBase[0];

                MProcessoBase[] mProcessos = new MProcessoBase[this._ProcessoSimples.Length];

                for (int i = 0; i < mProcessos.Length; i++)
                {
                    if (this._ProcessoSimples[i] is MProcessoBase)
                        mProcessos[i] = this._ProcessoSimples[i] as MProcessoBase;
                }

                return mProcessos;
            }
            set
            {
                this._ProcessoSimples = value;
            }
        }

        [NoAutoDataLayerFill]
        public MProcessoSimples[] ProcessosSimples
        {
            // Returns the stored array itself, not a copy, so changes to its elements are visible
            // through the other two views.
            get { return _ProcessoSimples; }
            set { _ProcessoSimples = value; }
        }

        private MProcessoSimples[] _ProcessoSimples;

        private MFuncionarioProcessos _FuncionarioProcessos;
        [NoAutoDataLayerFill]
        public MFuncionarioProcessos FuncionarioProcessos
        {
            get { return _FuncionarioProcessos; }
            set { _FuncionarioProcessos = value; }
        }

        [NoAutoDataLayerFill]
        public string dsPastaIdentificacaoCustomizada
        {
            get { return _dsPastaIdentificacaoCustomizada; }
            set { _dsPastaIdentificacaoCustomizada = value; }
        }

        public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
        {
            // Passes the number, the subject and this folder to the customization, then stores the
            // result as the identification NumeroAssuntoDaPasta returns from then on; a null
            // result brings back the default label.
            this.dsPastaIdentificacaoCustomizada = customizacao.FormataNumeroPasta(this._nrPasta, this._dsAssunto, this);
        }

        #endregion
    }

    public class SortPastaAscBy_nrPasta : System.Collections.IComparer
    {
        /// <summary>
        /// Casts both arguments to MPasta, so any other type throws InvalidCastException. Unset
        /// folders hold int.MinValue and sort before every numbered one.
        /// </summary>
        public int Compare(object x, object y)
        {
            return ((MPasta)x).nrPasta.CompareTo(((MPasta)y).nrPasta);
        }
    }
}
