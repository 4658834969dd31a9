/*
 * Maps three tables. TSISModeloNotaDominio names a model. TSISModeloNotaDominioIdioma holds one
 * dsTexto per cdModeloNotaDominio and cdIdioma. TSISModeloNotaDominioAdicionais lists extra
 * attributes arranged in groups with order numbers. No joins are declared between them, so linking
 * rows by cdModeloNotaDominio is left to the code that uses these messages.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.SIS
{
    [Serializable()]
    [DefaultTableName("TSISModeloNotaDominioAdicionais")]
    public class MSISModeloNotaDominioAdicionais : IMessage
    {
        private int _cdModeloNotaDominioAdicionais = Int32.MinValue;
        [PrimaryKeyAttribute]
        [IdentityAttribute]
        public int cdModeloNotaDominioAdicionais
        {
            get { return _cdModeloNotaDominioAdicionais; }
            set { _cdModeloNotaDominioAdicionais = value; }
        }

        private string _dsModeloNotaDominioAdicionais;
        /// <view align="Left" width="260" maxLength="50" expand="true" />
        public string dsModeloNotaDominioAdicionais
        {
            get { return _dsModeloNotaDominioAdicionais; }
            set { _dsModeloNotaDominioAdicionais = value; }
        }

        /// <summary>
        /// Group the attribute falls under; nrOrdemGrupo below orders the groups and
        /// nrOrdemAtributo orders attributes within one.
        /// </summary>
        private string _dsGrupoModelo;
        public string dsGrupoModelo
        {
            get { return _dsGrupoModelo; }
            set { _dsGrupoModelo = value; }
        }

        private string _dsAtributoDominio;
        /// <view align="Center" width="250" maxLength="50" expand="true" />
        public string dsAtributoDominio
        {
            get { return _dsAtributoDominio; }
            set { _dsAtributoDominio = value; }
        }

        /// <summary>
        /// Both order fields start at Int32.MinValue, so an unset order sorts before every real
        /// one.
        /// </summary>
        private int _nrOrdemGrupo = Int32.MinValue;
        public int nrOrdemGrupo
        {
            get { return _nrOrdemGrupo; }
            set { _nrOrdemGrupo = value; }
        }

        private int _nrOrdemAtributo = Int32.MinValue;
        public int nrOrdemAtributo
        {
            get { return _nrOrdemAtributo; }
            set { _nrOrdemAtributo = value; }
        }
    }

    [Serializable()]
    [DefaultTableName("TSISModeloNotaDominioIdioma")]
    public class MSISModeloNotaDominioIdioma : IMessage
    {
        private int _cdModeloNotaDominioIdioma = Int32.MinValue;
        public int cdModeloNotaDominioIdioma
        {
            get { return _cdModeloNotaDominioIdioma; }
            set { _cdModeloNotaDominioIdioma = value; }
        }

        /// <summary>
        /// Links the text to a model row by value only; together with cdIdioma it picks one
        /// dsTexto.
        /// </summary>
        private int _cdModeloNotaDominio = Int32.MinValue;
        /// <view align="center" width="90" expand="true" />
        public int cdModeloNotaDominio
        {
            get { return _cdModeloNotaDominio; }
            set { _cdModeloNotaDominio = value; }
        }

        private int _cdIdioma = Int32.MinValue;
        public int cdIdioma
        {
            get { return _cdIdioma; }
            set { _cdIdioma = value; }
        }

        private string _dsTexto;
        public string dsTexto
        {
            get { return _dsTexto; }
            set { _dsTexto = value; }
        }
    }

    [Serializable()]
    [DefaultTableName("TSISModeloNotaDominio")]
    public class MSISModeloNotaDominio : IMessage
    {
        /// <summary>
        /// Model code, referred to by cdModeloNotaDominio in the text rows.
        /// </summary>
        private int _cdModeloNotaDominio = Int32.MinValue;
        public int cdModeloNotaDominio
        {
            get { return _cdModeloNotaDominio; }
            set { _cdModeloNotaDominio = value; }
        }

        private string _dsModeloNotaDominio;
        /// <view align="Left" width="260" maxLength="50" expand="true" />
        public string dsModeloNotaDominio
        {
            get { return _dsModeloNotaDominio; }
            set { _dsModeloNotaDominio = value; }
        }
    }
}
