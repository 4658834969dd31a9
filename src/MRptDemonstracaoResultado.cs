/*
 * One report line made of a description, an amount, an expense flag and a period string. Each
 * property carries a ColumnAttributes entry giving a column name, its type and false. Report
 * columns are read from these attributes, so a renamed property keeps its column name only if the
 * attribute stays the same.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;


//Classe gerada a partir da planilha de especificação que utilizamos para alimentar o Relatórios
namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    
    public class MRptDemonstracaoResultado
    {

        private string _descricao;
        /// <summary>
        /// Valor is a float, so amounts carry binary rounding. For example, 0.1f is not stored
        /// exactly, and sums of many lines can drift in the last digits.
        /// </summary>
        private float _valor;
        private bool _isDespesa;
        private string _competencia;

        [ColumnAttributes("Descricao", typeof(string), false)]
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [ColumnAttributes("Valor", typeof(float), false)]
        public float Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        /// <summary>
        /// The column name is isDespesa, starting lowercase, while the property is IsDespesa.
        /// </summary>
        [ColumnAttributes("isDespesa", typeof(bool), false)]
        public bool IsDespesa
        {
            get { return _isDespesa; }
            set { _isDespesa = value; }
        }

        [ColumnAttributes("Competencia", typeof(string), false)]
        public string Competencia
        {
            get { return _competencia; }
            set { _competencia = value; }
        }
    }
}
