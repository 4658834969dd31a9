/*
 * Represents one row of a generic report result, tagged with table TPAGELinhaResultadoRelGenerico.
 * Besides its own identity key, it stores a row number and a page number. It also stores the keys
 * of a request, a group and a subgroup, and keeps its cells in the Items array.
 * MPAGESubGrupoResultadoRelGenerico holds arrays of this type in its Linhas property.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TPAGELinhaResultadoRelGenerico")]
    public class MPAGELinhaResultadoRelGenerico : IMessage
    {
        private int _linha;
        private int _nrPage;
        private MPAGEItemResultadoRelGenerico[] _items;
        private int _cdPAGELinhaResultadoRelGenerico;
        private int _cdPAGERequisicao;
        private int _cdPAGEGrupoResultadoRelGenerico;
        private int _cdPAGESubGrupoResultadoRelGenerico;

        [PrimaryKeyAttribute(), IdentityAttribute()]
        public int cdPAGELinhaResultadoRelGenerico
        {
            set { _cdPAGELinhaResultadoRelGenerico = value; }
            get { return _cdPAGELinhaResultadoRelGenerico; }
        }

        /// <summary>
        /// PK and FK are plain properties and are not marked PrimaryKeyAttribute. Both start at
        /// int.MinValue, while every other int field here starts at 0.
        /// </summary>
        private int _PK = int.MinValue;
        public int PK { set { _PK = value; } get { return _PK; } }

        private int _FK = int.MinValue;
        public int FK { set { _FK = value; } get { return _FK; } }

        public int Linha
        {
            set { _linha = value; }
            get { return _linha; }
        }

        /// <summary>
        /// Carries NoAutoDataLayerFill and is null until a caller assigns an array of
        /// MPAGEItemResultadoRelGenerico.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MPAGEItemResultadoRelGenerico[] Items
        {
            set { _items = value; }
            get { return _items; }
        }

        public int nrPage
        {
            set { _nrPage = value; }
            get { return _nrPage; }
        }

        public int cdPAGERequisicao
        {
            set { _cdPAGERequisicao = value; }
            get { return _cdPAGERequisicao; }
        }

        public int cdPAGEGrupoResultadoRelGenerico
        {
            set { _cdPAGEGrupoResultadoRelGenerico = value; }
            get { return _cdPAGEGrupoResultadoRelGenerico; }
        }

        public int cdPAGESubGrupoResultadoRelGenerico
        {
            set { _cdPAGESubGrupoResultadoRelGenerico = value; }
            get { return _cdPAGESubGrupoResultadoRelGenerico; }
        }
    }
}
