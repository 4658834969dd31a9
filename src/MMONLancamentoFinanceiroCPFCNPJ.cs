/*
 * Extends MMONLancamentoFinanceiro with the client's CPF or CNPJ, read from MCliente.dsCPFCNPJ.
 * Both the raw and the formatted document are returned only when cdFontePagRecCliente is set; any
 * other entry reads null.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;

namespace TORMETO.LawOffice.Messages
{
	/// <summary>
	/// Utilizado em carregamento de consolidado
	/// </summary>
	[Serializable]
	public class MMONLancamentoFinanceiroCPFCNPJ : MMONLancamentoFinanceiro
	{
		#region Atributos
		private string _dsCpfCnpj;

		#endregion

		#region Propriedades
		[DataReference(typeof(MCliente), "dsCPFCNPJ")]
		public string dsCpfCnpj
		{
            get
            {
                if (cdFontePagRecCliente != Int32.MinValue)
                    return _dsCpfCnpj;
                else
                    return null;
            }
            set { _dsCpfCnpj = value; }
        }

		[NoAutoDataLayerFill]
		public string dsCPFCNPJFormatado
		{
			get
			{
                if (cdFontePagRecCliente != Int32.MinValue)
                {
                    // Prefers the inherited dsCpfCnpjAjustado over the raw value. An 11-character
                    // value is formatted as CPF and any other length as CNPJ, so a 14-digit value
                    // goes to FormataCNPJ.
                    if (dsCpfCnpjAjustado != null)
                        return dsCpfCnpjAjustado.Length != 11 ? FormatDataHelper.FormataCNPJ(dsCpfCnpjAjustado) : FormatDataHelper.FormataCPF(dsCpfCnpjAjustado);
                    else if (_dsCpfCnpj != null)
                        return _dsCpfCnpj.Length != 11 ? FormatDataHelper.FormataCNPJ(_dsCpfCnpj) : FormatDataHelper.FormataCPF(_dsCpfCnpj);
                    else
                        return null;
                }
                else
                    return null;
            }
		}
		#endregion
	}
}
