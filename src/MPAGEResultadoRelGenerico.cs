/*
 * Top of the generic report result tree, tagged with table TPAGEResultadoRelGenerico. It stores
 * its own identity key, a request key, a template code and a URL string. Its groups are held in
 * the Grupos array, which is the only member marked NoAutoDataLayerFill.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableNameAttribute("TPAGEResultadoRelGenerico")]
    public class MPAGEResultadoRelGenerico : IMessage
    {
        private int _cdPAGEResultadoRelGenerico;
        private int _cdPAGERequisicao;
        private MPAGEGrupoResultadoRelGenerico[] _Grupos;
        private int _cdTemplate;
        private string _URL;

        [PrimaryKeyAttribute(), IdentityAttribute()]
        public int cdPAGEResultadoRelGenerico
        {
            set { _cdPAGEResultadoRelGenerico = value; }
            get { return _cdPAGEResultadoRelGenerico; }
        }

        public int cdPAGERequisicao
        {
            set { _cdPAGERequisicao = value; }
            get { return _cdPAGERequisicao; }
        }

        public int cdTemplate
        {
            set { _cdTemplate = value; }
            get { return _cdTemplate; }
        }

        public string URL
        {
            set { _URL = value; }
            get { return _URL; }
        }

        /// <summary>
        /// Null until assigned. Code reading it must allow for both null and a zero-length array.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MPAGEGrupoResultadoRelGenerico[] Grupos
        {
            set { _Grupos = value; }
            get { return _Grupos; }
        }


    }
}
