 /*
  * Reads rows of the VSelecaoDeAlocacao view, each naming an allocation target with its origin,
  * key, titles, client, contract, case, language and situation. Unset ints hold int.MinValue and
  * unset enums hold None. Display strings are built in code from nrOrigem and dsTitulo. Checked
  * and AlocacaoDebitoChilds hold selection state and child rows that the data layer does not fill,
  * so callers can build a checkable tree. The derived Lancamento class maps the same view and adds
  * slots for the full client, contract and case messages.
  */
 using System;
 using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
 using TORMETO.Framework;
 using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
    [DefaultTableName("VSelecaoDeAlocacao")]
    public class MADMSelecaoDeAlocacao : IMessage
    {
        int _cdFuncionario = int.MinValue;
        int _cdEscritorio = int.MinValue;
        /// <summary>
        /// Enum fields default to their None member, the enum counterpart of the int.MinValue
        /// sentinel used by the int fields.
        /// </summary>
        AlocacaoDebitoOrigem _nrOrigem = AlocacaoDebitoOrigem.None;
        int _nrChave = int.MinValue;
        int _nrDebito = int.MinValue;
        string _dsTitulo;
        int _cdCliente = int.MinValue;
        int _nrCliente = int.MinValue;
        string _nmCliente;
        int _cdContrato = int.MinValue;
        int _nrContrato = int.MinValue;
        string _dsTituloContrato;
        int _cdProcesso = int.MinValue;
        int _nrSequencia = int.MinValue;
        string _dsTituloProcesso;
        int _inObservacao = int.MinValue;
        int _cdIdioma = int.MinValue;
        string _dsIdioma;
        SituacaoAlocacaoDebito _nrSituacao = SituacaoAlocacaoDebito.None;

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

        [NoAutoDataLayerFill()]
        public string nrOrigemText
        {
            // Passes the enum member's name, not its numeric value, to BindListObject.Translate,
            // so the text depends on how that name is registered there.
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

        [NoAutoDataLayerFill()]
        public string dsTipoETitulo
        {
            get 
            {
                // If either part is missing, the result is an empty string rather than a
                // half-built label. Otherwise, an origin text T and a title X give "T: X".
                if (string.IsNullOrEmpty(nrOrigemText) || string.IsNullOrEmpty(dsTitulo))
                {
                    return string.Empty;
                }
                return string.Format("{0}: {1}", nrOrigemText, dsTitulo);
            }
        }

        public SituacaoAlocacaoDebito nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        /// <summary>
        /// Selection flag kept in memory only; it is not loaded from the view, so every new
        /// instance starts false.
        /// </summary>
        [NoAutoDataLayerFill()]
        public bool Checked
        {
            get;
            set;
        }

        /// <summary>
        /// Child rows of this same type, assigned in code; null until set.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MADMSelecaoDeAlocacao[] AlocacaoDebitoChilds
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike dsTipoETitulo, this uses fixed labels picked by nrOrigem instead of the
        /// translated text, so Processo shows as "Caso".
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsTituloConcatenado
        {
            get 
            {
                switch (nrOrigem)
                {
                    case AlocacaoDebitoOrigem.Cliente:
                        return string.Format("Cliente: {0}", dsTitulo);
                    case AlocacaoDebitoOrigem.Contrato:
                        return string.Format("Contrato: {0}", dsTitulo);
                    case AlocacaoDebitoOrigem.Processo:
                        return string.Format("Caso: {0}", dsTitulo);
                    // None, or any value not listed, returns an empty string even when dsTitulo is
                    // set.
                    default:
                        return string.Empty;
                }
            }
        }
    }


    /// <summary>
    /// Maps the same VSelecaoDeAlocacao view as its base and adds only the unfilled message slots
    /// below.
    /// </summary>
    [Serializable()]
    [DefaultTableName("VSelecaoDeAlocacao")]
    public class MADMSelecaoDeAlocacaoLancamento : MADMSelecaoDeAlocacao
    {

        /// <summary>
        /// Full client, contract and case messages, which must be set in code after loading because
        /// the data layer skips them.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MCliente mCliente { get; set; }
        [NoAutoDataLayerFill()]
        public MCLIContrato mContrato { get; set; }
        [NoAutoDataLayerFill()]
        public MProcessoBaseNumeroExterno mProcesso { get; set; }
    }

}
