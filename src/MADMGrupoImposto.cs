/*
 * Data message for one tax group row of table TADMGrupoImposto, mapped by the auto data layer
 * through its attributes. Integer codes start at int.MinValue, which these messages use as the
 * value for "not set". The group also carries an array of MImpostoRetidoNaFonte, and
 * nrAplicabilidadeText builds display text from the applicability enum.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TADMGrupoImposto")]
    public class MADMGrupoImposto : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// int.MinValue until the database assigns the key, as the Identity attribute marks it as
        /// generated there.
        /// </summary>
        private int _cdGrupoImposto = int.MinValue;
        [PrimaryKey, Identity]
        public int cdGrupoImposto { get { return _cdGrupoImposto; } set { _cdGrupoImposto = value; } }

        private int _cdEscritorio = int.MinValue;
        public int cdEscritorio { get { return _cdEscritorio; } set { _cdEscritorio = value; } }

        /// <summary>
        /// Backing store for the public impostos property declared a few lines below.
        /// </summary>
        private MImpostoRetidoNaFonte[] _impostos { get; set; }
        private string _dsGrupoImposto;
        public string dsGrupoImposto { get { return _dsGrupoImposto; } set { _dsGrupoImposto = value; } }

        public MImpostoRetidoNaFonte[] impostos { get { return this._impostos; } set { this._impostos = value; } }

        private AplicabilidadeParaGrupos _nrAplicabilidade = AplicabilidadeParaGrupos.None;
        public AplicabilidadeParaGrupos nrAplicabilidade { get { return _nrAplicabilidade; } set { _nrAplicabilidade = value; } }

        private string _dsObservacao;
        public string dsObservacao { get { return _dsObservacao; } set { _dsObservacao = value; } }

        [NoAutoDataLayerFill]
        public string nrAplicabilidadeText
        {
            get
            {
                // Passes the member name, not the number, to Translate, so the text follows the
                // enum's names; the None start value is translated like any other member.
                return BindListObject.Translate(typeof(AplicabilidadeParaGrupos), this._nrAplicabilidade.ToString());
            }
        }
    }
}
