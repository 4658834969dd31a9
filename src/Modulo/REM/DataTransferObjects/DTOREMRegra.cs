/*
 * Serializable base for rule DTOs, carrying ID, name, type text, category, validity and
 * value-setting fields; DTORegraAditivos adds a single Valor.
 */
using System;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.REM.DataTransferObjects
{
    /// <summary>
    /// XmlInclude lets XmlSerializer write and read the three subclasses through a member declared
    /// as DTORegra.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(DTORegraSimples))]
    [XmlInclude(typeof(DTORegraComposta))]
    [XmlInclude(typeof(DTORegraAditivos))]
    public class DTORegra
    {
        /// <summary>
        /// Starts at int.MinValue, not 0, so an unset setting can be told apart from a real 0.
        /// </summary>
        private int _ConfiguracaoDeTipoValor = int.MinValue;

        public int ID { get; set; }
        public string Nome { get; set; }
        public string Tipo { get; set; }
        public int cdCategoriaLancamento { get; set; }
        public TORMETO.LawOffice.Messages.Comum.IntervaloData DataVigencia { get; set; }
        public int ConfiguracaoDeTipoValor
        {
            get { return _ConfiguracaoDeTipoValor; }
            set { _ConfiguracaoDeTipoValor = value; }
        }
        public string ConfiguracaoDeValorText { get; set; }
    }

    [Serializable]
    public class DTORegraAditivos : DTORegra
    {
        public double Valor { get; set; }
    }
}
