/*
 * Extends the party with legal-entity data stored in TPartePessoaJuridica: CNPJ, trade name,
 * contact name and e-mail. Its Join attribute inner-joins cdPartePessoaJuridica to MParte's
 * cdParte, mirroring the natural-person subtype, and the base class lists this type through
 * XmlInclude.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TPartePessoaJuridica"), Join(typeof(MPartePessoaJuridica), "cdPartePessoaJuridica", TORMETO.Framework.Data.JoinType.inner, typeof(MParte), "cdParte")]
    public class MPartePessoaJuridica : MParte
    {
        private int _cdPartePessoaJuridica = int.MinValue;
        private string _dsNomeFantasia;
        private string _dsNomeContato;
        private string _dsEmail;
        private string _dsCNPJ;

        /// <summary>
        /// Carries PrimaryKey but not Identity, and holds int.MinValue until assigned.
        /// </summary>
        [PrimaryKey]
        public int cdPartePessoaJuridica
        {
            get { return _cdPartePessoaJuridica; }
            set { _cdPartePessoaJuridica = value; }
        }

        public string dsCNPJ
        {
            get { return _dsCNPJ; }
            set { _dsCNPJ = value; }
        }

        public string dsNomeFantasia
        {
            get { return _dsNomeFantasia; }
            set { _dsNomeFantasia = value; }
        }

        public string dsNomeContato
        {
            get { return _dsNomeContato; }
            set { _dsNomeContato = value; }
        }

        /// <summary>
        /// An e-mail property that the natural-person subtype declares separately as well; the base
        /// party class has none.
        /// </summary>
        public string dsEmail
        {
            get { return _dsEmail; }
            set { _dsEmail = value; }
        }
    }
}
