/*
 * Maps a TProcesso row, inner-joined on cdResponsavel to MFuncionarioBase, adding the folder
 * subject, folder number and responsible employee's name to the inherited process fields. A
 * process without a matching employee yields no row.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TProcesso")]
    [Join(typeof(MProcessoInfoAPI), "cdResponsavel", Framework.Data.JoinType.InnerJoin,
           typeof(MFuncionarioBase), "cdFuncionario")]
    [Serializable]
    public class MProcessoInfoAPI : MProcessoBase
    {
        #region Var...

        private int _nrPasta = Int32.MinValue;
        private string _dsAssunto;
        private string _dsNomeResponsavel;

        #endregion

        #region Propriedades...

        [DataReference(typeof(MPasta), "dsAssunto")]
        public string dsAssunto
        {
            get { return _dsAssunto; }
            set { _dsAssunto = value; }
        }

        [DataReference(typeof(MPasta), "nrPasta")]
        public int nrPasta
        {
            get { return _nrPasta; }
            set { _nrPasta = value; }
        }

        /// <summary>
        /// Names the result column dsNomeResponsavel and fills it from the employee's dsNome.
        /// </summary>
        [ColumnAttributes("dsNomeResponsavel", typeof(string), false)]
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsNomeResponsavel
        {
            get { return _dsNomeResponsavel; }
            set { _dsNomeResponsavel = value; }
        }
        #endregion
    }
}
