using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;



namespace TORMETO.LawOffice.Messages.Modulo.GER
{
    /// <summary>Define a estrutura dos parÃ¢metros utilizados pela View VGERCentroCustoArea</summary>
    [Serializable()]
    [DefaultTableName("VGERCentroCustoArea")]
    public class MVGERCentroCustoArea : IMessage
    {
        #region "Variaveis de Propriedades"

        /// <summary>
        /// Every numeric field starts at its type's MinValue, which stands for "not set" rather
        /// than zero, so a code of 0 stays a real value and an unfilled one can be told apart.
        /// </summary>
        private int _cdArea= System.Int32.MinValue;
        private string _dsArea;
        private int _cdCentroCusto= System.Int32.MinValue;
        private string _dsCentroCusto;
        /// <summary>
        /// Starts at decimal.MinValue, so a percentage never loaded reads as unset, not as 0
        /// percent; check for it before adding percentages up.
        /// </summary>
        private decimal _vlPctAlocacao= decimal.MinValue;
        #endregion
		
        #region "Propriedades"
        /// <summary>Area do cliente ao qual o centro de custo esta atrelado.</summary>
		public int cdArea 
		{
			get
			{
				return _cdArea;
			}
			set
			{
				_cdArea = value;
			}
		}
        /// <summary>Nome da Ã¡rea do cliente ao qual o centro de custo esta atrelado.</summary>
		public string dsArea 
		{
			get
			{
				return _dsArea;
			}
			set
			{
				_dsArea = value;
			}
		}
        /// <summary>CÃ³digo do Centro de Custo</summary>
		public int cdCentroCusto 
		{
			get
			{
				return _cdCentroCusto;
			}
			set
			{
				_cdCentroCusto = value;
			}
		}
        /// <summary>DescriÃ§Ã£o do Centro de Custo</summary>
        /// <remarks>dsCentroCusto = {col:dsCentroCusto; table:VGERCentroCustoArea; type:v}</remarks>
		public string dsCentroCusto 
		{
			get
			{
				return _dsCentroCusto;
			}
			set
			{
				_dsCentroCusto = value;
			}
		}
        /// <summary>O valor em percentual para alocaÃ§Ã£o do centro de custo</summary>
		public decimal vlPctAlocacao 
		{
			get
			{
				return _vlPctAlocacao;
			}
			set
			{
				_vlPctAlocacao = value;
			}
		}
        #endregion
    }
}
