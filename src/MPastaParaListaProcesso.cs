/*
 * A narrower view of the TPasta row, with key, number, client and subject but no office key. It
 * pairs a folder with its simple processes and with MDadosProcessoEncontrado entries. It follows
 * the same custom-label contract as MPasta: Formata stores the customization's result, and
 * NumeroAssuntoDaPasta prefers that result over the default label.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.LawOffice.Messages.Integracao;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TPasta")]
    public class MPastaParaListaProcesso : IMessage, IPastaCustomizada
    {
        private int _cdPasta = int.MinValue;
        private int _nrPasta = int.MinValue;
        private int _cdCliente = int.MinValue;
        private string _dsAssunto;

        [PrimaryKey, Identity]
        public int cdPasta
        {
            get { return _cdPasta; }
            set { _cdPasta = value; }
        }

        public int nrPasta
        {
            get { return _nrPasta; }
            set { _nrPasta = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public string dsAssunto
        {
            get { return _dsAssunto; }
            set { _dsAssunto = value; }
        }

        #region Extra

        [NoAutoDataLayerFill]
        public MProcessoSimples[] ProcessosSimples
        {
            get { return _ProcessoSimples; }
            set { _ProcessoSimples = value; }
        }

        [NoAutoDataLayerFill]
        public string NumeroAssuntoDaPasta
        {
            get
            {
                // Same rule as the full folder type: any non-null custom identification wins;
                // otherwise nrPasta 7 with subject X gives "00007 X".
                if (dsPastaIdentificacaoCustomizada != null)
                    return dsPastaIdentificacaoCustomizada;

                return string.Format("{0:00000} {1}", _nrPasta, _dsAssunto);
            }
        }

        private MProcessoSimples[] _ProcessoSimples;

        /// <summary>
        /// Holds whatever the caller assigns; the class itself never reads or fills it.
        /// </summary>
        [NoAutoDataLayerFill]
        public MDadosProcessoEncontrado[] OndeFoiEncontrado
        {
            get { return _OndeFoiEncontrado; }
            set { _OndeFoiEncontrado = value; }
        }

        private MDadosProcessoEncontrado[] _OndeFoiEncontrado;

        private string _dsPastaIdentificacaoCustomizada;

        [NoAutoDataLayerFill]
        public string dsPastaIdentificacaoCustomizada
        {
            get { return _dsPastaIdentificacaoCustomizada; }
            set { _dsPastaIdentificacaoCustomizada = value; }
        }

        public void Formata(MIntegracaoCustomizacaoNrProcesso customizacao)
        {
            // Hands this object, not an MPasta, to FormataNumeroPasta along with the number and
            // subject.
            this.dsPastaIdentificacaoCustomizada = customizacao.FormataNumeroPasta(this._nrPasta, this._dsAssunto, this);
        }
        #endregion
    }
}
