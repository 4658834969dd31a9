using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TAnexoCompromisso")]
    public class MAnexoCompromissoBase : IMessage
    {
        /// <summary>
        /// Constantes.IntMinValue marks "not yet assigned"; the Identity attribute means the
        /// database supplies the real key on insert.
        /// </summary>
        private int _cdAnexoCompromisso = Constantes.IntMinValue;
        [PrimaryKey]
        [Identity] public int cdAnexoCompromisso
        {
            get { return _cdAnexoCompromisso; }
            set { _cdAnexoCompromisso = value; }
        }

        /// <summary>
        /// Stays at Constantes.IntMinValue until the attachment is tied to an appointment.
        /// </summary>
        private int _cdCompromisso = Constantes.IntMinValue;

        public int cdCompromisso
        {
            get { return _cdCompromisso; }
            set { _cdCompromisso = value; }
        }

        private string _dsNome;

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        private string _dsKeyName;
        /// <summary>
        /// Campo que contém o caminho que aponta onde o arquivo está armazenado no servidor de nuvem
        /// </summary>
        public string dsKeyName
        {
            get { return _dsKeyName; }
            set { _dsKeyName = value; }
        }

        /// <summary>
        /// Only meaningful after a failed upload; otherwise it stays null.
        /// </summary>
        private string _dsFailedUploadFilePath;
        /// <summary>
        /// Receberá o caminho que aponta onde o arquivo está armazenado localmente caso tenha ocorrido algum erro no upload
        /// </summary>
        public string dsFailedUploadFilePath
        {
            get { return _dsFailedUploadFilePath; }
            set { _dsFailedUploadFilePath = value; }
        }

        /// <summary>
        /// Unlike the other codes this one starts at 0, not Constantes.IntMinValue, so an unset
        /// value cannot be told apart by that marker.
        /// </summary>
        private int _cdArquivista;

        public int cdArquivista
        {
            get { return _cdArquivista; }
            set { _cdArquivista = value; }
        }

    }
}
