/*
 * Extends MProcessoSimples with the responsible employee, the hours approver, a confidentiality
 * flag and the area name. The left join from MProcesso.cdArea to MArea supplies dsNomeArea.
 * FuncionariosDoProcesso and Areas are marked NoAutoDataLayerFill and stay null until code assigns
 * them.
 */
using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MProcesso), "cdArea", TORMETO.Framework.Data.JoinType.Left, typeof(MArea), "cdArea")]
    [Serializable()]
    public class MProcessoEdicaoAreaResponsaveis : MProcessoSimples
    {
        /// <summary>
        /// Both employee codes use int.MinValue as the unset value. The confidentiality flag below
        /// starts as false.
        /// </summary>
        private int _cdResponsavel = int.MinValue;
        private int _cdAprovaHoras = int.MinValue;
        private bool _inConfidencial = false;
        private string _dsNomeArea;
        
        private MFuncionarioSimplesBase [] _FuncionariosDoProcesso;
        private MArea [] _Areas;

        public int cdResponsavel
        {
            get { return this._cdResponsavel; }
            set { this._cdResponsavel = value; }
        }

        public int cdAprovaHoras
        {
            get { return this._cdAprovaHoras; }
            set { this._cdAprovaHoras = value; }
        }

        public bool inConfidencial
        {
            get { return this._inConfidencial; }
            set { this._inConfidencial = value; }
        }

        /// <summary>
        /// Taken from the dsNome column of MArea through the class-level cdArea join. It stays null
        /// when nothing is read into it.
        /// </summary>
        [DataReference(typeof(MArea), "dsNome")]
        public string dsNomeArea
        {
            get { return this._dsNomeArea; }
            set { this._dsNomeArea = value; }
        }

        /// <summary>
        /// Not one of the joined columns, like Areas below. The array is whatever the caller
        /// assigned, or null.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MFuncionarioSimplesBase [] FuncionariosDoProcesso
        {
            get
            {
                return this._FuncionariosDoProcesso;
            }
            set
            {
                this._FuncionariosDoProcesso = value;
            }
        }

        [NoAutoDataLayerFill()]
        public MArea[] Areas
        {
            get { 
                return this._Areas; 
            }
            set { 
                this._Areas = value; 
            }
        }
    }
}
