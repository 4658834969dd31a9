using System;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// <p>Classe de negócios do objeto Recurso Aplicável.</p>
    /// <p>Descrição: Classe que representa o objeto de negócios de Recurso Aplicável do sistema.</p>
    /// </summary>
    [Serializable]
    [DefaultTableNameAttribute("TRecursoAplicavel")]
    public class MRecursoAplicavel : TORMETO.Framework.IMessage
    {
        #region Campos privados
        /// <summary>
        /// Both key parts start at int.MinValue, meaning not set.
        /// </summary>
        private int _cdRito = int.MinValue;
        private int _cdRecurso = int.MinValue;
        #endregion

        #region Propriedades
        /// <summary>
        /// cdRito and cdRecurso together form a composite key, so each appeal can be listed once
        /// per rite. Neither is an identity, so the caller must set both before saving.
        /// </summary>
        [PrimaryKeyAttribute]
        public int cdRito
        {
            set { _cdRito = value; }
            get { return _cdRito; }
        }

        [PrimaryKeyAttribute]
        public int cdRecurso
        {
            set { _cdRecurso = value; }
            get { return _cdRecurso; }
        }
        #endregion

        #region Construtor
        /// <summary>
        /// Construtor da classe MRecursoAplicavel.
        /// </summary>
        public MRecursoAplicavel()
        {
        }
        #endregion
    }
}
