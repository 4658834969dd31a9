/*
 * Serializable BI filter for billing invoices, with nullable ids, invoice number, competence
 * range, status enums and date ranges. The XmlInclude lets XmlSerializer write and read the
 * receivables subclass wherever this type is declared.
 */
using System;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(MBIContasAReceberRecebimentosFiltro))]
    public class MBIFaturamentoNotaFiltro : TORMETO.Framework.IMessage
    {
        public Int32? cdFaturamentoNota { get; set; }

        public Int32? cdPagador { get; set; }

        public Int32? cdCliente { get; set; }

        public Int32? cdContrato { get; set; }

        public Int32? cdEmpresa { get; set; }

        public Int32? cdGrupoEmpresa { get; set; }

        public Int32? cdProcesso { get; set; }
        
        public Int32? nrNota { get; set; }

        public Int32? nrCompetenciaInicial { get; set; }

        public Int32? nrCompetenciaFinal { get; set; }

        /// <summary>
        /// These enums are nullable, so status, applicability and nationality can each be left
        /// without a value.
        /// </summary>
        public eFATFaturamentoNotaSituacao? nrSituacao { get; set; }

        public eFATFechamentoAplicabilidade? nrAplicabilidade { get; set; }

        public eFATFaturamentoNacionalidade? nrNacionalidade { get; set; }

        public DateTime? dtFaturamentoInicial { get; set; }

        public DateTime? dtFaturamentoFinal { get; set; }

        public DateTime? dtEmissaoInicial { get; set; }

        public DateTime? dtEmissaoFinal { get; set; }

        public bool inRetornaSchemaPadrao { get; set; }
    }
}
