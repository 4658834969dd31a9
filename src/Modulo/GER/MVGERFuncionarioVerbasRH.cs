/*
 * Reads rows from VGERFuncionarioVerbasRH as one flat shape. It has the same codes, names, cost
 * and import flag that MGERFuncionarioVerbasRH assembles through joins. No primary key or joins
 * are declared, and each property just wraps a private field.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.GER
{
    [Serializable]
    [DefaultTableName("VGERFuncionarioVerbasRH")]
    public class MVGERFuncionarioVerbasRH : IMessage
    {
        #region Attributes & Properties

        /// <summary>
        /// Unlike the auto-property view messages, these fields start at MinValue, so an unset
        /// vlCusto is Decimal.MinValue rather than 0.
        /// </summary>
        Int32 _cdFuncionario = Int32.MinValue;
        String _dsFuncionario = null;
        Int32 _cdVerbasRH = Int32.MinValue;
        String _dsVerbasRH = null;
        Decimal _vlCusto = Decimal.MinValue;
        bool _inImportado = false;

        public Int32 cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public String dsFuncionario
        {
            get { return _dsFuncionario; }
            set { _dsFuncionario = value; }
        }

        public Int32 cdVerbasRH
        {
            get { return _cdVerbasRH; }
            set { _cdVerbasRH = value; }
        }

        public String dsVerbasRH
        {
            get { return _dsVerbasRH; }
            set { _dsVerbasRH = value; }
        }

        public decimal vlCusto
        {
            get { return _vlCusto; }
            set { _vlCusto = value; }
        }

        public bool inImportado
        {
            get { return _inImportado; }
            set { _inImportado = value; }
        }

        #endregion
    }
}
