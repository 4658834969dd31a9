/*
 * Carries SAP's reply for one record: an id and six strings with the DsRetornoDoSAP prefix. Each
 * property wraps one private field, and each setter writes only when the new value differs. The
 * members mirror MFATFaturamentoParcelasCDParcela apart from the id, which is named
 * CdFaturamentoReturnSAP.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
	/// <summary>
    /// Message Class for TFATFaturamentoReturnSAP
	/// </summary>
	[Serializable]
    public class MFATFaturamentoReturnSAP : IMessage
    {
        /// <summary>
        /// Int32.MinValue marks the id as unset.
        /// </summary>
        private int cdFaturamentoReturnSAP = Int32.MinValue;
        /// <summary>
        /// The defaults are empty strings, not null, so new instances can be read and concatenated
        /// without null checks.
        /// </summary>
        private string dsRetornoDoSAPDocumento = String.Empty;
        private string dsRetornoDoSAPDocumentoNovo = String.Empty;
        private string dsRetornoDoSAPEmpresa = String.Empty;
        private string dsRetornoDoSAPExercicio = String.Empty;
        private string dsRetornoDoSAPMensagem = String.Empty;
        private string dsRetornoDoSAPTipoErro = String.Empty;

        public int CdFaturamentoReturnSAP
        {
            get { return cdFaturamentoReturnSAP; }
            set
            {
                // Returns early on an equal id; the setter does no other work, so it behaves like
                // a plain assignment.
                if (cdFaturamentoReturnSAP == value)
                    return;

                cdFaturamentoReturnSAP = value;
            }
        }

        public string DsRetornoDoSAPDocumento
        {
            get { return dsRetornoDoSAPDocumento; }
            set
            {
                // The comparison is by string content, so an equal string from another source
                // leaves the field untouched.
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
                // A null assignment replaces the String.Empty default and is kept, so readers
                // after that must expect null.
                if (dsRetornoDoSAPTipoErro == value)
                    return;

                dsRetornoDoSAPTipoErro = value;
            }
        }
    }
}
