/*
 * Groups a closing review with its client, contract and process codes and names, applicability,
 * review group, sequence and finished flag, read from VFATFechamentoRevisoresAgrupados. It
 * declares no primary key. Revisores holds an array of MFATFechamentoGrupoRevisaoRevisores that is
 * marked NoAutoDataLayerFill and stays null until a caller assigns it.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Revisao definida no fechamento
    /// </summary>
    [Serializable, DefaultTableName("VFATFechamentoRevisoresAgrupados")]
    public class MFATFechamentoRevisoresAgrupados : IMessage
    {
        #region Atributos
        private int _cdFechamentoGrupoRevisao = Int32.MinValue ;
        private int _cdFechamento = Int32.MinValue;
        private int _cdCliente = Int32.MinValue;
        /// <summary>
        /// Name fields start at string.Empty rather than null, so they can be read as strings
        /// without a null check before any value arrives.
        /// </summary>
        private string _dsCliente = string.Empty; 
        private int _cdContrato = Int32.MinValue;
        private string _dsContrato = string.Empty; 
        private int _cdProcesso = Int32.MinValue;
        private int _cdProcessoGrupo = Int32.MinValue;
        private string _dsProcesso = string.Empty;
        /// <summary>
        /// nrAplicabilidade starts at ContratoAplicabilidade.None until assigned.
        /// </summary>
        private ContratoAplicabilidade _nrAplicabilidade = ContratoAplicabilidade.None;
        /// <summary>
        /// cdGrupoRevisao is a decimal, unlike the int codes around it, and starts at
        /// Decimal.MinValue. Code moving it into an int needs an explicit conversion.
        /// </summary>
        private decimal _cdGrupoRevisao = Decimal.MinValue;
        private int _nrSequencia = Int32.MinValue;
        /// <summary>
        /// flFinalizado starts false, so a group reads as not finished until set.
        /// </summary>
        private bool _flFinalizado = default(bool);
        /// <summary>
        /// The reviewer array has no initialiser, so it is null, not empty, until set.
        /// </summary>
        private MFATFechamentoGrupoRevisaoRevisores[] _revisores; 
        #endregion
        
        public int cdFechamentoGrupoRevisao
        {
            get { return _cdFechamentoGrupoRevisao; }
            set { _cdFechamentoGrupoRevisao = value;}
        }
        
        public int cdFechamento
        {
            get { return _cdFechamento; }
            set { _cdFechamento = value;}
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value;}
        }

        public string dsCliente
        {
            get { return _dsCliente; }
            set { _dsCliente = value;}
        }

        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value;}
        }

        public string dsContrato
        {
            get { return _dsContrato; }
            set { _dsContrato = value;}
        }

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value;}
        }

        public string dsProcesso
        {
            get { return _dsProcesso; }
            set { _dsProcesso = value;}
        }

        public int cdProcessoGrupo
        {
            get { return _cdProcessoGrupo; }
            set { _cdProcessoGrupo = value;}
        }

        public ContratoAplicabilidade nrAplicabilidade
        {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }

        public decimal cdGrupoRevisao
        {
            get { return _cdGrupoRevisao; }
            set { _cdGrupoRevisao = value;}
        }

        public int nrSequencia
        {
            get { return _nrSequencia; }
            set { _nrSequencia = value;}
        }

        public bool flFinalizado
        {
            get { return _flFinalizado; }
            set { _flFinalizado = value;}
        }

        /// <summary>
        /// Carries NoAutoDataLayerFill, unlike the scalar properties. It returns the same array
        /// reference that was assigned, so changes to its elements are seen through this property.
        /// </summary>
        [NoAutoDataLayerFill]
        public MFATFechamentoGrupoRevisaoRevisores[] Revisores
        {
            get { return _revisores; }
            set { _revisores = value; }
        }
    }
}
