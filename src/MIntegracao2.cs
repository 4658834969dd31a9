using System;
using System.Collections;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Same table as MIntegracao, but reads the type column as a raw int so that stored values with
    /// no TipoIntegracao member do not break loading.
    /// </summary>
    [Serializable]
    [DefaultTableName("TSISIntegracao")]
    public class MIntegracao2 : MIntegracao
    {
        /// <summary>
        /// Hides the base property; reading it goes through the raw int and throws for unknown
        /// values, so check flTipoValido first. Setting it writes the raw int too.
        /// </summary>
        public new TipoIntegracao nrTipoIntegracao
        {
            get
            {
                return nrTipoIntegracaoTipado;
            }
            set
            {
                _nrTipoIntegracao2 = (int)value;
                try
                {
                    base.nrTipoIntegracao = value;
                }
                catch
                {
                    base.nrTipoIntegracao = TipoIntegracao.None;
                }
            }
        }

        private int _nrTipoIntegracao2 = int.MinValue;
        /// <summary>
        /// Bound to the nrTipoIntegracao column and left at int.MinValue when nothing was loaded.
        /// </summary>
        [DataReference("nrTipoIntegracao")]
        public int nrTipoIntegracao2
        {
            set { _nrTipoIntegracao2 = value; }
            get { return _nrTipoIntegracao2; }
        }


        [NoAutoDataLayerFill]
        public TipoIntegracao nrTipoIntegracaoTipado
        {
            // Enum.GetName returns null for an undefined value and Enum.Parse then throws; callers
            // must handle the exception.
            get { return (TipoIntegracao)Enum.Parse(typeof(TipoIntegracao), Enum.GetName(typeof(TipoIntegracao), _nrTipoIntegracao2)); }
        }
        [NoAutoDataLayerFill]
        public bool flTipoValido
        {
            get
            {
                try
                {
                    // Any value with no named member makes this false through the caught exception;
                    // the unset int.MinValue is the member None.
                    return (Enum.Parse(typeof(TipoIntegracao), Enum.GetName(typeof(TipoIntegracao), _nrTipoIntegracao2)) != null);
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Keeps only entries with a known type, in their original order; an empty input gives an
        /// empty array and a null input throws.
        /// </summary>
        public static MIntegracao2[] ListaApenasValidos(MIntegracao2[] integracoes)
        {
            ArrayList resultado = new ArrayList();

            for (int i = 0; i < integracoes.Length; i++)
            {
                if (integracoes[i].flTipoValido)
                    resultado.Add(integracoes[i]);
            }
            return (MIntegracao2[])resultado.ToArray(typeof(MIntegracao2));
        }
    }
}
