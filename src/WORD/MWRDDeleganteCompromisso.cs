/*
 * Maps an employee row, as the delegating side of a commitment, to cdFuncionario and to its dsNome
 * column as Nome. DefaultTableName pairs TFuncionario with the second name TFuncionarioDelegante,
 * while MWRDExecutorCompromisso pairs the same table with TFuncionarioExecutor.
 */
using System;

using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework.Data;
using AutoDataLayer = TORMETO.Framework.Data.AutoDataLayer;

namespace TORMETO.LawOffice.Messages.WORD
{
    [AutoDataLayer.MessageAttributes.DefaultTableName("TFuncionario", "TFuncionarioDelegante")]
    [Serializable]
    public class MWRDDeleganteCompromisso
    {
        private string _nome;
        private int _cdFuncionario;

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        [AutoDataLayer.MessageAttributes.DataReference("dsNome")]
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
    }
}
