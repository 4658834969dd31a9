using System;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.LawOffice.Messages.Attributes;


namespace TORMETO.LawOffice.Messages.Modulo.GER
{
    /// <summary>Define a estrutura dos parÃ¢metros utilizados pela tabela TGERCentroCusto.</summary>
    [Serializable()]
    [DefaultTableName("TGERCentroCusto")]
    public class MGERCentroCusto : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// The constructor sets the unset markers explicitly: a null name, MinValue for the
        /// identity key and None for the allocation type.
        /// </summary>
        public MGERCentroCusto()
        {
            dsCentroCusto = null;
            // MinValue marks a record not yet saved, since the key is an identity column filled by
            // the database.
            cdCentroCusto = int.MinValue;
            nrTipoAlocacao = eGERCentroCustoTipoAlocacao.None;
        }

        /// <summary>Id do Centro de Custo.</summary>
        /// <remarks>notnull = 1; datasize = 4;</remarks>
        [PrimaryKey]
        [Identity]
        public int cdCentroCusto { get; set; }

        /// <summary>Nome do Centro de Custo.</summary>
        /// <remarks>notnull = 1; datasize = 50;</remarks>
        [ColumnAttributes("dsCentroCusto", typeof(string), false)]
        public string dsCentroCusto { get; set; }

        /// <summary>Se o Centro de Custo esta ativo para uso.</summary>
        /// <remarks>notnull = 1; datasize = 1;</remarks>
        public bool inAtivo { get; set; }

        /// <summary>Tipo de Alocação do Centro de Custo</summary>
        /// <remarks>notnull = 1</remarks>
        public eGERCentroCustoTipoAlocacao nrTipoAlocacao { get; set; }

        /// <summary>Codigo da tabela para alocação do centro de custo.</summary>
        /// <remarks>notnull = 2; datasize = 4;</remarks>
        public int cdTabelaRateio { get; set; }

        /// <summary>Atributo que obtem o texto descritivo a respeito do status do centro de custo</summary>
        [NoAutoDataLayerFill()]
        public string inAtivoText
        {
            // Display text only, marked so the data layer never fills it; it follows inActive and
            // never reaches storage.
            get
            {
                if (inAtivo)
                    return "Sim";
                else
                    return "Não";
            }
        }
    }
}
