/*
 * Holds one TFuncionarioValorDadoComplementar row: the value stored for the pair cdFuncionario and
 * cdParamDadoComplementar, kept as text, together with dtAtualizado and cdContaDeAcesso. All ids
 * and the date start at their MinValue until assigned.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TFuncionarioValorDadoComplementar")]
    public class MFuncionarioValorDadoComplementar : IMessage
    {
        int _cdFuncionarioValorDadoComplementar = Int32.MinValue;
        int _cdFuncionario = Int32.MinValue;
        int _cdParamDadoComplementar = Int32.MinValue;
        /// <summary>
        /// dsValor is always text. MFuncionarioValorFormatadoDadoComplementar reads it back as a
        /// tick count or as an en-US decimal, depending on the parameter's field type, so it parses
        /// only when written in those forms.
        /// </summary>
        String _dsValor;
        DateTime _dtAtualizado = DateTime.MinValue;
        int _cdContaDeAcesso = Int32.MinValue;

        [PrimaryKey, Identity]
        public Int32 cdFuncionarioValorDadoComplementar
        {
            get { return this._cdFuncionarioValorDadoComplementar; }
            set { this._cdFuncionarioValorDadoComplementar = value; }
        }

        public Int32 cdFuncionario
        {
            get { return this._cdFuncionario; }
            set { this._cdFuncionario = value; }
        }

        public Int32 cdParamDadoComplementar
        {
            get { return this._cdParamDadoComplementar; }
            set { this._cdParamDadoComplementar = value; }
        }

        public String dsValor
        {
            get { return this._dsValor; }
            set { this._dsValor = value; }
        }

        public DateTime dtAtualizado
        {
            get { return this._dtAtualizado; }
            set { this._dtAtualizado = value; }
        }

        public Int32 cdContaDeAcesso
        {
            get { return this._cdContaDeAcesso; }
            set { this._cdContaDeAcesso = value; }
        }
    }
}
