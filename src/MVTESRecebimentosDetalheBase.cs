/*
 * Maps one row of the VTESRecebimentosDetalhe view with plain get/set properties. These cover a
 * credit code, a type number with its text, a key number, the payer code and name, an amount,
 * competence and update dates, history text and an employee code. No property derives or checks a
 * value. The cdPagador, dsNome, nrTipo and dsTipo fields share names with those in
 * MADTRetornaAdiantamentos.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

using DataTable = System.Data.DataTable;

namespace TORMETO.LawOffice.Messages
{
    #region Classes Bases

    [Serializable]
    [DefaultTableName("VTESRecebimentosDetalhe")]
    public class MVTESRecebimentosDetalheBase : IMessage
    {
        #region Atributos

        /// <summary>
        /// Numeric fields start at Int32.MinValue or Decimal.MinValue, so an unassigned value
        /// differs from 0. Strings stay null until set.
        /// </summary>
        private int _cdCredito = Int32.MinValue;
        private int _nrTipo = Int32.MinValue;
        private string _dsTipo;
        private int _nrChave = Int32.MinValue;
        private int _cdPagador = Int32.MinValue;
        private string _dsNome;
        private decimal _vlLancamento = Decimal.MinValue;
        private DateTime _dtCompetencia = DateTime.MinValue;
        private string _dsHistorico;
        private DateTime _dtAtualizacao = DateTime.MinValue;
        private int _cdFuncionario = Int32.MinValue;
        #endregion

        #region Propriedades

        public int cdCredito
        {
            get { return _cdCredito; }
            set { _cdCredito = value; }
        }

        /// <summary>
        /// nrTipo and dsTipo are stored independently, and nothing here keeps the text in step with
        /// the number.
        /// </summary>
        public int nrTipo
        {
            get { return _nrTipo; }
            set { _nrTipo = value; }
        }

        public string dsTipo
        {
            get { return _dsTipo; }
            set { _dsTipo = value; }
        }

        public int nrChave
        {
            get { return _nrChave; }
            set { _nrChave = value; }
        }

        public int cdPagador
        {
            get { return _cdPagador; }
            set { _cdPagador = value; }
        }

        public decimal vlLancamento
        {
            get { return _vlLancamento; }
            set { _vlLancamento = value; }
        }

        public DateTime dtCompetencia
        {
            get { return _dtCompetencia; }
            set { _dtCompetencia = value; }
        }

        /// <summary>
        /// dtAtualizacao and dtCompetencia are separate dates that hold DateTime.MinValue, their
        /// default, until set.
        /// </summary>
        public DateTime dtAtualizacao
        {
            get { return _dtAtualizacao; }
            set { _dtAtualizacao = value; }
        }

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        public string dsHistorico
        {
            get { return _dsHistorico; }
            set { _dsHistorico = value; }
        }

        #endregion

    }

    #endregion Classes Bases
}
