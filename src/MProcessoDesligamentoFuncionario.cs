using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework;
using TORMETO.Framework.Data;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// The client is left-joined, so internal office cases with no client still appear in the list.
    /// </summary>
    [Serializable]
    [DefaultTableName("TProcesso")]
    [Join(typeof(MProcessoDesligamentoFuncionario), "cdCliente", JoinType.LeftJoin, typeof(MCliente), "cdCliente")]
    public class MProcessoDesligamentoFuncionario : MProcessoSimples
    {
        #region HideMe
        /// <summary>
        /// The "new" codes hold the reassignment choice made while the employee's exit is being
        /// handled. They stay int.MinValue until the caller chooses.
        /// </summary>
        private int _cdNovoResponsavel = int.MinValue;
        private int _cdResponsavel = int.MinValue;
        private int _cdAprovaHoras = int.MinValue;
        private int _cdNovoAprovador = int.MinValue;
        #endregion

        private string _dsNomeCliente;

        private string _dsNomeNovoResponsavel;
        private string _dsNomeNovoAprovador;

        public int cdResponsavel { get { return _cdResponsavel; } set { _cdResponsavel = value; } }

        public int cdAprovaHoras { get { return _cdAprovaHoras; } set { _cdAprovaHoras = value; } }

        [DataReference(typeof(MCliente), "dsNome")]
        public string dsNomeCliente
        {
            // The check is on cdCliente, not the name. With no client code the fixed
            // internal-office label is returned even if a name was loaded.
            get
            {
                if (this.cdCliente != int.MinValue)
                    return _dsNomeCliente;
                else
                    return "Internos do Escritório";
            }
            set { _dsNomeCliente = value; }
        }


        /// <summary>
        /// Retorna o nr externo + o rito (Ex: 0001239123 - Civel) caso esses campos estejam preenchidos. Caso apenas o rito estiver preenchido o método retornará 
        /// apenas o rito
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNumeroExternoRito
        {
            get
            {
                // dsNomeRito never returns null or empty, so in practice this always takes the
                // first branch and gives "number - rite", or "null - rite" text when there is no
                // external number.
                string nrRito = null;

                if (this.dsNumeroExterno != null && this.dsNomeRito != null)
                    nrRito = this.dsNumeroExterno + " - " + this.dsNomeRito;
                else if (this.dsNumeroExterno != null)
                    nrRito = this.dsNumeroExterno;
                else if (this.dsNomeRito != null)
                    nrRito = this.dsNomeRito;

                return nrRito;
            }
        }

        /// <summary>
        /// Retorna o nomeFuncionario que esta congelado (pode ser que seja o mesmo que o responsável atual 
        /// ou outro funcionario. Isso depende de como o tenho desligado. Se deixo com ele mesmo ou se pedi pra
        /// sugerir pra filho)
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNomeNovoResponsavel
        {
            get { return this._dsNomeNovoResponsavel; }
            set { _dsNomeNovoResponsavel = value; }
        }

        /// <summary>
        /// Retorna o cdFuncionario que esta congelado (pode ser que seja o mesmo que o responsável atual 
        /// ou outro funcionario. Isso depende de como o tenho desligado. Se deixo com ele mesmo ou se pedi pra
        /// sugerir pra filho)
        /// </summary>
        [NoAutoDataLayerFill]
        public int cdNovoResponsavel
        {
            get { return this._cdNovoResponsavel; }
            set { this._cdNovoResponsavel = value; }
        }

        /// <summary>
        /// Retorna o nr interno + o rito (Ex: 0001239123 - Civel)
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsNumeroInternoRito
        {
            // A null nrInterno is turned into an empty string by concatenation, which gives " -
            // rite".
            get { return this.nrInterno + " - " + this.dsNomeRito; }
        }

        [NoAutoDataLayerFill]
        public string dsNomeNovoAprovador
        {
            get { return _dsNomeNovoAprovador; }
            set { _dsNomeNovoAprovador = value; }
        }

        [NoAutoDataLayerFill]
        public int cdNovoAprovador
        {
            get { return _cdNovoAprovador; }
            set { _cdNovoAprovador = value; }
        }
    }
}
