/*
 * Declares two TProcesso messages that extend MProcessoSimples with folder, client and area data
 * through left joins, so missing related rows don't drop the process. Each also lets a caller
 * store a translated type text, which replaces the inherited text once set. The second class joins
 * the client through MClienteBase11 and adds a cdContrato that only callers set.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TProcesso")]
    [Join(typeof(MProcessoSimples), "cdPasta", Framework.Data.JoinType.LeftJoin,
           typeof(MPasta), "cdPasta")]
    [Join(typeof(MProcessoSimples), "cdCliente", Framework.Data.JoinType.LeftJoin,
           typeof(MClienteBase), "cdCliente")]
    [Join(typeof(MProcessoSimples), "cdArea", Framework.Data.JoinType.LeftJoin,
           typeof(MArea), "cdArea")]
    [Serializable]
    public class MProcessoSimplesTraducao : MProcessoSimples
    {
        #region Var...

        private int _nrPasta = Int32.MinValue;
        private int _nrCliente = Int32.MinValue;
        private string _nrTipoTraduzido;
        private string _dsPastaAssunto;
        private string _dsAreaNome;

        #endregion

        #region Propriedades...

        /// <summary>
        /// Not filled by the data layer; a caller sets it after loading.
        /// </summary>
        [NoAutoDataLayerFill]
        public string nrTipoTraduzido
        {
            get { return _nrTipoTraduzido; }
            set { _nrTipoTraduzido = value; }
        }

        /// <summary>
        /// Returns the translated text when one has been set, otherwise the inherited text. Because
        /// it hides the base member with new, code that reads nrTipoText through an
        /// MProcessoSimples reference still gets the untranslated base text.
        /// </summary>
        [NoAutoDataLayerFill]
        public new string nrTipoText
        {
            get
            {
                if (_nrTipoTraduzido != null)
                    return _nrTipoTraduzido;
                return base.nrTipoText;
            }
        }

        [DataReference(typeof(MPasta), "dsAssunto")]
        public string dsPastaAssunto
        {
            get { return _dsPastaAssunto; }
            set { _dsPastaAssunto = value; }
        }

        [DataReference(typeof(MPasta), "nrPasta")]
        public int nrPasta
        {
            get { return _nrPasta; }
            set { _nrPasta = value; }
        }

        /// <summary>
        /// Read from the joined client's nrCliente column, reached through the cdCliente left join.
        /// </summary>
        [DataReference(typeof(MClienteBase), "nrCliente")]
        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        [DataReference(typeof(MArea), "dsNome")]
        public string dsNomeArea
        {
            get { return _dsAreaNome; }
            set { _dsAreaNome = value; }
        }

        #endregion
    }
    /// <summary>
    /// Same shape as MProcessoSimplesTraducao, but the client join targets MClienteBase11, and it
    /// adds cdContrato.
    /// </summary>
    [DefaultTableName("TProcesso")]
    [Join(typeof(MProcessoSimples), "cdPasta", Framework.Data.JoinType.LeftJoin,
        typeof(MPasta), "cdPasta")]
    [Join(typeof(MProcessoSimples), "cdCliente", Framework.Data.JoinType.LeftJoin,
        typeof(MClienteBase11), "cdCliente")]
    [Join(typeof(MProcessoSimples), "cdArea", Framework.Data.JoinType.LeftJoin,
           typeof(MArea), "cdArea")]
    [Serializable]
    public class MProcessoSimplesTraducaoCompativel : MProcessoSimples
    {
        #region Var...

        private int _nrPasta = Int32.MinValue;
        private int _nrCliente = Int32.MinValue;
        private int _cdContrato = Int32.MinValue;
        private string _nrTipoTraduzido;
        private string _dsPastaAssunto;
        private string _dsAreaNome;

        #endregion

        #region Propriedades...

        [NoAutoDataLayerFill]
        public string nrTipoTraduzido
        {
            get { return _nrTipoTraduzido; }
            set { _nrTipoTraduzido = value; }
        }


        /// <summary>
        /// Excluded from filling, so it keeps Int32.MinValue until a caller assigns it.
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        /// <summary>
        /// Same fallback as in MProcessoSimplesTraducao: a translation set in nrTipoTraduzido wins,
        /// otherwise the base text. Reads through an MProcessoSimples reference bypass it.
        /// </summary>
        [NoAutoDataLayerFill]
        public new string nrTipoText
        {
            get
            {
                if (_nrTipoTraduzido != null)
                    return _nrTipoTraduzido;
                return base.nrTipoText;
            }
        }

        [DataReference(typeof(MPasta), "dsAssunto")]
        public string dsPastaAssunto
        {
            get { return _dsPastaAssunto; }
            set { _dsPastaAssunto = value; }
        }

        [DataReference(typeof(MPasta), "nrPasta")]
        public int nrPasta
        {
            get { return _nrPasta; }
            set { _nrPasta = value; }
        }

        [DataReference(typeof(MClienteBase), "nrCliente")]
        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        [DataReference(typeof(MArea), "dsNome")]
        public string dsNomeArea
        {
            get { return _dsAreaNome; }
            set { _dsAreaNome = value; }
        }
        #endregion
    }
}
