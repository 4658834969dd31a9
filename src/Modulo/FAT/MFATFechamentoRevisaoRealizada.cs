/*
 * Records one review done within a closing review group, mapped to TFATFechamentoRevisaoRealizada,
 * with the reviewer, sequence, date and note. The reviewer's name comes from dsNome on
 * MFuncionarioSimplesBase through a left join on cdFuncionario. dsSequencia formats the sequence
 * number as an ordinal.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Revisões realizadas
    /// </summary>
    [Serializable, DefaultTableName("TFATFechamentoRevisaoRealizada")]
    [Join(typeof(MFATFechamentoRevisaoRealizada), "cdFuncionario", JoinType.LeftJoin, typeof(MFuncionarioSimplesBase), "cdFuncionario")]
    public class MFATFechamentoRevisaoRealizada : IMessage
    {
        #region Atributos
        private int _cdFechamentoRevisaoRealizada = Int32.MinValue;
        private int _cdFechamentoGrupoRevisao = Int32.MinValue;
        private int _cdFuncionario = Int32.MinValue;
        private int _nrSequencia = Int32.MinValue;
        private DateTime _dtRevisao = DateTime.MinValue;
        private string _dsObservacao;
        #endregion

        [PrimaryKey, Identity]
        public int cdFechamentoRevisaoRealizada
        {
            get { return _cdFechamentoRevisaoRealizada; }
            set { _cdFechamentoRevisaoRealizada = value; }
        }

        public int cdFechamentoGrupoRevisao
        {
            get { return _cdFechamentoGrupoRevisao; }
            set { _cdFechamentoGrupoRevisao = value; }
        }

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        /// <summary>
        /// Filled through the class-level Join, whose target type this DataReference names.
        /// </summary>
        [DataReference(typeof(MFuncionarioSimplesBase), "dsNome")]
        public string dsNomeFuncionarioRevisor { get; set; }

        public int nrSequencia
        {
            get { return _nrSequencia; }
            set { _nrSequencia = value; }
        }

        /// <summary>
        /// Built on each read from nrSequencia plus the ordinal sign: 3 gives "3º", and an unset
        /// sequence gives "-2147483648º".
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsSequencia
        {
            get { return nrSequencia.ToString() + "º"; }
        }

        public DateTime dtRevisao
        {
            get { return _dtRevisao; }
            set { _dtRevisao = value; }
        }

        public string dsObservacao
        {
            get { return _dsObservacao; }
            set { _dsObservacao = value; }
        }
    }
}
