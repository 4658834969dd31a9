using System;
using TORMETO.Framework;


namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Classe que contém informações de filtro para um objeto da classe de negócio MCLIContrato
    /// </summary>
    /// <remarks>
    /// CRIADA POIS ALGUNS DOS TILTROS SÃO FEITOS COM MCLIContra E COMO O OPERADOR DE COMPARAÇÃO É DIFERENTE
    /// INVALIDAVA O USO DO MESMO NO FILTRO
    /// </remarks>
    [Serializable]
    public class MCLIContratoFiltro : TORMETO.Framework.IMessage
    {
        private ContratoSituacao[] _nrSituacaoContrato;
        /// <summary>
        /// Holds several allowed statuses for one query. A single MCLIContrato field could only
        /// express one value with equality.
        /// </summary>
        public ContratoSituacao[] nrSituacaoContrato
        {
            get { return this._nrSituacaoContrato; }
            set { this._nrSituacaoContrato = value; }
        }
    }
}
