/*
 * Defines the two lower levels under MResultadoBuscaDeProcessosDadosCliente.dadosProcesso. Each
 * MResultadoBuscaDeProcessosDadosProcesso carries an id, a number, classificacao, conteudo text
 * and an anexos array of MResultadoBuscaDeProcessosDadosAnexo. Neither class declares a table name
 * or key, and every string and array starts null.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes; 

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// This class is marked Serializable, like most messages here.
    /// </summary>
    [Serializable]
    public class MResultadoBuscaDeProcessosDadosProcesso : IMessage
    {
        #region ATRIBUTOS

        /// <summary>
        /// Int32.MinValue until set, and not marked as a key.
        /// </summary>
        private Int32 _idProcesso = Int32.MinValue;

        private string _numeroDoProcesso = null;

        private string _AssuntoDaPasta = null;

        /// <summary>
        /// Same ClasseProcesso type that MRitoClasseProcessoRito uses as part of its key; starts at
        /// None.
        /// </summary>
        private ClasseProcesso _classificacao = ClasseProcesso.None;

        private string _conteudo = null;

        /// <summary>
        /// Null until assigned, not an empty array. Marked NoAutoDataLayerFill, like dadosProcesso
        /// one level up.
        /// </summary>
        private MResultadoBuscaDeProcessosDadosAnexo[] _anexos = null;
        
        #endregion

        #region PROPRIEDADES
        
        /// <summary>
        /// idProcesso
        /// </summary>
        public Int32 idProcesso { get { return _idProcesso; } set { _idProcesso = value; } }
        
        /// <summary>
        /// numeroDoProcesso
        /// </summary>
        public string numeroDoProcesso { get { return _numeroDoProcesso; } set { _numeroDoProcesso = value; } }

        /// <summary>
        /// AssuntoDaPasta
        /// </summary>
        public string AssuntoDaPasta { get { return _AssuntoDaPasta; } set { _AssuntoDaPasta = value; } }
        
        /// <summary>
        /// classificacao
        /// </summary>
        public ClasseProcesso classificacao { get { return _classificacao; } set { _classificacao = value; } }
        
        /// <summary>
        /// conteudo
        /// </summary>
        public string conteudo { get { return _conteudo; } set { _conteudo = value; } }
        
        /// <summary>
        /// anexos
        /// </summary>
        [NoAutoDataLayerFill]
        public MResultadoBuscaDeProcessosDadosAnexo[] anexos { get { return _anexos; } set { _anexos = value; } }

        #endregion
    }

    /// <summary>
    /// MResultadoBuscaDeProcessosDadosAnexo is the leaf of the tree, with three strings per entry,
    /// all null until set. It has no id linking it back to its process, so it is tied to one only
    /// by sitting in that process's anexos array.
    /// </summary>
    [Serializable]
    public class MResultadoBuscaDeProcessosDadosAnexo : IMessage
    {
        #region ATRIBUTOS
        
        private string _NomeAnexo = null;

        private string _item = null;

        private string _conteudo = null;
        #endregion

        #region PROPRIEDADES
        
        /// <summary>
        /// NomeAnexo
        /// </summary>
        public string NomeAnexo { get { return _NomeAnexo; } set { _NomeAnexo = value; } }
        
        /// <summary>
        /// item
        /// </summary>
        public string item { get { return _item; } set { _item = value; } }
        
        /// <summary>
        /// conteudo
        /// </summary>
        public string conteudo { get { return _conteudo; } set { _conteudo = value; } }

        #endregion
    }
}
