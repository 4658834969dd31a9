using System;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Clipping provider record. MRecorteIntegracao points to it through cdRecorteEmpresa.
    /// </summary>
    [Serializable]
    [DefaultTableName("TSISRecorteEmpresa")]
    public class MRecorteEmpresa : TORMETO.Framework.IMessage
    {
        private string _dsNomeEmpresa;
        /// <summary>
        /// flAtiva defaults to false, so a new provider is inactive unless the flag is set.
        /// </summary>
        private bool _flAtiva;

        /// <summary>
        /// Campo responsável por guardar o cdRecorteEmpresa da MRecorteEmpresa, "TSISRecorteEmpresa".
        /// </summary>
       [PrimaryKey]
       [Identity]
        public int cdRecorteEmpresa
        {
            get { return _cdRecorteEmpresa; }
            set { _cdRecorteEmpresa = value; }
        }
        /// <summary>
        /// Campo responsável por guardar o nrModeloCarga da MRecorteEmpresa, "TSISRecorteEmpresa".
        /// </summary>
        public int nrModeloCarga
        {
            get { return _nrModeloCarga; }
            set { _nrModeloCarga = value; }
        }
        /// <summary>
        /// Campo responsável por guardar o dsNomeEmpresa da MRecorteEmpresa, "TSISRecorteEmpresa".
        /// </summary>
        public string dsNomeEmpresa
        {
            get { return _dsNomeEmpresa; }
            set { _dsNomeEmpresa = value; }
        }
        /// <summary>
        /// Campo responsável por guardar o flAtiva da MRecorteEmpresa, "TSISRecorteEmpresa".
        /// </summary>
        public bool flAtiva
        {
            get { return _flAtiva; }
            set { _flAtiva = value; }
        }


        private int _cdRecorteEmpresa = int.MinValue;
        private int _nrModeloCarga = int.MinValue;

     }
}
