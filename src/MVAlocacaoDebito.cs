/*
 * Holds debit allocation rows read from VAlocacaoDebito, each with an origin kind in nrOrigem
 * (Cliente, Contrato or Processo) and a key in nrChave, plus client, contract and processo numbers
 * and titles, a language and a situation. Besides the columns it offers labels computed from the
 * origin enum and title, a Checked flag, and an array of children of the same type, so rows can
 * form a tree. MVAlocacaoDebitoLancamento extends it on the same view with full MCliente,
 * MCLIContrato and MProcessoBaseNumeroExterno messages.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework;


namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("VAlocacaoDebito")]
    [Serializable]
    public class MVAlocacaoDebito : IMessage
    {
        #region Campos Privados

        /// <summary>
        /// Int fields start at int.MinValue, strings at null and both enums at None, so a new
        /// message reports no origin and no situation.
        /// </summary>
        int _cdFuncionario = int.MinValue;
        int _cdEscritorio = int.MinValue;
        AlocacaoDebitoOrigem _nrOrigem = AlocacaoDebitoOrigem.None;
        int _nrChave = int.MinValue;
        int _nrDebito = int.MinValue;
        string _dsTitulo = null;
        int _cdCliente = int.MinValue;
        int _nrCliente = int.MinValue;
        string _nmCliente = null;
        int _cdContrato = int.MinValue;
        int _nrContrato = int.MinValue;
        string _dsTituloContrato = null;
        int _cdProcesso = int.MinValue;
        int _nrSequencia = int.MinValue;
        string _dsTituloProcesso = null;
        /// <summary>
        /// inObservacao is an int, not a bool, and starts at int.MinValue, so a message that was
        /// never filled tests as neither 0 nor 1.
        /// </summary>
        int _inObservacao = int.MinValue;
        int _cdIdioma = int.MinValue;
        string _dsIdioma = null;
        SituacaoAlocacaoDebito _nrSituacao = SituacaoAlocacaoDebito.None;
        #endregion

        #region Propriedades Públicas
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public AlocacaoDebitoOrigem nrOrigem
        {
            get { return _nrOrigem; }
            set { _nrOrigem = value; }
        }

        [NoAutoDataLayerFill]
        public string nrOrigemText
        {
            // Recomputed on each read by passing the enum type and current member name to
            // BindListObject.Translate; dsTipoETitulo builds on this value.
            get { return BindListObject.Translate(typeof(AlocacaoDebitoOrigem), _nrOrigem.ToString()); }
        }

        public int nrChave
        {
            get { return _nrChave; }
            set { _nrChave = value; }
        }

        public int nrDebito
        {
            get { return _nrDebito; }
            set { _nrDebito = value; }
        }

        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        public string nmCliente
        {
            get { return _nmCliente; }
            set { _nmCliente = value; }
        }

        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        public int nrContrato
        {
            get { return _nrContrato; }
            set { _nrContrato = value; }
        }

        public string dsTituloContrato
        {
            get { return _dsTituloContrato; }
            set { _dsTituloContrato = value; }
        }

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public int nrSequencia
        {
            get { return _nrSequencia; }
            set { _nrSequencia = value; }
        }

        public string dsTituloProcesso
        {
            get { return _dsTituloProcesso; }
            set { _dsTituloProcesso = value; }
        }

        public int inObservacao
        {
            get { return _inObservacao; }
            set { _inObservacao = value; }
        }

        public int cdIdioma
        {
            get { return _cdIdioma; }
            set { _cdIdioma = value; }
        }

        public string dsIdioma
        {
            get { return _dsIdioma; }
            set { _dsIdioma = value; }
        }


        #endregion

        #region Propriedades

        [NoAutoDataLayerFill]
        public string dsTipoETitulo
        {
            get
            {
                // If either part is null or empty the result is empty rather than a partial label
                // such as ": X"; with origin text "T" and title "X" the result is "T: X".
                if (String.IsNullOrEmpty(this.nrOrigemText) || String.IsNullOrEmpty(this.dsTitulo))
                    return string.Empty;

                return String.Format("{0}: {1}", this.nrOrigemText, this.dsTitulo); 
            }
        }

        public SituacaoAlocacaoDebito nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        /// <summary>
        /// Selection state kept in memory only; it is excluded from filling and starts false.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool Checked { get; set; }

        /// <summary>
        /// Starts null, not empty, so code walking the tree has to treat null as having no
        /// children.
        /// </summary>
        [NoAutoDataLayerFill]
        public MVAlocacaoDebito[] AlocacaoDebitoChilds { get; set; }

        [NoAutoDataLayerFill]
        public string dsTituloConcatenado
        {
            get
            {
                // Unlike dsTipoETitulo this uses fixed Portuguese labels instead of the translated
                // enum text, and Processo is labelled "Caso". A null dsTitulo still produces a
                // label such as "Cliente: ", because string.Format renders null as empty.
                switch (this.nrOrigem)
                {
                    case AlocacaoDebitoOrigem.Cliente:
                        return string.Format("Cliente: {0}", this.dsTitulo);
                    case AlocacaoDebitoOrigem.Contrato:
                        return string.Format("Contrato: {0}", this.dsTitulo);
                    case AlocacaoDebitoOrigem.Processo:
                        return string.Format("Caso: {0}", this.dsTitulo);
                    default:
                        // None and any other enum value fall through to an empty string.
                        return string.Empty;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// The derived class repeats the VAlocacaoDebito table name and inherits every column and
    /// computed label from MVAlocacaoDebito.
    /// </summary>
    [Serializable]
    [DefaultTableName("VAlocacaoDebito")]
    public class MVAlocacaoDebitoLancamento : MVAlocacaoDebito
    {

        #region Campos Privados
        /// <summary>
        /// These related messages start null and are excluded from filling. Nothing here keeps them
        /// consistent with the inherited cdCliente, cdContrato and cdProcesso values.
        /// </summary>
        MCliente _mCliente;
        MCLIContrato _mContrato;
        MProcessoBaseNumeroExterno _mProcesso;
        #endregion

        #region Propriedades Públicas

        [NoAutoDataLayerFill]
        public MCliente mCliente
        {
            get { return _mCliente; }
            set { _mCliente = value; }
        }

        [NoAutoDataLayerFill]
        public MCLIContrato mContrato
        {
            get { return _mContrato; }
            set { _mContrato = value; }
        }

        [NoAutoDataLayerFill]
        public MProcessoBaseNumeroExterno mProcesso
        {
            get { return _mProcesso; }
            set { _mProcesso = value; }
        } 
        #endregion

    }


}
