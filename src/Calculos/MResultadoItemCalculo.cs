/*
 * Describes one row of a calculation result, as kept in MResultadoTabelaCalculo.Items: the
 * original amount, its correction date, the factored amount, two interest intervals, the fine,
 * fees, a subtotal with interest and the total. Each property only stores and returns its field.
 * The figures agree with one another only if the code that fills them makes them agree.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Calculos
{
    /// <summary>
    /// Representa a item de uma tabela de calculo
    /// </summary>
    [Serializable]
    public class MResultadoItemCalculo
    {
        private Decimal valorOriginal;
        private string _Descricao;
        private DateTime _DataCorrecao;
        
        private Decimal valorFatorado;
        /// <summary>
        /// Both interest references start null, so a reader must check for null before using a row
        /// whose interest was never assigned.
        /// </summary>
        private MResultatoItemJuros jurosCompensatorios;
        private MResultatoItemJuros jurosMoratorios;
        private Decimal valorMulta;
        private Decimal valorHonorarios;
        /// <summary>
        /// Kept apart from Total. Nothing here derives either one from the other, or from
        /// ValorMulta and ValorHonorarios.
        /// </summary>
        private Decimal subTotalComJuros;
        private Decimal total;
        /// <summary>
        /// FatorAtualizacaoIntervalo is a struct, so the getter returns a copy. Assigning
        /// item.FatorAtualizacao.fatorAlto directly does not compile; to change it, edit a local
        /// copy and assign it back through the setter. A new row has both factors at 0.
        /// </summary>
        private FatorAtualizacaoIntervalo fatorAtualizacao;

        public Decimal ValorOriginal
        {
            get
            {
                return valorOriginal;
            }
            set
            {
                valorOriginal = value;
            }
        }

        public string Descricao
        {
            get
            {
                return _Descricao;
            }
            set
            {
                _Descricao = value;
            }
        }

        public DateTime DataCorrecao
        {
            get
            {
                return _DataCorrecao;
            }
            set
            {
                _DataCorrecao = value;
            }
        }

        public Decimal ValorFatorado
        {
            get
            {
                return valorFatorado;
            }
            set
            {
                valorFatorado = value;
            }
        }

        public MResultatoItemJuros JurosCompensatorios
        {
            get
            {
                return jurosCompensatorios;
            }
            set
            {
                jurosCompensatorios = value;
            }
        }

        public MResultatoItemJuros JurosMoratorios
        {
            get
            {
                return jurosMoratorios;
            }
            set
            {
                jurosMoratorios = value;
            }
        }

        public Decimal ValorMulta
        {
            get
            {
                return valorMulta;
            }
            set
            {
                valorMulta = value;
            }
        }

        public Decimal ValorHonorarios
        {
            get
            {
                return valorHonorarios;
            }
            set
            {
                valorHonorarios = value;
            }
        }

        public Decimal SubTotalComJuros
        {
            get
            {
                return subTotalComJuros;
            }
            set
            {
                subTotalComJuros = value;
            }
        }

        public Decimal Total
        {
            get
            {
                return total;
            }
            set
            {
                total = value;
            }
        }

        public FatorAtualizacaoIntervalo FatorAtualizacao
        {
            get
            {
                return fatorAtualizacao;
            }
            set
            {
                fatorAtualizacao = value;
            }
        }
    }
}
