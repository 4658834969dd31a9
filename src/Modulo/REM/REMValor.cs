/*
 * Value type holding a note number, a payable amount, a payable percentage and the source context
 * of that amount.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.REM
{
    /// <summary>
    /// Because this is a struct, a value read from a list or array is a copy. Setting Nota on that
    /// copy leaves the stored element unchanged until it is written back.
    /// </summary>
    public struct REMValor
    {
        private int _nota;
        private TORMETO.LawOffice.Messages.Comum.IDContextualizado<ContextoRemuneracao> _contextoFonte;
        private double _valor;
        private double _percentual;

        public int Nota
        {
            get { return _nota; }
            set { _nota = value; }
        }
        public double ValorRemuneravel
        {
            get { return _valor; }
            set { _valor = value; }
        }
        public double PercentualRemuneravel
        {
            get { return _percentual; }
            set { _percentual = value; }
        }

        /// <summary>
        /// Read-only: only the constructor sets it, so default(REMValor) leaves it at its default
        /// value.
        /// </summary>
        public TORMETO.LawOffice.Messages.Comum.IDContextualizado<ContextoRemuneracao> ContextoFonte
        {
            get { return _contextoFonte; }
        }

        /// <summary>
        /// The percentage starts at 0; set PercentualRemuneravel afterwards.
        /// </summary>
        public REMValor(int nota, double valor, TORMETO.LawOffice.Messages.Comum.IDContextualizado<ContextoRemuneracao> contextoFonte)
        {
            _nota = nota;
            _valor = valor;
            _contextoFonte = contextoFonte;
            _percentual = 0;
        }
    }
}
