/*
 * Holds the office identification data used on a fee note: a numeric code plus name, tax number,
 * city and municipal registration strings, each a plain get/set over its own field. Reading
 * dsCPFCNPJFormatado derives a formatted tax number from the stored one. The city is what
 * MRptNotaHonorario puts in front of its date lines.
 */
#region Usings

using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;
using TORMETO.LawOffice.Messages.Helpers;

#endregion


namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Maps to the TEscritorio table by default; every property but the formatted tax number has
    /// both getter and setter.
    /// </summary>
    [Serializable]
    [DefaultTableName("TEscritorio")]
    public class MRptNHEscritorio : TORMETO.Framework.IMessage
    {
        #region Attribute

        /// <summary>
        /// Starts at int.MinValue rather than 0, so an instance whose code was never set can be
        /// told apart from one set to 0.
        /// </summary>
        int _cdEscritorio = int.MinValue;
        string _dsNomeRazao;
        string _dsCPFCNPJ;
        string _dsCidade;
        string _dsCCM;

        #endregion

        #region Properties

        #region dsCCM

        public string dsCCM
        {
            get { return _dsCCM; }
            set { _dsCCM = value; }
        }

        #endregion
        #region cdEscritorio

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        #endregion

        #region dsNomeRazao

        public string dsNomeRazao
        {
            get { return _dsNomeRazao; }
            set { _dsNomeRazao = value; }
        }

        #endregion

        #region dsCPFCNPJ

        public string dsCPFCNPJ
        {
            get { return _dsCPFCNPJ; }
            set { _dsCPFCNPJ = value; }
        }

        #endregion

        #region dsCidade

        public string dsCidade
        {
            get { return _dsCidade; }
            set { _dsCidade = value; }
        }

        #endregion

        #region dsCPFCNPJFormatado

        /// <summary>
        /// Read-only and computed on each read from dsCPFCNPJ, so it always follows the stored
        /// value; the attribute keeps it apart from the filled columns.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsCPFCNPJFormatado
        {
            get
            {
                // Null stays null. Exactly 11 characters, the digit count of a CPF, goes to the
                // CPF formatter; any other length goes to the CNPJ formatter.
                if (_dsCPFCNPJ != null)
                {
                    if (_dsCPFCNPJ.Length == 11)
                        return FormatDataHelper.FormataCPF(_dsCPFCNPJ);
                    else
                        return FormatDataHelper.FormataCNPJ(_dsCPFCNPJ);
                }

                return null;
            }
        }

        #endregion

        #endregion
    }
}
