/*
 * A process message declared against TProcesso. It is joined to the judicial-administrative record
 * and its forum, to the area, and, through an inner join on cdResponsavel, to the employee table.
 * On top of MProcessoBase it exposes client and folder numbers, the forum code and the forum, area
 * and responsible names, each carrying a DataReference attribute that names its source type.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TProcesso")]
    [Join(typeof(MProcessoParaEtiqueta), "cdProcesso", JoinType.LeftJoin, typeof(MProcessoJudicialAdministrativo), "cdProcessoJudicialAdministrativo")]
    [Join(typeof(MProcessoJudicialAdministrativo), "cdForo", JoinType.LeftJoin, typeof(MForo), "cdForo")]
    [Join(typeof(MProcessoParaEtiqueta), "cdArea", JoinType.LeftJoin, typeof(MArea), "cdArea")]
    [Join(typeof(MProcesso), "cdResponsavel", JoinType.InnerJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    public class MProcessoParaEtiqueta : MProcessoBase
    {
        #region HideMe
        /// <summary>
        /// int.MinValue is the unassigned marker for these numeric codes.
        /// </summary>
        private int _nrCliente = int.MinValue;
        private int _cdForo = int.MinValue;
        private int _nrPasta = int.MinValue;
        #endregion

        private string _dsNomeArea;
        private string _dsNomeForo;
        private string _dsNomeResponsavel;

        [DataReference(typeof(MCliente), "nrCliente")]
        public int nrCliente { get { return _nrCliente; } set { _nrCliente = value; } }

        [DataReference(typeof(MProcessoJudicialAdministrativo))]
        public int cdForo { get { return _cdForo; } set { _cdForo = value; } }

        [DataReference(typeof(MForo), "dsNome")]
        public string dsNomeForo
        {
            // Null, empty and whitespace-only names all fall back to "Foro não definido", because
            // the text is trimmed before it is compared with "". The setter keeps the raw value.
            get
            {
                if (_dsNomeForo == null
                || _dsNomeForo.Trim() == "")
                    return "Foro não definido";
                return _dsNomeForo;
            }
            set
            {
                _dsNomeForo = value;
            }
        }


        [DataReference(typeof(MArea), "dsNome")]
        public string dsNomeArea { get { return _dsNomeArea; } set { _dsNomeArea = value; } }

        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsNomeResponsavel { get { return _dsNomeResponsavel; } set { _dsNomeResponsavel = value; } }

        [DataReference(typeof(MPasta), "nrPasta")]
        public int nrPasta { get { return _nrPasta; } set { _nrPasta = value; } }
    }
}
