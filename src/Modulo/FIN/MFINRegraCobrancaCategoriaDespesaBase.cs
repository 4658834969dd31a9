using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    /// <summary>
    /// Define a estrutura dos parÃ¢metros utilizados pela tabela TFINRegraCobrancaCategoria.
    /// </summary>
    [Serializable()]
    [DefaultTableName("TFINRegraCobrancaCategoriaDespesa")]
    public class MFINRegraCobrancaCategoriaDespesaBase : IFINMRegraCobrancaRel
    {
        #region "Variaveis de Propriedades"

        /// <summary>
        /// The three keys start at MinValue to mark them unset, and the flags start false.
        /// </summary>
        private int _cdRegraCobrancaCategoriaDespesa = Int32.MinValue;
        private int _cdRegraCobranca = Int32.MinValue;
        private int _cdCategoriaLancamento = Int32.MinValue;
        private bool _inReciboOriginal = false;
        private bool _inRequerJustificativaTarifador = false;
        private bool _inConsiderarSubCategorias = false;
        private bool _inConsiderarTodasExistentes = false;
        #endregion

        #region "Propriedades"
        /// <summary>Código da regra de cobrança para categorias de despesa</summary>
        [PrimaryKey]
        [Identity]
        public int cdRegraCobrancaCategoriaDespesa
        {
            get
            {
                return _cdRegraCobrancaCategoriaDespesa;
            }
            set
            {
                _cdRegraCobrancaCategoriaDespesa = value;
            }
        }
        /// <summary>Código da regra de cobrança</summary>
        public int cdRegraCobranca
        {
            get
            {
                return _cdRegraCobranca;
            }
            set
            {
                _cdRegraCobranca = value;
            }
        }
        /// <summary>Código da Categoria de Lançamento</summary>
        public int cdCategoriaLancamento
        {
            get
            {
                return _cdCategoriaLancamento;
            }
            set
            {
                _cdCategoriaLancamento = value;
            }
        }

        /// <summary>Revogado atributo desta classe: Substituida pela propriedade cdContrato herdada da superclasse</summary>
        [NoAutoDataLayerFill()]
        public new int cdContrato
        {
            // Hides the inherited property only to mark it NoAutoDataLayerFill, so this table
            // never reads or writes a contract column; the value still lives on the base.
            get
            {
                return base.cdContrato;
            }
            set
            {
                base.cdContrato = value;
            }
        }

        /// <summary>Revogado atributo desta classe: Substituida pela propriedade cdProcesso herdada da superclasse</summary>
        [NoAutoDataLayerFill()]
        public new int cdProcesso
        {
            // Same as cdContrato: kept on the base but excluded from this table's mapping.
            get
            {
                return base.cdProcesso;
            }
            set
            {
                base.cdProcesso = value;
            }
        }

        /// <summary>Indica que é para utilizar o recibo original como base do recibo de abono</summary>
        public bool inReciboOriginal
        {
            get
            {
                return _inReciboOriginal;
            }
            set
            {
                _inReciboOriginal = value;
            }
        }

        /// <summary>
        /// Stored flag read from the database like the other booleans here.
        /// </summary>
        public bool inRequerJustificativaTarifador
        {
            get
            {
                return _inRequerJustificativaTarifador;
            }
            set
            {
                _inRequerJustificativaTarifador = value;
            }
        }

        /// <summary>Indica  SE for inserido uma categoria pai também tem que considerar as demais subcategorias dela (child) para efeito de cálculo</summary>
        public bool inConsiderarSubCategorias
        {
            get
            {
                return _inConsiderarSubCategorias;
            }
            set
            {
                _inConsiderarSubCategorias = value;
            }
        }

        /// <summary>Indica que deve se considerar todas as demais despesas para efeito de cálculo de acordo com a regra aplicada</summary>
        public bool inConsiderarTodasExistentes
        {
            get
            {
                return _inConsiderarTodasExistentes;
            }
            set
            {
                _inConsiderarTodasExistentes = value;
            }
        }

        #endregion
    }
}
