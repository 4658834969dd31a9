/*
 * Describes an access profile in TPerfilDeAcesso, with an identity key, a name, an office key and
 * an admin flag. It also holds an array of features, marked NoAutoDataLayerFill, that a caller
 * attaches. _hasFuncionalidade lets callers test for features before iterating.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TPerfilDeAcesso")]
    public class MPerfilDeAcesso : IMessage
    {
        private int _cdPerfilDeAcesso = int.MinValue;
        private string _dsNome;
        private int _cdEscritorio = int.MinValue;
        /// <summary>
        /// False by default, so a new profile is not an admin profile until set.
        /// </summary>
        private bool _flAdmin;

        [PrimaryKey, Identity]
        public int cdPerfilDeAcesso
        {
            get { return _cdPerfilDeAcesso; }
            set { _cdPerfilDeAcesso = value; }
        }

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public bool flAdmin
        {
            get { return _flAdmin; }
            set { _flAdmin = value; }
        }

        // Not data layer part

        private MFuncionalidade[] _Funcionalidade;

        [NoAutoDataLayerFill]
        public MFuncionalidade[] Funcionalidade
        {
            get { return _Funcionalidade; }
            set { _Funcionalidade = value; }
        }

        public bool _hasFuncionalidade
        {
            // True only for a non-null feature array with at least one element; null and empty
            // both give false.
            get { return _Funcionalidade != null && _Funcionalidade.Length != 0; }
        }
    }
}
