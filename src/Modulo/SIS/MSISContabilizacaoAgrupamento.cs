/*
 * Holds one row of TSISContabilizacaoAgrupamento: an identity code, a description and the
 * integration routine it belongs to.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.SIS
{
    [Serializable()]
    [DefaultTableName("TSISContabilizacaoAgrupamento")]
    public class MSISContabilizacaoAgrupamento : IMessage
    {
        private int _cdContabilizacaoAgrupamento = Int32.MinValue;
        [PrimaryKeyAttribute()]
        [IdentityAttribute()]
        public int cdContabilizacaoAgrupamento
        {
            get { return _cdContabilizacaoAgrupamento; }
            set { _cdContabilizacaoAgrupamento = value; }
        }

        private string _dsContabilizacaoAgrupamento;

        /// <view align="Left" width="160" maxLength="50" expand="true" />
        public string dsContabilizacaoAgrupamento
        {
            get { return _dsContabilizacaoAgrupamento; }
            set { _dsContabilizacaoAgrupamento = value; }
        }

        /// <summary>
        /// Stored as a plain int though it refers to eRotinaIntegracaoContabilizacao, so callers
        /// cast between the two; Int32.MinValue means not set.
        /// </summary>
        private int _nrRotinaIntegracao = Int32.MinValue;
        /// <seealso cref="eRotinaIntegracaoContabilizacao" />
        public int nrRotinaIntegracao
        {
            get { return _nrRotinaIntegracao; }
            set { _nrRotinaIntegracao = value; }
        }
    }
}
