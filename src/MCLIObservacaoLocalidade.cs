/*
 * Holds one row of TCLIObservacaoLocalidade, tying a cdObservacaoRegistro to one
 * ObservacaoLocalidade value.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TCLIObservacaoLocalidade")]
    [Serializable()]
    public class MCLIObservacaoLocalidade : IMessage
    {
        private int _cdObservacaoLocalidade = Int32.MinValue;
        private int _cdObservacaoRegistro = Int32.MinValue;
        /// <summary>
        /// Starts at ObservacaoLocalidade.None, so an instance whose nrLocalidade was never set
        /// holds None rather than a real place.
        /// </summary>
        private ObservacaoLocalidade _nrLocalidade = ObservacaoLocalidade.None;

        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdObservacaoLocalidade
        {
            get { return _cdObservacaoLocalidade; }
            set { _cdObservacaoLocalidade = value; }
        }

        public int cdObservacaoRegistro
        {
            get { return _cdObservacaoRegistro; }
            set { _cdObservacaoRegistro = value; }
        }

        public ObservacaoLocalidade nrLocalidade
        {
            get { return _nrLocalidade; }
            set { _nrLocalidade = value; }
        }
    }
}
