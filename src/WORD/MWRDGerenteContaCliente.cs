/*
 * Links a client to an account manager in TGerenteContaCliente, keyed by the pair cdCliente and
 * cdFuncionario. An inner join on cdFuncionario to MWRDGerenteDeConta fills GerenteDeConta from
 * that type's Nome, which in turn reads dsNome.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [Join(typeof(MWRDGerenteContaCliente), "cdFuncionario", TORMETO.Framework.Data.JoinType.InnerJoin, typeof(MWRDGerenteDeConta), "cdFuncionario")]
    [DefaultTableName("TGerenteContaCliente")]
    [System.Serializable]
    public class MWRDGerenteContaCliente
    {
        private string _gerenteDeConta;
        [DataReference(typeof(MWRDGerenteDeConta), "Nome")]
        public string GerenteDeConta
        {
            get { return _gerenteDeConta; }
            set { _gerenteDeConta = value; }
        }


        /// <summary>
        /// Two PrimaryKey attributes make the key composite, so a row is identified only by client
        /// and employee together.
        /// </summary>
        [PrimaryKey]
        public int cdCliente
        {
            get;
            set;
        }

        [PrimaryKey]
        public int cdFuncionario
        {
            get;
            set;
        }
    }
}
