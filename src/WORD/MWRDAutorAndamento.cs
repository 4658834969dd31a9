/*
 * Maps cdFuncionario and the dsNome column of table TFuncionario into a plain record with no Word
 * table or column attributes and no Decompor method.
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
    [DefaultTableName("TFuncionario")]
    [Serializable]
    public class MWRDAutorAndamento
    {
        string _nome;
        int _cdFuncionario;

        public int cdFuncionario
        {
            get
            {
                return this._cdFuncionario;
            }
            set
            {
                this._cdFuncionario = value;
            }
        }

        /// <summary>
        /// A DataReference without a type, so it points at dsNome of TFuncionario itself.
        /// </summary>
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
