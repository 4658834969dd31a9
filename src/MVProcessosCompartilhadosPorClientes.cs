/*
 * Maps rows of the VProcessosCompartilhadosPorClientes view, linking a client to a process along
 * with the process's area, responsible person and situation.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("VProcessosCompartilhadosPorClientes")]
    [Serializable]
    public class MVProcessosCompartilhadosPorClientes : Framework.IMessage
    {
        /// <summary>
        /// An auto-property, so it starts at 0, unlike the fields below that start at
        /// Int32.MinValue or None.
        /// </summary>
        public Int32 cdCliente
        {
            get;
            set;
        }

        public Int32 cdProcesso
        {
            get;
            set;
        }

        /// <summary>
        /// The backing fields are public, so writing them directly has the same effect as setting
        /// the property.
        /// </summary>
        public Int32 _cdArea = Int32.MinValue;
        public Int32 cdArea
        {
            get
            {
                return _cdArea;
            }
            set
            {
                _cdArea = value;
            }
        }

        public Int32 _cdResponsavel = Int32.MinValue;
        public Int32 cdResponsavel
        {
            get
            {
                return _cdResponsavel;
            }
            set
            {
                _cdResponsavel = value;
            }
        }

        public SituacaoDoProcesso _nrSituacao = SituacaoDoProcesso.None;
        public SituacaoDoProcesso nrSituacao
        {
            get
            {
                return _nrSituacao;
            }
            set
            {
                _nrSituacao = value;
            }
        }
    }
}
