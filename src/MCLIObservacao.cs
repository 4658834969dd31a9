/*
 * Holds one row of TCLIObservacao, a message with title, text, summary, active flag and
 * cdEscritorio, along with an array of MCLIObservacaoAplicabilidade rows that carry this
 * cdObservacao. The array is marked NoAutoDataLayerFill and starts null, so code that needs it
 * must assign it separately.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TCLIObservacao")]
    [Serializable()]
    public class MCLIObservacao : IMessage
    {
        private int _cdObservacao = Int32.MinValue;
        private int _cdEscritorio = Int32.MinValue;
        private string _dsTitulo;
        private string _dsMensagem;
        private string _dsResumo;
        /// <summary>
        /// Starts false, so a new observation reads as inactive until set.
        /// </summary>
        private bool _inAtivo;

        private MCLIObservacaoAplicabilidade[] _observacoesAplicabilidade;

        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdObservacao
        {
            get { return _cdObservacao; }
            set { _cdObservacao = value; }
        }

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public string dsTitulo
        {
            get { return _dsTitulo; }
            set { _dsTitulo = value; }
        }

        public string dsMensagem
        {
            get { return _dsMensagem; }
            set { _dsMensagem = value; }
        }

        public string dsResumo
        {
            get { return _dsResumo; }
            set { _dsResumo = value; }
        }

        public bool inAtivo
        {
            get { return _inAtivo; }
            set { _inAtivo = value; }
        }

        /// <summary>
        /// Not a column of TCLIObservacao; each element carries its own cdObservacao pointing back
        /// to this row.
        /// </summary>
        [NoAutoDataLayerFill]
        public MCLIObservacaoAplicabilidade[] observacoesAplicabilidade
        {
            get { return _observacoesAplicabilidade; }
            set { _observacoesAplicabilidade = value; }
        }        
    }
}
