/*
 * Serializable message mapping an hours approver via DefaultTableName, which names two tables:
 * TFuncionario and TAprovadorDeHoras.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;
namespace TORMETO.LawOffice.Messages.WORD
{
    [Serializable]
    [DefaultTableName("TFuncionario", "TAprovadorDeHoras")]
    public class MWRDAprovadorHoras
    {
        private string _nome;

        private int _cdFuncionario;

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
        /// Filled from the dsNome column.
        /// </summary>
        [DataReference("dsNome")]
        public string Nome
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
