/*
 * Serializable message for one row of table TADMFuncionarioCategoriaDespesa: an identity key, the
 * cdFuncionario and cdCategoriaLancamento codes it pairs, a group-rule flag and a display text.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TADMFuncionarioCategoriaDespesa")]
    public class MADMFuncionarioCategoriaDespesa : TORMETO.Framework.IMessage
    {
        [PrimaryKey]
        [Identity]
        public int cdFuncionarioCategoriaDespesa { get { return _cdFuncionarioCategoriaDespesa; } set { _cdFuncionarioCategoriaDespesa = value; } }
        /// <summary>
        /// Starts at int.MinValue, so a fresh instance reads int.MinValue here rather than 0 until
        /// a key is assigned.
        /// </summary>
        private int _cdFuncionarioCategoriaDespesa = int.MinValue;

        public int cdFuncionario { get { return _cdFuncionario; } set { _cdFuncionario = value; } }
        private int _cdFuncionario = int.MinValue;

        public int cdCategoriaLancamento { get { return _cdCategoriaLancamento; } set { _cdCategoriaLancamento = value; } }
        private int _cdCategoriaLancamento = int.MinValue;

        public bool inRegraGrupo { get { return _inRegraGrupo; } set { _inRegraGrupo = value; } }
        private bool _inRegraGrupo = false;

        /// <summary>
        /// Marked NoAutoDataLayerFill, so this text stays null unless other code assigns it.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsCategoriaAgrupada { get { return _dsCategoriaAgrupada; } set { _dsCategoriaAgrupada = value; } }
        private string _dsCategoriaAgrupada = null;
    }
}
