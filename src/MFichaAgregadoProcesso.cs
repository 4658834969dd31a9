/*
 * Bundles what a process record view needs into one serializable message: the process itself, its
 * external activities, the responsible employee, billing rules, computed values and an area flag.
 * It has no table attribute and no logic. Each property only reads or writes its backing field, so
 * callers assemble the message and read it directly.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    public class MFichaAgregadoProcesso : TORMETO.Framework.IMessage
    {
        private MProcesso _Processo;
        private MAtividadeExterna [] _AtividadesExterna;
        private MFuncionario _FuncionarioResponsavel;
        private MRegraDeCobranca [] _RegrasDeCobranca;
        private MValorApurado [] _ValoresApurados;
        /// <summary>
        /// A plain flag set by whoever builds the message. It starts as false, and the arrays above
        /// stay null until they are assigned.
        /// </summary>
        private bool _FuncionarioLogadoPertenceAMesmaAreaDoProcesso;
   
        //propriedades
        public MProcesso Processo { get { return this._Processo; } set { this._Processo = value; } }
        public MAtividadeExterna[] AtividadesExterna { get { return this._AtividadesExterna; } set { this._AtividadesExterna = value; } }
        public MFuncionario FuncionarioResponsavel { get { return this._FuncionarioResponsavel; } set { this._FuncionarioResponsavel = value; } }
        public MRegraDeCobranca[] RegrasDeCobranca { get { return this._RegrasDeCobranca; } set { this._RegrasDeCobranca = value; } }
        public MValorApurado[] ValoresApurados { get { return this._ValoresApurados; } set { this._ValoresApurados = value; } }
        public bool FuncionarioLogadoPertenceAMesmaAreaDoProcesso { get { return this._FuncionarioLogadoPertenceAMesmaAreaDoProcesso; } set { this._FuncionarioLogadoPertenceAMesmaAreaDoProcesso = value; } }
    }
}
