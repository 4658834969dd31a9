/*
 * Maps the TSISBanco table to a code and a name, with Nome read from dsNome; it has no Word
 * attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TORMETO.Framework;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using Newtonsoft.Json;

namespace TORMETO.LawOffice.Messages.WORD
{
    [DefaultTableName("TSISBanco")]
    [Serializable]
    public class MWRDBanco
    {
        string _nome;
        int _cdBanco;

        /// <summary>
        /// The key that the cdBanco join declared in MWRDAreaProfissional matches.
        /// </summary>
        public int cdBanco
        {
            get
            {
                return this._cdBanco;
            }
            set
            {
                this._cdBanco = value;
            }
        }

        [DataReference("dsNome")]
        public String Nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                this._nome = value;
            }
        }
    }
}
