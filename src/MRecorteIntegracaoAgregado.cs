/*
 * Extends the TRecorteIntegracao record with two display names read through joins declared on the
 * class: a left join to MFuncionario on cdFuncionario and an inner join to MRecorteEmpresa on
 * cdRecorteEmpresa.
 */
using System;
using System.Linq;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TRecorteIntegracao")]
    [Join(typeof(MRecorteIntegracao), "cdFuncionario",
       Framework.Data.JoinType.LeftJoin,
       typeof(MFuncionario), "cdFuncionario")]
    [Join(typeof(MRecorteIntegracao), "cdRecorteEmpresa",
      Framework.Data.JoinType.InnerJoin,
      typeof(MRecorteEmpresa), "cdRecorteEmpresa")]
    public class MRecorteIntegracaoAgregado : MRecorteIntegracao
    {
        private string _dsFuncionario;
        private string _dsNomeEmpresa;

        /// <summary>
        /// Mapped to the dsNome member of MFuncionario, so the property name here differs from the
        /// referenced name.
        /// </summary>
        [DataReference(typeof(MFuncionario), "dsNome")]
        public string dsFuncionario
        {
            get { return _dsFuncionario; }
            set { _dsFuncionario = value; }
        }

        [DataReference(typeof(MRecorteEmpresa), "dsNomeEmpresa")]
        public string dsNomeEmpresa
        {
            get { return _dsNomeEmpresa; }
            set { _dsNomeEmpresa = value; }
        }

        public MRecorteIntegracaoAgregado()
        { }
    }
}
