using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Inner join to branch by cdFilial, so companies whose branch row is missing yield no record.
    /// </summary>
    [Join(typeof(MWRDEmpresaLocalDeTrabalho), "cdFilial", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MWRDFilialLocalDeTrabalho), "cdFilial")]
    [DefaultTableName("TADMEmpresa")]
    [System.Serializable]
    public class MWRDEmpresaLocalDeTrabalho
    {
        private int _cdEmpresa;
        private int _cdFilial;
        private int _localDeTrabalho;
        /// <summary>
        /// Reads the branch text column dsNome into an int property, so loading depends on how the
        /// data layer converts it.
        /// </summary>
        [DataReference(typeof(MWRDFilialLocalDeTrabalho), "dsNome")]
        public int LocalDeTrabalho
        {
            get { return _localDeTrabalho; }
            set { _localDeTrabalho = value; }
        }

        public int cdFilial
        {
            get { return _cdFilial; }
            set { _cdFilial = value; }
        }

        public int cdEmpresa
        {
            get { return _cdEmpresa; }
            set { _cdEmpresa = value; }
        }
    }
}
