/*
 * Holds what SAP returned for one installment: its id plus six strings with the DsRetornoDoSAP
 * prefix. Each property wraps one private field, and each setter writes only when the new value
 * differs from the current one. The members match MFATFaturamentoReturnSAP except for the name of
 * the id.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Message Class for TFATFaturamentoParcelas
    /// </summary>
    [Serializable]
    public class MFATFaturamentoParcelasCDParcela : IMessage
    {
        /// <summary>
        /// The id starts at Int32.MinValue to mark it as unset.
        /// </summary>
        private int cdFaturamentoParcela = Int32.MinValue;
        /// <summary>
        /// The strings start as String.Empty rather than null, so reading them needs no null check
        /// until a caller assigns null.
        /// </summary>
        private string dsRetornoDoSAPDocumento = String.Empty;
        private string dsRetornoDoSAPDocumentoNovo = String.Empty;
        private string dsRetornoDoSAPEmpresa = String.Empty;
        private string dsRetornoDoSAPExercicio = String.Empty;
        private string dsRetornoDoSAPMensagem = String.Empty;
        private string dsRetornoDoSAPTipoErro = String.Empty;

        public int CdFaturamentoParcela
        {
            get { return cdFaturamentoParcela; }
            set
            {
                // An equal value returns early; the setter does nothing else, so the outcome
                // matches a plain assignment.
                if (cdFaturamentoParcela == value)
                    return;

                cdFaturamentoParcela = value;
            }
        }

        public string DsRetornoDoSAPDocumento
        {
            get { return dsRetornoDoSAPDocumento; }
            set
            {
                // String == compares by value, so assigning an equal but separate string instance
                // changes nothing.
                if (dsRetornoDoSAPDocumento == value)
                    return;

                dsRetornoDoSAPDocumento = value;
            }
        }

        public string DsRetornoDoSAPDocumentoNovo
        {
            get { return dsRetornoDoSAPDocumentoNovo; }
            set
            {
                if (dsRetornoDoSAPDocumentoNovo == value)
                    return;

                dsRetornoDoSAPDocumentoNovo = value;
            }
        }

        public string DsRetornoDoSAPEmpresa
        {
            get { return dsRetornoDoSAPEmpresa; }
            set
            {
                if (dsRetornoDoSAPEmpresa == value)
                    return;

                dsRetornoDoSAPEmpresa = value;
            }
        }

        public string DsRetornoDoSAPExercicio
        {
            get { return dsRetornoDoSAPExercicio; }
            set
            {
                if (dsRetornoDoSAPExercicio == value)
                    return;

                dsRetornoDoSAPExercicio = value;
            }
        }

        public string DsRetornoDoSAPMensagem
        {
            get { return dsRetornoDoSAPMensagem; }
            set
            {
                if (dsRetornoDoSAPMensagem == value)
                    return;

                dsRetornoDoSAPMensagem = value;
            }
        }

        public string DsRetornoDoSAPTipoErro
        {
            get { return dsRetornoDoSAPTipoErro; }
            set
            {
                // Assigning null replaces the empty default and is kept, after which readers must
                // handle null.
                if (dsRetornoDoSAPTipoErro == value)
                    return;

                dsRetornoDoSAPTipoErro = value;
            }
        }
    }
}
