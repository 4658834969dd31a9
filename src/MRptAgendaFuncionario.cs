/*
 * Collects what an employee agenda report needs into one serializable object: the employee's code
 * and name, a per-day breakdown, office details, and flat arrays of tasks, external activities and
 * hearings. It only stores references. Nothing here fills or filters these values, or links the
 * per-day entries to the flat arrays, and every array stays null until assigned.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.LawOffice.Messages.Attributes;


namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    public class MRptAgendaFuncionario
    {
        /// <summary>
        /// Starts at Int32.MinValue rather than zero, matching the other report messages.
        /// </summary>
        int _cdFuncionario = Int32.MinValue;
        string _dsNomeFuncionario;
        /// <summary>
        /// Array properties hand out the stored reference, so changes made through them affect this
        /// object.
        /// </summary>
        MRptAgendaFuncionarioDias[] _Dias;
        MTarefa[] _TodasTarefas;
        MRptDadosDoEscritorio _DadosDoEscritorio;
        MAtividadeExterna[] _TodasAtividades;
        MCompromissoAudiencia[] _TodasAudiencias;

        #region Propriedades

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public string dsNomeFuncionario
        {
            get { return _dsNomeFuncionario; }
            set { _dsNomeFuncionario = value; }
        }

        public MRptAgendaFuncionarioDias[] Dias
        {
            get { return _Dias; }
            set { _Dias = value; }
        }

        public MTarefa[] TodasTarefas
        {
            get { return _TodasTarefas; }
            set { _TodasTarefas = value; }
        }

        public MRptDadosDoEscritorio DadosDoEscritorio
        {
            get { return _DadosDoEscritorio; }
            set { _DadosDoEscritorio = value; }
        }

        public MAtividadeExterna[] TodasAtividades
        {
            get { return _TodasAtividades; }
            set { _TodasAtividades = value; }
        }

        public MCompromissoAudiencia[] TodasAudiencias
        {
            get { return _TodasAudiencias; }
            set { _TodasAudiencias = value; }
        }
        
        #endregion
    }
}
