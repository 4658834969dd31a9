/*
 * Describes a subgroup in the generic report result, tagged with table
 * TPAGESubGrupoResultadoRelGenerico. It stores its own identity key, a parent group key, a parent
 * subgroup key, a request key, a title, a group name and a flag. Its columns, nested subgroups and
 * rows live in arrays marked NoAutoDataLayerFill. Because SubGrupos has the same type as the
 * class, subgroups can nest to any depth, each level with its own Colunas and Linhas.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TPAGESubGrupoResultadoRelGenerico")]
    public class MPAGESubGrupoResultadoRelGenerico : IMessage
    {
        private string _titulo;
        private MPAGEColunaResultadoRelGenerico[] _colunas;
        private int _qtdeCols = int.MinValue;
        private MPAGELinhaResultadoRelGenerico[] _linhas;
        private string _nomeGrupo;        
        private MPAGESubGrupoResultadoRelGenerico[] _subGrupos;
        private bool _inRepetirDadosPrincipaisParaSubGrupo;
        private int _cdPAGESubGrupoResultadoRelGenerico;
        private int _cdPAGESubGrupoResultadoRelGenericoPai;
        /// <summary>
        /// Both parent keys start at 0 and are set independently of each other and of the SubGrupos
        /// array. Assigning one does not update the other.
        /// </summary>
        private int _cdPAGEGrupoResultadoRelGenericoPai;
        private int _cdPAGERequisicao;

        [PrimaryKeyAttribute(), IdentityAttribute()]
        public int cdPAGESubGrupoResultadoRelGenerico
        {
            set { _cdPAGESubGrupoResultadoRelGenerico = value; }
            get { return _cdPAGESubGrupoResultadoRelGenerico; }
        }

        public int cdPAGEGrupoResultadoRelGenericoPai
        {
            set { _cdPAGEGrupoResultadoRelGenericoPai = value; }
            get { return _cdPAGEGrupoResultadoRelGenericoPai; }
        }

        public int cdPAGESubGrupoResultadoRelGenericoPai
        {
            set { _cdPAGESubGrupoResultadoRelGenericoPai = value; }
            get { return _cdPAGESubGrupoResultadoRelGenericoPai; }
        }

        public string Titulo
        {
            set { _titulo = value; }
            get { return _titulo; }
        }

        public string NomeGrupo
        {
            set { _nomeGrupo = value; }
            get { return _nomeGrupo; }
        }

        [NoAutoDataLayerFill()]
        public MPAGEColunaResultadoRelGenerico[] Colunas
        {
            set { _colunas = value; }
            get { return _colunas; }
        }

        /// <summary>
        /// Holds child subgroups of this same class. A recursive walk must stop at null or empty
        /// arrays, since nothing here creates them.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MPAGESubGrupoResultadoRelGenerico[] SubGrupos
        {
            set { _subGrupos = value; }
            get { return _subGrupos; }
        }

        [NoAutoDataLayerFill()]
        public MPAGELinhaResultadoRelGenerico[] Linhas
        {
            set { _linhas = value; }
            get { return _linhas; }
        }

        /// <summary>
        /// Plain stored flag; no member of this class reads it.
        /// </summary>
        public bool inRepetirDadosPrincipaisParaSubGrupo
        {
            set { _inRepetirDadosPrincipaisParaSubGrupo = value; }
            get { return _inRepetirDadosPrincipaisParaSubGrupo; }
        }

        public int cdPAGERequisicao
        {
            set { _cdPAGERequisicao = value; }
            get { return _cdPAGERequisicao; }
        }
    }
}
