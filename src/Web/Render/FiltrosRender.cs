/*
 * Holds filter options: on/off flags, a date range, case IDs, andamento types and a quantity kept
 * as text. Three setters replace null with an empty array or string.Empty, so code reading after
 * an assignment can skip null checks.
 */
using System;

namespace TORMETO.LawOffice.Messages.Web.Render
{
    public class FiltrosRender
    {
        public bool Ativos { get; set; }
        public bool Inativos { get; set; }
        public bool Timesheet { get; set; }
        public bool Pedidos { get; set; }
        public bool Garantias { get; set; }
        public bool AndamentosDeUsoInterno { get; set; }
        private bool _hasAndamentos;
        private int[] _idsProcessos;
        private string[] _tiposAndamento;

        private string _quantidadeUltimosAndamentos;

        /// <summary>
        /// Non-nullable; an unset bound stays DateTime.MinValue, and nothing here checks that the
        /// start comes before the end.
        /// </summary>
        public DateTime DataInicialAndamento { get; set; }

        public DateTime DataFinalAndamento { get; set; }

        public bool HasAndamentos
        {
            get { return _hasAndamentos; }
            set { _hasAndamentos = value; }
        }

        /// <summary>
        /// The null guard is only in the setter, so a new instance returns null until assigned.
        /// Deserializing "IdsProcessos": null calls the setter and gives an empty array, while an
        /// absent key leaves null.
        /// </summary>
        public int[] IdsProcessos
        {
            get { return _idsProcessos; }
            set
            {
                if (value == null)
                {
                    _idsProcessos = new int[0];
                    return;
                }
                _idsProcessos = value;
            }
        }
        public string[] TiposAndamento
        {
            get { return _tiposAndamento; }
            set
            {
                if (value == null)
                {
                    _tiposAndamento = new string[0];
                    return;
                }
                _tiposAndamento = value;
            }
        }
        /// <summary>
        /// Kept as a string that nothing here parses or range-checks; null becomes string.Empty.
        /// </summary>
        public string QuantidadeUltimosAndamentos
        {
            get { return _quantidadeUltimosAndamentos; }
            set
            {
                if (value == null)
                {
                    _quantidadeUltimosAndamentos = string.Empty;
                    return;
                }
                _quantidadeUltimosAndamentos = value;
            }
        }
    }
}
