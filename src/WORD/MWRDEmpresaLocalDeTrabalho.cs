/*
 * Holds one company row from TADMEmpresa together with the name of its branch. The branch is
 * reached through an inner join from this type's cdFilial to MWRDFilialLocalDeTrabalho.cdFilial.
 * Under inner-join semantics, a company with no matching branch row yields no record.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [Join(typeof(MWRDEmpresaLocalDeTrabalho), "cdFilial", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MWRDFilialLocalDeTrabalho), "cdFilial")]
    [DefaultTableName("TADMEmpresa")]
    [System.Serializable]
    public class MWRDEmpresaLocalDeTrabalho
    {
        private int _cdEmpresa;
        private int _cdFilial;
        private string _localDeTrabalho;
        /// <summary>
        /// The name of the company's branch, read from the branch text column dsNome.
        /// </summary>
        [DataReference(typeof(MWRDFilialLocalDeTrabalho), "dsNome")]
        public string LocalDeTrabalho
        {
            get { return _localDeTrabalho; }
            set { _localDeTrabalho = value; }
        }

        /// <summary>
        /// Join key matched against MWRDFilialLocalDeTrabalho.cdFilial.
        /// </summary>
        public int cdFilial
        {
            get { return _cdFilial; }
            set { _cdFilial = value; }
        }

        /// <summary>
        /// Key that MWRDFuncionarioEmpresaLocalTrabalho joins to from its own cdEmpresa.
        /// </summary>
        public int cdEmpresa
        {
            get { return _cdEmpresa; }
            set { _cdEmpresa = value; }
        }
    }
}
