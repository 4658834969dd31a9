using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Mensagem otimizda para Listagem de Processos(Informação de Area)
    /// </summary>
    [Serializable, DefaultTableName("TArea")]    
    [XmlInclude(typeof(MAreaParaListaProcessoAux))]    
    [Join(typeof(MAreaParaListaProcesso), "cdArea", JoinType.LeftJoin, typeof(MProcesso), "cdArea")]
    public class MAreaParaListaProcesso : IMessage
    {
        private string _dsNome;
        /// <summary>
        /// Nome da Área
        /// </summary>
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        private SituacaoDaArea _nrSituacao = SituacaoDaArea.None;
        /// <summary>
        /// Situação da Área
        /// </summary>
        public SituacaoDaArea nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }
        
        private int _cdArea = Constantes.IntMinValue;
        /// <summary>
        /// Código da área
        /// </summary>
        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }
        
        private int _cdProcesso = Constantes.IntMinValue;
        /// <summary>
        /// Código do processo
        /// </summary>
        [XmlIgnore]
        [DataReference(typeof(MProcesso))]
        public virtual int cdProcesso
        {
            get { return _cdProcesso; }
            set {_cdProcesso = value;}
        }

        private MClienteParaListaProcesso[] _Clientes;
        /// <summary>
        /// Nome dos cliente
        /// </summary>
        [NoAutoDataLayerFill]
        public MClienteParaListaProcesso[] Clientes
        {
            get { return _Clientes; }
            set { _Clientes = value; }
        }
    }

    /// <summary>
    /// Mensagem otimizda para Listagem de Processos(Informação de Area)
    /// </summary>
    [Serializable]
    public class MAreaParaListaProcessoAux : MAreaParaListaProcesso
    {
        /// <see cref="MAreaParaListaProcesso.cdProcesso"/>
        [NoAutoDataLayerFill]
        [XmlIgnore]
        public override int cdProcesso
        {
            get { return base.cdProcesso; }
            set { base.cdProcesso = value; }
        }
    }
}
