/*
 * Extends MMONLancamentoRecorrenteSimples for rows of the TMONLancamentoFinanceiro table, adding
 * cdParametrizacaoBoleto, two cdFontePagRec codes, nrNossoNumeroBoleto and an inclusion date. Two
 * left outer joins bring in the area name and, through cdParametrizacaoBoleto, dsNomeBanco and
 * dsCarteiraCobranca from MParametrizacaoBoletoCobranca; dsParametrizacaoBoleto combines the two
 * into one label. Grupo and Selecionado are kept out of the automatic fill and hold whatever
 * calling code assigns.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [DefaultTableName("TMONLancamentoFinanceiro")]
    [Join(typeof(MMONLancamentoBoleto), "cdParametrizacaoBoleto",
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(MParametrizacaoBoletoCobranca), "cdParametrizacao")]
    [Join(typeof(MMONLancamentoFinanceiro), "cdArea", 
          TORMETO.Framework.Data.JoinType.LeftOuterJoin, typeof(MArea), "cdArea")]
    [Serializable]
    public class MMONLancamentoBoleto : MMONLancamentoRecorrenteSimples
    {
        /// <summary>
        /// int.MinValue and DateTime.MinValue mark codes and the inclusion date as not set, so
        /// callers must test against these sentinels rather than against zero.
        /// </summary>
        private int _cdParametrizacaoBoleto = int.MinValue;
        private int _cdFontePagRecCliente = int.MinValue;
        private int _cdFontePagRecOutros = int.MinValue;
        private string _nrNossoNumeroBoleto;
        private System.DateTime _dtInclusaoRegistro = DateTime.MinValue;
        private MMONLancamentoBoleto[] _Grupo;
        private string _dsArea;
        private string _dsNomeBanco;
        private string _dsCarteiraCobranca;

        public int cdFontePagRecOutros
        {
            get { return _cdFontePagRecOutros; }
            set { _cdFontePagRecOutros = value; }
        }

        public int cdParametrizacaoBoleto
        {
            get { return _cdParametrizacaoBoleto; }
            set { _cdParametrizacaoBoleto = value; }
        }

        public string nrNossoNumeroBoleto
        {
            get { return _nrNossoNumeroBoleto; }
            set { _nrNossoNumeroBoleto = value; }
        }

        public int cdFontePagRecCliente
        {
            get { return _cdFontePagRecCliente; }
            set { _cdFontePagRecCliente = value; }
        }
                
        public DateTime dtInclusaoRegistro
        {
            get { return _dtInclusaoRegistro; }
            set { _dtInclusaoRegistro = value; }
        }

        /// <summary>
        /// Array of the same type that the data layer does not load, so it is null until code
        /// assigns it.
        /// </summary>
        [NoAutoDataLayerFill()]
        public MMONLancamentoBoleto[] Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }

        [DataReference(typeof(MArea), "dsNome")]
        public string dsArea
        {
            get { return _dsArea; }
            set { _dsArea = value; }
        }

        [DataReference(typeof(MParametrizacaoBoletoCobranca), "dsNomeBanco")]
        public string dsNomeBanco
        {
            get { return _dsNomeBanco; }
            set { _dsNomeBanco = value; }
        }

        [DataReference(typeof(MParametrizacaoBoletoCobranca), "dsCarteiraCobranca")]
        public string dsCarteiraCobranca
        {
            get { return _dsCarteiraCobranca; }
            set { _dsCarteiraCobranca = value; }
        }

        [NoAutoDataLayerFill()]
        public string dsParametrizacaoBoleto
        {
            get
            {
                // Only the bank name is tested. A bank name with a null portfolio gives for
                // example "Banco X - Carteira No. ", because concatenating null adds nothing; an
                // empty or null bank name gives the fixed notice instead.
                if(_dsNomeBanco != null && _dsNomeBanco.Length > 0)
                {
                    return _dsNomeBanco + " - Carteira No. " + _dsCarteiraCobranca;
                }
                else
                {
                    return "O lançamento não possui uma parametrização definida";
                }
            }
        }

        [NoAutoDataLayerFill()]
        public bool Selecionado
        {
            get { return _Selecionado; }
            set { _Selecionado = value; }
        }
        private bool _Selecionado;
    }
}
