/*
 * Base row message for table TFATFaturamentoResumo. It holds an identity primary key, links to a
 * faturamento, a fechamento and a contract, an applicability number, a currency, a gross value and
 * an exchange rate.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [Serializable()]
    [DefaultTableName("TFATFaturamentoResumo")]
    [XmlInclude(typeof(MFATFaturamentoResumoContrato))]
    public class MFATFaturamentoResumoBase : IMessage {
        /// <summary>
        /// Numeric fields start at int.MinValue or decimal.MinValue rather than zero, which marks a
        /// value that was never assigned.
        /// </summary>
        private int _cdFaturamentoResumo = int.MinValue;
        [PrimaryKey(), Identity()]
        public int cdFaturamentoResumo {
            get { return _cdFaturamentoResumo; }
            set { _cdFaturamentoResumo = value; }
        }

        private int _cdFaturamento = int.MinValue;
        public int cdFaturamento {
            get { return _cdFaturamento; }
            set { _cdFaturamento = value; }
        }

        private int _cdFechamento = int.MinValue;
        public int cdFechamento {
            get { return _cdFechamento; }
            set { _cdFechamento = value; }
        }

        private int _nrAplicabilidade = int.MinValue;
        public int nrAplicabilidade {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }

        private int _cdContrato = int.MinValue;
        public int cdContrato {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        /// <summary>
        /// Currency is the only field with a real default: a new row uses Moeda.Real until it is
        /// set.
        /// </summary>
        private Moeda _cdMoeda = Moeda.Real;
        public Moeda cdMoeda {
            get { return _cdMoeda; }
            set { _cdMoeda = value; }
        }

        private decimal _vlBruto = decimal.MinValue;
        public decimal vlBruto {
            get { return _vlBruto; }
            set { _vlBruto = value; }
        }

        private decimal _vlTaxaCambio = decimal.MinValue;
        /// <summary>
        /// Valor de 1 unidade monetária do contrato em Reais no momento em que a cotação da conversão for necessária.
        /// </summary>
        public decimal vlTaxaCambio {
            get { return _vlTaxaCambio; }
            set { _vlTaxaCambio = value; }
        }
    }
}
