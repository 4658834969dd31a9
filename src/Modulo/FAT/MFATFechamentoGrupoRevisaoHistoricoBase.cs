/*
 * Maps one row of TFATFechamentoGrupoRevisaoHistorico, which records a phase change for a revisao
 * group. Each row holds which group changed, when, which eFATFechamentoGrupoRevisaoFase it left
 * and entered, and an employee code, under its own identity key. Rows that share
 * cdFechamentoGrupoRevisao belong to the same group.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Tabela no banco de dados: TFATFechamentoGrupoRevisaoHistorico
    /// </summary>
    [Serializable]
    [DefaultTableName("TFATFechamentoGrupoRevisaoHistorico")]
    public class MFATFechamentoGrupoRevisaoHistoricoBase : TORMETO.Framework.IMessage
    {
        [PrimaryKey]
        [Identity]
        public int cdFechamentoGrupoRevisaoHistorico
        {
            get
            {
                return _cdFechamentoGrupoRevisaoHistorico;
            }

            set
            {
                _cdFechamentoGrupoRevisaoHistorico = value;
            }
        }

        /// <summary>
        /// The same group code that MFATFaturamentoExcluirNota carries as cdFechamentoGrupoRevisao.
        /// </summary>
        public int cdFechamentoGrupoRevisao
        {
            get
            {
                return _cdFechamentoGrupoRevisao;
            }

            set
            {
                _cdFechamentoGrupoRevisao = value;
            }
        }

        public DateTime dtMovimento
        {
            get
            {
                return _dtMovimento;
            }

            set
            {
                _dtMovimento = value;
            }
        }

        /// <summary>
        /// nrFaseAnterior and nrFaseNova hold the phase before and after the change. Both start as
        /// None until assigned.
        /// </summary>
        public eFATFechamentoGrupoRevisaoFase nrFaseAnterior
        {
            get
            {
                return _nrFaseAnterior;
            }

            set
            {
                _nrFaseAnterior = value;
            }
        }

        public eFATFechamentoGrupoRevisaoFase nrFaseNova
        {
            get
            {
                return _nrFaseNova;
            }

            set
            {
                _nrFaseNova = value;
            }
        }

        public int cdFuncionario
        {
            get
            {
                return _cdFuncionario;
            }

            set
            {
                _cdFuncionario = value;
            }
        }

        /// <summary>
        /// The ints and the date start at MinValue markers and the two phases at None, so unset
        /// fields stay distinct from real zero codes.
        /// </summary>
        private int _cdFechamentoGrupoRevisaoHistorico = int.MinValue;
        private int _cdFechamentoGrupoRevisao = int.MinValue;
        private DateTime _dtMovimento = DateTime.MinValue;
        private eFATFechamentoGrupoRevisaoFase _nrFaseAnterior = eFATFechamentoGrupoRevisaoFase.None;
        private eFATFechamentoGrupoRevisaoFase _nrFaseNova = eFATFechamentoGrupoRevisaoFase.None;
        private int _cdFuncionario = int.MinValue;
    }
}
