using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Data for the case-list report: all listed cases plus the firm's letterhead data.
    /// </summary>
    [Serializable]
    public class MRptListaProcessos : IMessage
    {
        /// <summary>
        /// Explicit parameterless constructor keeps the type creatable by serializers and
        /// reflection-based builders.
        /// </summary>
        public MRptListaProcessos() { }

        private MRelListaProcesso[] _TodosProcessos;
        private MRptDadosDoEscritorio _DadosDoEscritorio;


        public MRelListaProcesso[] TodosProcessos
        {
            get {   return _TodosProcessos; }
            set { _TodosProcessos = value; }
        }

        public MRptDadosDoEscritorio DadosDoEscritorio
        {
            get {   return _DadosDoEscritorio; }
            set { _DadosDoEscritorio = value; }
        }
    }
}
