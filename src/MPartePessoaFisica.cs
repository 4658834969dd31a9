/*
 * Extends the party with natural-person data stored in TPartePessoaFisica: CPF, RG and e-mail. The
 * Join attribute ties this table's cdPartePessoaFisica to MParte's cdParte with an inner join, so
 * a joined row has the subtype key equal to the base party key.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TPartePessoaFisica"), Join(typeof(MPartePessoaFisica), "cdPartePessoaFisica", TORMETO.Framework.Data.JoinType.inner, typeof(MParte), "cdParte")]
    public class MPartePessoaFisica : MParte
    {
        private int _cdPartePessoaFisica = int.MinValue;
        private string _dsCPF;
        private string _dsRG;
        private string _dsEmail;

        /// <summary>
        /// PrimaryKey without Identity, unlike cdParte in the base class; it holds int.MinValue
        /// until set.
        /// </summary>
        [PrimaryKey]
        public int cdPartePessoaFisica
        {
            get { return _cdPartePessoaFisica; }
            set { _cdPartePessoaFisica = value; }
        }

        public string dsCPF
        {
            get { return _dsCPF; }
            set { _dsCPF = value; }
        }

        public string dsRG
        {
            get { return _dsRG; }
            set { _dsRG = value; }
        }

        public string dsEmail
        {
            get { return _dsEmail; }
            set { _dsEmail = value; }
        }
    }
}
