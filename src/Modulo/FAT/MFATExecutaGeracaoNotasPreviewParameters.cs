/*
 * Input message holding an applicability value, a list of cdFechamentoGrupoRevisao codes, an
 * optional cdFaturamento and an origin screen enum. dsFechamentoGrupoRevisao renders the codes as
 * one comma-separated string.
 */
using TORMETO.LawOffice.Messages.Attributes;
using System;
using System.Linq;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    /// <summary>
    /// Objeto MFATExecutaGeracaoNotasPreviewParameters para trabalhar com os parametros para a visualização de impressão das notas
    /// </summary>
    [Serializable()]
    public class MFATExecutaGeracaoNotasPreviewParameters : TORMETO.Framework.IMessage
    {
        #region Property(ies)

        /// <summary>
        /// Not nullable here, so it reads the enum's zero value until set.
        /// </summary>
        public HonorariosEDespesas nrAplicabilidade     { get; set; }
        public int[] cdFechamentoGrupoRevisao           { get; set; }
        public int? cdFaturamento                       { get; set; }

        public string dsFechamentoGrupoRevisao
        {
            get
            {
                // The codes 3, 17 and 42 give "3,17,42". A null or empty array gives an empty
                // string, not null.
                if (cdFechamentoGrupoRevisao != null && cdFechamentoGrupoRevisao.Length > 0)
                {
                    return string.Join(",", cdFechamentoGrupoRevisao.Select(CD => CD.ToString()).ToArray());
                }

                return "";
            }
        }

        public eFaturamentoTelaOrigem nrFaturamentoTelaOrigem { get; set; }

        #endregion
    }
}
