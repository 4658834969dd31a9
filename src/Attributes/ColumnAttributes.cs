using System;

namespace TORMETO.LawOffice.Messages.Attributes
{
    /// <summary>
    /// Class with attributes used to determine how the bound class should be imported (into Excel)
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple =true)]
    public class ColumnAttributes : Attribute
    {
        // Nome da coluna
        public String ColumnName = "";
        
        // Tipo da Coluna
        private Type type;
        public Type Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        // Se faz Trim ou não
        private Boolean isTrim;
        public Boolean IsTrim
        {
            get { return this.isTrim; }
            set { this.isTrim = value; }
        }

        /// <summary>
        /// When true, a failure reading this column should not stop the import.
        /// </summary>
        private bool onErrorResumeNext;


        public bool OnErrorResumeNext
        {
            get { return onErrorResumeNext; }
            set { onErrorResumeNext = value; }
        }

        /// <summary>
        /// Attribute that specifies that a property is based on a database column. If is several properties with
        /// this attribute the class is a join of several tables (diferent columns in each table, but the same id)
        /// </summary>
        /// <param name="DataBaseColumnName">The column name of the column that the property is based on</param>
        public ColumnAttributes(String DataBaseColumnName)
        {
            this.ColumnName = DataBaseColumnName;
        }
        
        /// <param name="DataBaseColumnName">The column name</param>
        /// <param name="typeColumn">The column type</param>
        /// <param name="IsTrim">Indicates if the data must be trimmed</param>
        public ColumnAttributes(String DataBaseColumnName, Type typeColumn, Boolean IsTrim)
        {
            this.ColumnName = DataBaseColumnName;
            this.isTrim = IsTrim;
            this.type = typeColumn;
        }

        public ColumnAttributes(String DataBaseColumnName, Type typeColumn, Boolean IsTrim = false, bool onErrorResumeNext = false, bool isColumnNullable = true)
        {
            this.ColumnName = DataBaseColumnName;
            this.isTrim = IsTrim;
            this.type = typeColumn;
            this.onErrorResumeNext = onErrorResumeNext;
            this.IsColumnNullable = isColumnNullable;
        }

        // Se a coluna aceita nulo
        public bool IsColumnNullable { get; private set; }
    }
}
