/*
 * Extends the shared client record with individual-person data stored in TClientePessoaFisica,
 * linked by an inner join where cdClientePessoaFisica equals the base cdCliente, so a row appears
 * only when both tables match. Dependents travel as an array marked NoAutoDataLayerFill, and
 * _hasDependentes reports whether any are attached.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TClientePessoaFisica")]
    [Join(typeof(MClientePessoaFisica), "cdClientePessoaFisica", JoinType.Inner, typeof(MCliente
        ), "cdCliente")]
    [Serializable]
    public class MClientePessoaFisica : MCliente
    {
        #region Variáveis
        private int _cdClientePessoaFisica = Int32.MinValue;
        private string _dsRG;
        /// <summary>
        /// DateTime.MinValue is the unset value, not a real birth date.
        /// </summary>
        private DateTime _dtNascimento = DateTime.MinValue;
        private MDependente[] _Dependentes;
        #endregion

        public MClientePessoaFisica()
        {
        }
        #region Propriedades

        [PrimaryKey]
        public Int32 cdClientePessoaFisica
        {
            get { return _cdClientePessoaFisica; }
            set { _cdClientePessoaFisica = value; }
        }
        
        public String dsRG
        {
            get { return _dsRG; }
            set { _dsRG = value; }
        }
        
        public DateTime dtNascimento
        {
            get { return _dtNascimento; }
            set { _dtNascimento = value; }
        }

        [NoAutoDataLayerFill]
        public MDependente[] Dependentes
        {
            get { return _Dependentes; }
            set { _Dependentes = value; }
        }
        public bool _hasDependentes
        {
            // False for both a null and an empty array, so callers need only this one test before
            // looping.
            get { return _Dependentes != null && _Dependentes.Length > 0; }
        }
        #endregion
    }
}
