/*
 * Carries the filters for listing invoice reviews: the employee, applicability, phases, display
 * mode, situation, client/contract/case origin with its filter value, the close code and an
 * identifier. dsFase turns the Fases array into a comma-separated list of the phases' integer
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.ComponentModel.DataAnnotations;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    [Serializable]
    public class MFATRevisaoFaturaParameters : IMessage
    {
        // Valores nullables não precisam de valores iniciais, pois são tratados na classe Messages.cs como nulos tornando o objeto xml null.
        #region Declaração de atributos
        public int? cdFuncionario { get; set; }
        public HonorariosEDespesas nrAplicabilidade { get; set; }
        public eFATFechamentoGrupoRevisaoFase[] Fases { get; set; }
        public eFATRevisaoFaturaExibicao? nrExibicao { get; set; }
        public eFATRevisaoFaturaSituacao? nrSituacao { get; set; }
        public eFATClienteContratoCaso? nrOrigemClienteContratoCaso { get; set; }
        public int? nrFiltroClienteContratoCaso { get; set; }
        public int? cdFechamento { get; set; }
        public string Identificador { get; set; }      
        #endregion


        public string dsFase
        {
            get
            {
                // A null or empty array returns an empty string, while a None member anywhere in
                // the array returns null, so the two cases come back different.
                if (this.Fases != null && this.Fases.Length > 0)
                {
                    if (this.Fases.Contains(eFATFechamentoGrupoRevisaoFase.None))
                        return null;

                    StringBuilder sbSituacao = new StringBuilder();
                    // Each phase adds its integer value and ", ", and the trailing separator is
                    // cut off afterwards. For example, phases with values 1 and 3 give "1, 3".
                    this.Fases.ToList().ForEach((eFATFechamentoGrupoRevisaoFase S) => sbSituacao.Append(((int)S).ToString() + ", "));
                    return sbSituacao.ToString().Remove(sbSituacao.ToString().Length - 2);
                }
                return "";
            }
        }
    }
}
