/*
 * Extends MAnexoCompromissoBase with the attachment's date, file name, content type, size and raw
 * bytes. It derives two display strings from them: a size in whole kilobytes and a label for what
 * the attachment belongs to.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TAnexoCompromisso")]
    public class MAnexoCompromisso : MAnexoCompromissoBase
    {
        private DateTime _dtAnexo = DateTime.MinValue;

        public DateTime dtAnexo
        {
            get { return _dtAnexo; }
            set { _dtAnexo = value; }
        }


        private string _dsNomeArquivo;

        public string dsNomeArquivo
        {
            get { return _dsNomeArquivo; }
            set { _dsNomeArquivo = value; }
        }

        private string _dsTipoConteudo;

        public string dsTipoConteudo
        {
            get { return _dsTipoConteudo; }
            set { _dsTipoConteudo = value; }
        }

        private byte[] _dnArquivo;
        /// <summary>
        /// Binário do arquivo
        /// </summary>
        [NoAutoDataLayerFill]
        public byte[] dnArquivo
        {
            get { return _dnArquivo; }
            set { _dnArquivo = value; }
        }

        /// <summary>
        /// Starts at Constantes.IntMinValue; sizeInKBytesText treats any other value as the size to
        /// show, in preference to the byte array's length.
        /// </summary>
        private int _tamanhoDoArquivo = Constantes.IntMinValue;

        public int tamanhoDoArquivo
        {
            get { return _tamanhoDoArquivo; }
            set { _tamanhoDoArquivo = value; }
        }

        [NoAutoDataLayerFill]
        public string sizeInKBytesText
        {
            get
            {
                // A stored size takes precedence over the bytes: with 5000 bytes loaded and
                // tamanhoDoArquivo set to 2048, the text is "2 KB". Integer division truncates, so
                // anything under 1024 bytes, or no file at all, gives 0 and the text "Indefinido";
                // 2560 bytes gives "2 KB".
                int len = 0;
                if (_dnArquivo != null)
                {
                    len = _dnArquivo.Length / 1024;
                }
                if (tamanhoDoArquivo != Constantes.IntMinValue)
                {
                    len = tamanhoDoArquivo / 1024;
                }

                if (len == 0)
                {
                    return "Indefinido";
                }
                else
                {
                    return len.ToString() + " KB";
                }
            }
        }

        private string _pathOfFile;
        [NoAutoDataLayerFill]
        public string pathOfFile
        {
            get { return _pathOfFile; }
            set { _pathOfFile = value; }
        }


        [NoAutoDataLayerFill]
        public string dsReferenteA
        {
            get
            {
                // Labels the attachment only once cdCompromisso holds something other than the
                // Constantes.IntMinValue marker; otherwise the result is an empty string, not
                // null.
                if (cdCompromisso != Constantes.IntMinValue)
                {
                    return "Compromisso";
                }

                return "";
            }
        }

        /// <summary>
        /// Data da Serie do Compromisso.
        /// Serve para excluir os anexos que o Apagar Serie ja excluiu.
        /// </summary>
        private DateTime _dtSerie = DateTime.MinValue;
        public DateTime dtSerie
        {
            get { return _dtSerie; }
            set { _dtSerie = value; }
        }
    }
}
