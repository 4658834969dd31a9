/*
 * One subgroup of a result: a title, a group name, columns, rows and further subgroups of the same
 * type, so subgroups nest to any depth. QtdeColumns counts the visible columns once and caches the
 * count, and ExtraiPorFK sorts the rows into buckets by FK.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Collections;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    #region MSubGrupoResultadoRelGenerico
    public class MSubGrupoResultadoRelGenerico : IMessage
    {
        #region Declarações
        private String _titulo;
        private MColunaResultadoRelGenerico[] _colunas;
        private MLinhaResultadoRelGenerico[] _linhas;
        private String _nomeGrupo;
        private MSubGrupoResultadoRelGenerico[] _subGrupos;
        /// <summary>
        /// Int32.MinValue means the visible column count has not been worked out yet.
        /// </summary>
        private int _qtdeCols = Int32.MinValue;
        private bool _inRepetirDadosPrincipaisParaSubGrupo;
        #endregion

        #region Propriedades
        [NoAutoDataLayerFill]
        public String Titulo
        {
            get { return _titulo; }
            set { _titulo = value; }
        }
        [NoAutoDataLayerFill]
        public String NomeGrupo
        {
            get { return _nomeGrupo; }
            set { _nomeGrupo = value; }
        }
        [NoAutoDataLayerFill]
        public MColunaResultadoRelGenerico[] Colunas
        {
            get { return _colunas; }
            set { _colunas = value; }
        }
        [NoAutoDataLayerFill]
        public MSubGrupoResultadoRelGenerico[] SubGrupos
        {
            get { return _subGrupos; }
            set { _subGrupos = value; }
        }
        [NoAutoDataLayerFill]
        public MLinhaResultadoRelGenerico[] Linhas
        {
            get { return _linhas; }
            set { _linhas = value; }
        }

        /// <summary>
        /// On the first read with columns present, counts those whose isVisivel is true and stores
        /// the count. Later reads return the stored count even if Colunas is replaced or visibility
        /// changes, because the setter does not reset it. Example: 5 columns with 3 visible give 3.
        /// With no columns it returns 0 and caches nothing.
        /// </summary>
        [NoAutoDataLayerFill]
        public Int32 QtdeColumns
        {
            get
            {
                if (_qtdeCols == Int32.MinValue && _colunas != null)
                {
                    _qtdeCols = 0;
                    for (int i = 0; i < _colunas.Length; i++)
                    {
                        if (_colunas[i].isVisivel)
                        {
                            _qtdeCols++;
                        }
                    }

                }
                if (_colunas != null)
                    return _qtdeCols;
                return 0;
            }
        }

        [NoAutoDataLayerFill]
        public Int32 QtdeLinhas
        {
            get
            {
                if (_linhas != null)
                    return _linhas.Length;
                return 0;
            }
        }


        /// <summary>
        /// Returns a Hashtable keyed by FK, each value an ArrayList of the same row objects in
        /// their original order. It is never null, and it is empty when there are no rows. Example:
        /// rows with FK 7, 9, 7 give 7 mapped to rows 0 and 2, and 9 mapped to row 1.
        /// </summary>
        public System.Collections.Hashtable ExtraiPorFK()
        {
            System.Collections.Hashtable arrRetorno = new System.Collections.Hashtable();
            if (_linhas != null && _linhas.Length > 0)
            {
                for (int i = 0; i < _linhas.Length; i++)
                {
                    // The Hashtable indexer returns null for a missing key, so the list must exist
                    // before the cast and Add.
                    if (!arrRetorno.ContainsKey(_linhas[i].FK))
                        arrRetorno[_linhas[i].FK] = new ArrayList();
                    ((ArrayList)arrRetorno[_linhas[i].FK]).Add(_linhas[i]);
                }
            }
            return arrRetorno;
        }

        [NoAutoDataLayerFill]
        public bool inRepetirDadosPrincipaisParaSubGrupo
        {
            get { return _inRepetirDadosPrincipaisParaSubGrupo; }
            set { _inRepetirDadosPrincipaisParaSubGrupo = value; }
        }

        #endregion

    }
    #endregion
}
