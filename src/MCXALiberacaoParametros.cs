/*
 * Plain serializable set of query values with no table mapping. The nullable members can be left
 * null, while cdFuncionario is a plain int that starts at 0.
 */
using System;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    public class MCXALiberacaoParametros
    {
        public int cdFuncionario { get; set; }
        public int? cdContaFinanceira { get; set; }
        public int? cdLiberacao { get; set; }
        public int[] cdSituacaoLiberacao { get; set; }
        public int? cdFuncionarioFavorecido { get; set; }
        public DateTime? dtPrevisaoInicio { get; set; }
        public DateTime? dtPrevisaoTermino { get; set; }
        public DateTime? dataAcertoInicio { get; set; }
        public DateTime? dataAcertoTermino { get; set; }
    }
}
