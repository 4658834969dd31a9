/*
 * Represents one row of VADMFuncionarioCategoriaDespesa, pairing an employee and an office with a
 * launch category and its parent category, grouping, situation and permission values. Integer
 * fields default to Int32.MinValue as an unset marker. Two check flags and the filhos array are
 * marked NoAutoDataLayerFill. Because filhos holds instances of this same class, rows can be
 * arranged in memory as a tree.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("VADMFuncionarioCategoriaDespesa")]
    public class MVADMFuncionarioCategoriaDespesa : IMessage
    {
        private Int32 _cdFuncionario = Int32.MinValue;
        public Int32 cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        private Int32 _cdEscritorio = Int32.MinValue;
        public Int32 cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        private Int32 _cdCategoriaLancamento = Int32.MinValue;
        public Int32 cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        /// <summary>
        /// The parent category key stays Int32.MinValue when never assigned, which differs from a
        /// parent key of 0.
        /// </summary>
        private Int32 _cdCategoriaLancamentoPai = Int32.MinValue;
        public Int32 cdCategoriaLancamentoPai
        {
            get { return _cdCategoriaLancamentoPai; }
            set { _cdCategoriaLancamentoPai = value; }
        }

        private Int32 _nrGrupoCategoria = Int32.MinValue;
        public Int32 nrGrupoCategoria
        {
            get { return _nrGrupoCategoria; }
            set { _nrGrupoCategoria = value; }
        }

        private string _dsCategoria;
        public string dsCategoria
        {
            get { return _dsCategoria; }
            set { _dsCategoria = value; }
        }

        /// <summary>
        /// Three description variants sit side by side, and this class derives none of them from
        /// another.
        /// </summary>
        private string _dsCategoriaIsolada;
        public string dsCategoriaIsolada
        {
            get { return _dsCategoriaIsolada; }
            set { _dsCategoriaIsolada = value; }
        }

        private string _dsCategoriaAgrupada;
        public string dsCategoriaAgrupada
        {
            get { return _dsCategoriaAgrupada; }
            set { _dsCategoriaAgrupada = value; }
        }

        private Int32 _nrSituacao = Int32.MinValue;
        public Int32 nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        private Int32 _nrTipoPermissao = Int32.MinValue;
        public Int32 nrTipoPermissao
        {
            get { return _nrTipoPermissao; }
            set { _nrTipoPermissao = value; }
        }

        private Int32 _nrRegra = Int32.MinValue;
        public Int32 nrRegra
        {
            get { return _nrRegra; }
            set { _nrRegra = value; }
        }

        /// <summary>
        /// Stored as Int32 with the MinValue default, not as bool like inKmRodado. It can therefore
        /// read as MinValue, 0 or any other integer, not just true or false.
        /// </summary>
        private Int32 _inPermitido = Int32.MinValue;
        public Int32 inPermitido
        {
            get { return _inPermitido; }
            set { _inPermitido = value; }
        }

        private bool _inKmRodado;
        public bool inKmRodado
        {
            get { return _inKmRodado; }
            set { _inKmRodado = value; }
        }

        /// <summary>
        /// Both check flags are auto-properties marked NoAutoDataLayerFill, and both start false.
        /// </summary>
        [NoAutoDataLayerFill]
        public bool inCheckedTodos
        {
            get;
            set;
        }

        [NoAutoDataLayerFill]
        public bool inChecked
        {
            get;
            set;
        }

        /// <summary>
        /// Null until assigned, so code walking the children must handle null as well as an empty
        /// array.
        /// </summary>
        private MVADMFuncionarioCategoriaDespesa[] _filhos;
        [NoAutoDataLayerFill]
        public MVADMFuncionarioCategoriaDespesa[] filhos
        {
            get { return _filhos; }
            set { _filhos = value; }
        }
    }
}
