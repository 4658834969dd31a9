/*
 * Row shape read from VCLIContratoParte. It carries the contract and contract-party codes found on
 * MCLIContratoParte, together with cdChave and its relation type and description, the name, the
 * role code with its text, and the comments. Unlike MCLIContratoParte, no member here is marked
 * PrimaryKey or Identity.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableNameAttribute("VCLIContratoParte")]
    public class MVCLIContratoParte : IMessage
    {

        private int _cdContrato = int.MinValue;
        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        /// <summary>
        /// A plain int here that starts at int.MinValue, like every int in this class; the strings
        /// start null.
        /// </summary>
        private int _cdContratoParte = int.MinValue;
        public int cdContratoParte
        {
            get { return _cdContratoParte; }
            set { _cdContratoParte = value; }
        }
        
        /// <summary>
        /// Paired in this shape with nrTipoRelacao and its text, dsTipoRelacao.
        /// </summary>
        private int _cdChave = int.MinValue;
        public int cdChave
        {
            get { return _cdChave; }
            set { _cdChave = value; }
        }

        private int _nrTipoRelacao = int.MinValue;
        public int nrTipoRelacao
        {
            get { return _nrTipoRelacao; }
            set { _nrTipoRelacao = value; }
        }

        private string _dsTipoRelacao;
        public string dsTipoRelacao
        {
            get { return _dsTipoRelacao; }
            set { _dsTipoRelacao = value; }
        }

        private string _dsNome;
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }        

        /// <summary>
        /// Role code whose text is dsPapel; it shares its name and start value with cdPartePapel on
        /// MCLIContratoParte.
        /// </summary>
        private int _cdPartePapel = int.MinValue;        
        public int cdPartePapel
        {
            get { return _cdPartePapel; }
            set { _cdPartePapel = value; }
        }

        private string _dsPapel;
        public string dsPapel
        {
            get { return _dsPapel; }
            set { _dsPapel = value; }
        }

        private string _dsComentarios;
        public string dsComentarios
        {
            get { return _dsComentarios; }
            set { _dsComentarios = value; }
        }
    }
}
