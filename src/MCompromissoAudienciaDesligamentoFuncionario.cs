/*
 * Maps TCompromissoAudiencia with a narrower set of columns than MCompromissoAudienciaBase, and
 * adds four properties flagged NoAutoDataLayerFill that hold a code and a name for a new executor
 * and a new delegator. The other properties are plain columns whose numbers and date default to
 * Int32.MinValue and DateTime.MinValue.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TCompromissoAudiencia")]
    [Serializable]
    public class MCompromissoAudienciaDesligamentoFuncionario : IMessage
    {
        #region Construtores
       
        public MCompromissoAudienciaDesligamentoFuncionario()
        {
           
        }
        #endregion

        #region Mensagem

        private int _cdCompromissoAudiencia = Int32.MinValue;

        [PrimaryKey]
        [Identity]
        public int cdCompromissoAudiencia
        {
            get { return _cdCompromissoAudiencia; }
            set { _cdCompromissoAudiencia = value; }
        }

        private int _cdProcesso = Int32.MinValue;

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        private DateTime _dtAtividade = DateTime.MinValue;

        public DateTime dtAtividade
        {
            get { return _dtAtividade; }
            set { _dtAtividade = value; }
        }

        private string _dsAssunto;

        public string dsAssunto
        {
            get { return _dsAssunto; }
            set { _dsAssunto = value; }
        }

        /// <summary>
        /// Separate from cdResponsavelRealizacao further down; the two are distinct columns and can
        /// hold different codes.
        /// </summary>
        private int _cdResponsavel = Int32.MinValue;

        public int cdResponsavel
        {
            get { return _cdResponsavel; }
            set { _cdResponsavel = value; }
        }

        /// <summary>
        /// Like the other three NoAutoDataLayerFill properties, it starts at its default
        /// (Int32.MinValue here, null for the names) and holds whatever a caller stores in it;
        /// dsNomeNovoExecutor carries the matching name.
        /// </summary>
        private int _cdNovoExecutor = Int32.MinValue;

        [NoAutoDataLayerFill]
        public int cdNovoExecutor
        {
            get { return _cdNovoExecutor; }
            set { _cdNovoExecutor = value; }
        }

        private string _dsNomeNovoExecutor;

        [NoAutoDataLayerFill]
        public string dsNomeNovoExecutor
        {
            get { return _dsNomeNovoExecutor; }
            set { _dsNomeNovoExecutor = value; }
        }

        private int _cdResponsavelRealizacao = Int32.MinValue;

        
        public int cdResponsavelRealizacao
        {
            get { return _cdResponsavelRealizacao; }
            set { _cdResponsavelRealizacao = value; }
        }

        
        /// <summary>
        /// Code half of the new-delegator pair, with dsNovoDelegante as the name half; the two are
        /// set independently, so nothing in this class keeps them consistent.
        /// </summary>
        private int _cdNovoDelegante = Int32.MinValue;

        [NoAutoDataLayerFill]
        public int cdNovoDelegante
        {
            get { return _cdNovoDelegante; }
            set { _cdNovoDelegante = value; }
        }

        private string _dsNovoDelegante;

        [NoAutoDataLayerFill]
        public string dsNovoDelegante
        {
            get { return _dsNovoDelegante; }
            set { _dsNovoDelegante = value; }
        } 

        #endregion
        
    }
}
