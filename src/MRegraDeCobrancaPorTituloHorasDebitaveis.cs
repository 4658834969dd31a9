/*
 * Maps one row of TRegraDeCobrancaPorTituloHorasDebitaveis, tying vlValor and a currency to
 * cdRegraDeCobranca and cdClassificacaoHorasDebitaveisTitulos.
 * cdRegraDeCobrancaPorTituloHorasDebitaveis is marked as an identity primary key. nrMoedaText
 * gives display text for the stored currency.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

using DataTable = System.Data.DataTable;

namespace TORMETO.LawOffice.Messages
{
    #region Classe Base

    [Serializable]
    [DefaultTableName("TRegraDeCobrancaPorTituloHorasDebitaveis")]
    public class MRegraDeCobrancaPorTituloHorasDebitaveis : IMessage
    {
        #region Atributos

        /// <summary>
        /// The codes and the value start at MinValue, so unset ones differ from 0. The currency
        /// instead starts at Moeda.Real, so a new rule reports that currency until it is assigned.
        /// </summary>
        int _cdRegraDeCobrancaPorTituloHorasDebitaveis = Int32.MinValue;
        int _cdRegraDeCobranca = Int32.MinValue;
        int _cdClassificacaoHorasDebitaveisTitulos = Int32.MinValue;
        decimal _vlValor = Decimal.MinValue;
        Moeda _nrMoeda = Moeda.Real;

        #endregion

        #region Propriedades

        [PrimaryKey(), Identity()]
        public int cdRegraDeCobrancaPorTituloHorasDebitaveis
        {
            get { return _cdRegraDeCobrancaPorTituloHorasDebitaveis; }
            set { _cdRegraDeCobrancaPorTituloHorasDebitaveis = value; }
        }

        public int cdRegraDeCobranca
        {
            get { return _cdRegraDeCobranca; }
            set { _cdRegraDeCobranca = value; }
        }
        
        public decimal vlValor
        {
            get { return _vlValor; }
            set { _vlValor = value; }
        }

        public int cdClassificacaoHorasDebitaveisTitulos
        {
            get { return _cdClassificacaoHorasDebitaveisTitulos; }
            set { _cdClassificacaoHorasDebitaveisTitulos = value; }
        }

        public Moeda nrMoeda
        {
            get { return _nrMoeda; }
            set { _nrMoeda = value; }
        }

        [NoAutoDataLayerFill()]
        public string nrMoedaText
        {
            // Reads the backing field directly and passes the enum type and the member's name to
            // BindListObject.Translate.
            get { return BindListObject.Translate( typeof( Moeda ), _nrMoeda.ToString( ) ); }
        }

        #endregion
    }

    #endregion
}
