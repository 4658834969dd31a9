/*
 * Maps TGERFuncionarioVerbasRH, where each row links a cdFuncionario to a cdVerbasRH with a
 * vlCusto amount and an inImportado flag. The base class holds the stored columns, and
 * MGERFuncionarioComCusto joins on it to read vlCusto. MGERFuncionarioVerbasRH adds dsVerbasRH and
 * dsFuncionario through inner joins to MGERVerbasRH and MFuncionario. XmlInclude on the base lets
 * XmlSerializer handle the derived type through a base reference.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.GER
{   
    [Serializable]
    [DefaultTableName("TGERFuncionarioVerbasRH")]
    [XmlInclude(typeof(MGERFuncionarioVerbasRH))]
    public class MGERFuncionarioVerbasRHBase : IMessage
    {

        #region Attributes & Properties

        private Int32 _cdFuncionarioVerbasRH = Int32.MinValue; 
        [PrimaryKey]
        [Identity]
        public Int32 cdFuncionarioVerbasRH
        {
            get { return _cdFuncionarioVerbasRH; }
            set { _cdFuncionarioVerbasRH = value; }
        }

        private Decimal _vlCusto = Decimal.MinValue; 
        public Decimal vlCusto
        {
            get { return _vlCusto; }
            set { _vlCusto = value; }
        }

        private Int32 _cdFuncionario = Int32.MinValue; 
        public Int32 cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        private Int32 _cdVerbasRH = Int32.MinValue; 
        public Int32 cdVerbasRH
        {
            get { return _cdVerbasRH; }
            set { _cdVerbasRH = value; }
        }

        /// <summary>
        /// Defaults to false, so a row built in code is not flagged imported unless the caller sets
        /// it.
        /// </summary>
        bool _inImportado = false; 
        public bool inImportado
        {
            get { return _inImportado; }
            set { _inImportado = value; }
        }
	
	#endregion
    }

    /// <summary>
    /// Both joins are declared inner, so each description needs a matching row in MGERVerbasRH or
    /// MFuncionario.
    /// </summary>
    [Serializable]
    [Join(typeof(MGERFuncionarioVerbasRHBase), "cdVerbasRH", JoinType.inner, typeof(MGERVerbasRH), "cdVerbasRH")]
    [Join(typeof(MGERFuncionarioVerbasRHBase), "cdFuncionario", JoinType.inner, typeof(MFuncionario), "cdFuncionario")]
    public class MGERFuncionarioVerbasRH : MGERFuncionarioVerbasRHBase
    {
        [DataReference(typeof(MGERVerbasRH), "dsVerbasRH")]
        public string dsVerbasRH { get; set; }

        [DataReference(typeof(MFuncionario), "dsNome")]
        public string dsFuncionario { get; set; }
    }
}
