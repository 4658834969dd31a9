/*
 * Extends MParamDadoComplementar so one field definition can travel with its recorded values,
 * either for a cdProcesso with Valores or for a cdFuncionario with ValoresFuncionario. These
 * arrays are separate fields from the base class's valoresDadoComplementar and
 * funcionarioValoresDadoComplementares, so setting one pair does not change the other.
 */
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MParamValorDadoComplementar : MParamDadoComplementar
    {
        #region Private Member Variables
        private int _cdProcesso = int.MinValue;
        private MProcessoValorDadoComplementar[] _valores = null;

        private int _cdFuncionario = int.MinValue;
        private MFuncionarioValorDadoComplementar[] _valoresFuncionario = null;
        #endregion

        #region Public Properties

        public MProcessoValorDadoComplementar[] Valores
        {
            get { return _valores; }
            set { _valores = value; }
        }

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        public MFuncionarioValorDadoComplementar[] ValoresFuncionario
        {
            get { return _valoresFuncionario; }
            set { _valoresFuncionario = value; }
        }

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }
        #endregion
    }
}
