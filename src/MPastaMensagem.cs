/*
 * Models a message folder in TPastaMensagem that can nest: cdPastaPai holds the parent's key, and
 * a caller can attach child folders as SubPastas and the folder's messages as Mensagens. Unlike
 * the extras in the other files, these two arrays carry no NoAutoDataLayerFill attribute.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TPastaMensagem")]
    public class MPastaMensagem : IMessage
    {
        private int _cdPasta = int.MinValue;
        private string _dsNome;
        private int _cdPastaPai = int.MinValue;

        [PrimaryKey, Identity]
        public int cdPasta
        {
            get { return _cdPasta; }
            set { _cdPasta = value; }
        }

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        public int cdPastaPai
        {
            get { return _cdPastaPai; }
            set { _cdPastaPai = value; }
        }

        // Not data layer part
        private MMensagem[] _Mensagens;
        private MPastaMensagem[] _SubPastas;

        public MMensagem[] Mensagens
        {
            get { return _Mensagens; }
            set { _Mensagens = value; }
        }

        public MPastaMensagem[] SubPastas
        {
            get { return _SubPastas; }
            set { _SubPastas = value; }
        }

        /// <summary>
        /// True only when the array is non-null and non-empty, so a leaf folder whose SubPastas is
        /// null or zero-length reports false from _hasSubPastas.
        /// </summary>
        public bool _hasMensagens
        {
            get { return _Mensagens != null && _Mensagens.Length != 0; }
        }

        public bool _hasSubPastas
        {
            get { return _SubPastas != null && _SubPastas.Length != 0; }
        }
    }
}
