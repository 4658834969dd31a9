/*
 * Holds one TTipoProcessoParamDadoComplementar row that assigns a parameter id to a RamosJudicial
 * process type, plus an array of MParamDadoComplementar definitions that is filled separately.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TTipoProcessoParamDadoComplementar")]
    public class MTipoProcessoParamDadoComplementar : IMessage
    {
        /// <summary>
        /// The id starts at Int32.MinValue and the type at RamosJudicial.None. The array stays null
        /// until a caller assigns it, and nothing here checks it against cdParamDadoComplementar.
        /// </summary>
        int _cdParamDadoComplementar = Int32.MinValue;
        RamosJudicial _nrTipoProcesso = RamosJudicial.None;
        MParamDadoComplementar[] _mParamDadoComplementar;

        public Int32 cdParamDadoComplementar
        {
            get { return this._cdParamDadoComplementar; }
            set { this._cdParamDadoComplementar = value; }
        }

        public RamosJudicial nrTipoProcesso
        {
            get { return this._nrTipoProcesso; }
            set { this._nrTipoProcesso = value; }
        }

        [NoAutoDataLayerFill] //Tabela múltiplos colunas, fazer isso a parte, passando os dados dos parâmetros
        public MParamDadoComplementar[] mParamDadoComplementar
        {
            get { return _mParamDadoComplementar; }
            set { _mParamDadoComplementar = value; }
        }
    }
}
