/*
 * Holds one file object's name, ID, GUID, type, and creation and change dates, and derives an
 * access link from the GUID and ID.
 */
using System;


namespace TORMETO.LawOffice.Messages.Modulo.MFL
{
    public class MMFLArquivo
    {
        private string _nome;
        /// <summary>
        /// Nullable, so an unknown date stays null rather than becoming DateTime.MinValue.
        /// </summary>
        private DateTime? _dtUltimaAlteracao;
        private int _ID;
        private string _GUID;
        private DateTime? _dtCriacao;
        private int _mflType;

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        public DateTime? dtUltimaAlteracao
        {
            get { return _dtUltimaAlteracao; }
            set { _dtUltimaAlteracao = value; }
        }

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string AccessLink
        {
            get { return ("m-files://show/" + GUID.Trim(new char[] { '{' }).Trim(new char[] { '}' }) + "/0-" + ID.ToString()); }
        }

        public string GUID
        {
            get { return this._GUID; }
            set { this._GUID = value; }
        }

        public DateTime? dtCriacao
        {
            get { return _dtCriacao; }
            set { _dtCriacao = value; }
        }

        public int MflType
        {
            get { return _mflType; }
            set { _mflType = value; }
        }

    }
}
