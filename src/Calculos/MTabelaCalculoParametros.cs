/*
 * Gathers the inputs for one calculation request: table, order and model codes, the amounts to
 * correct and the incurred costs, interest and fine settings, and several reference dates. Every
 * property is marked NoAutoDataLayerFill and only stores and returns its field. Clone makes a
 * shallow copy, so editing a clone's arrays in place also changes the original.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Calculos
{
    /// <summary>
    /// Parametros para o calculo desejado
    /// </summary>
    [Serializable()]
    public class MTabelaCalculoParametros : IMessage, ICloneable
    {
        /// <summary>
        /// These three codes start at int.MinValue instead of 0, so a parameter set whose codes
        /// were never assigned can be told apart from one that holds code 0.
        /// </summary>
        private int _cdTabela = int.MinValue;
        private int _cdPedidoCalculo = int.MinValue;
        private int _cdModeloCalculo = int.MinValue;

        /// <summary>
        /// These two lists share their names with the two on MTabelaCalculo. Each element is an
        /// MValorCalculo with its own date, its own interest dates and an IsPedido flag.
        /// </summary>
        private MValorCalculo[] valores;
        private MValorCalculo[] valoresCustasIncorridas;
        private MJurosCalculo juros;
        private MMultaEHonorarios multaEHonorarios;
        /// <summary>
        /// This field and dataReembolso are not nullable, so when unset they read as
        /// DateTime.MinValue. MTabelaCalculo.FatorPercentualEntreDatas treats that value as no date
        /// and answers 0.
        /// </summary>
        private DateTime dataInidice;

        private Nullable<DateTime> dataCorrecaoMonetaria;
        /// <summary>
        /// This interest date and the ones below it, including the Pedidos variants, are Nullable.
        /// Null stands for a date not given, which is distinct from DateTime.MinValue. Each date
        /// exists once for the plain values and once with the Pedidos suffix.
        /// </summary>
        private Nullable<DateTime> dataJurosCompensatorios;
        private Nullable<DateTime> dataJurosMoratorios;

        private Nullable<DateTime> dataIndicePedidos;
        private Nullable<DateTime> dataJurosCompensatoriosPedidos;
        private Nullable<DateTime> dataJurosMoratoriosPedidos;

        private DateTime dataReembolso;
        private string _nomeTabela;
        /// <summary>
        /// Starts at 0 and is only stored here; nothing in this class computes a corrected amount.
        /// </summary>
        private decimal _vlCorrigido;
        private Boolean _manterAtualizado;
        private string _dsTitulo;
        private Boolean _isClonarCalculo;
        private Boolean _inUsaValoresExpectativaProcesso;

        /// <summary>
        /// Tabela usada para o calculo
        /// </summary>
        [NoAutoDataLayerFill()]
        public int cdTabela
        {
            get { return _cdTabela; }
            set { _cdTabela = value; }
        }

        /// <summary>
        /// Valores para o calculo
        /// </summary>
        [NoAutoDataLayerFill()]
        public MValorCalculo[] ValoresParaCorrecao
        {
            get { return valores; }
            set { valores = value; }
        }

        /// <summary>
        /// Valores para o calculo
        /// </summary>
        [NoAutoDataLayerFill()]
        public MValorCalculo[] ValoresParaCustasIncorridas
        {
            get { return valoresCustasIncorridas; }
            set { valoresCustasIncorridas = value; }
        }

        /// <summary>
        /// Juros para o calculo
        /// </summary>
        [NoAutoDataLayerFill()]
        public MJurosCalculo Juros
        {
            get { return juros; }
            set { juros = value; }
        }

        /// <summary>
        /// Multas para o calculo
        /// </summary>
        [NoAutoDataLayerFill()]
        public MMultaEHonorarios MultaEHonorarios
        {
            get { return multaEHonorarios; }
            set { multaEHonorarios = value; }
        }

        /// <summary>
        /// Tabela para o calculo
        /// </summary>
        [NoAutoDataLayerFill()]
        public DateTime DataIndice
        {
            get { return dataInidice; }
            set { dataInidice = value; }
        }

        [NoAutoDataLayerFill()]
        public Nullable<DateTime> DataJurosCompensatorios
        {
            get { return dataJurosCompensatorios; }
            set { dataJurosCompensatorios = value; }
        }

        [NoAutoDataLayerFill()]
        public Nullable<DateTime> DataJurosMoratorios
        {
            get { return dataJurosMoratorios; }
            set { dataJurosMoratorios = value; }
        }

        [NoAutoDataLayerFill()]
        public Nullable<DateTime> DataIndicePedidos
        {
            get { return dataIndicePedidos; }
            set { dataIndicePedidos = value; }
        }

        [NoAutoDataLayerFill()]
        public Nullable<DateTime> DataJurosCompensatoriosPedidos
        {
            get { return dataJurosCompensatoriosPedidos; }
            set { dataJurosCompensatoriosPedidos = value; }
        }

        [NoAutoDataLayerFill()]
        public Nullable<DateTime> DataJurosMoratoriosPedidos
        {
            get { return dataJurosMoratoriosPedidos; }
            set { dataJurosMoratoriosPedidos = value; }
        }

        [NoAutoDataLayerFill()]
        public DateTime DataReembolso
        {
            get { return dataReembolso; }
            set { dataReembolso = value; }
        }

        [NoAutoDataLayerFill()]
        public string NomeTabela
        {
            get
            {
                return _nomeTabela;
            }
            set
            {
                _nomeTabela = value;
            }
        }

        [NoAutoDataLayerFill()]
        public decimal vlCorrigido
        {
            get { return _vlCorrigido; }
            set { _vlCorrigido = value; }
        }

        [NoAutoDataLayerFill()]
        public bool isManterAtualizado
        {
            get
            {
                return _manterAtualizado;
            }
            set
            {
                _manterAtualizado = value;
            }
        }

        [NoAutoDataLayerFill()]
        public string dsTitulo
        {
            get
            {
                return _dsTitulo;
            }
            set
            {
                _dsTitulo = value;
            }
        }

        [NoAutoDataLayerFill()]
        public int cdPedidoCalculo
        {
            get { return _cdPedidoCalculo; }
            set { _cdPedidoCalculo = value; }
        }

        [NoAutoDataLayerFill()]
        public Boolean isClonarCalculo
        {
            get { return _isClonarCalculo; }
            set { _isClonarCalculo = value; }
        }

        [NoAutoDataLayerFill()]
        public Boolean inUsaValoresExpectativaProcesso
        {
            get { return _inUsaValoresExpectativaProcesso; }
            set { _inUsaValoresExpectativaProcesso = value; }
        }

        [NoAutoDataLayerFill()]
        public int cdModeloCalculo
        {
            get { return _cdModeloCalculo; }
            set { _cdModeloCalculo = value; }
        }

        /// <summary>
        /// MemberwiseClone copies every field as it is. Numbers, flags, dates and strings become
        /// independent of the original. ValoresParaCorrecao and ValoresParaCustasIncorridas,
        /// however, still point at the same arrays and the same MValorCalculo objects. If the
        /// clone's values must differ, replace the arrays instead of editing their elements.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

    }
}
