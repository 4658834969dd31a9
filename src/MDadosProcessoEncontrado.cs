/*
 * Describes one found item: its code, the kind of place where it was found, its level and the
 * matched text. dsOndeText builds display text by translating the TipoDeOnde member name and, for
 * most places, appending the matched content. The nested TipoDeNivel and TipoDeOnde enums serve as
 * field types, and each has a None member used as the starting value.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;


namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    public class MDadosProcessoEncontrado : IMessage
    {
        private int _cdItemEncontrado = Int32.MinValue;
        private TipoDeOnde _nrTipoDeOnde = TipoDeOnde.None;
        private TipoDeOndeProcessos _nrTipoDeOndeProcessos = TipoDeOndeProcessos.None;
        private TipoDeNivel _nrTipoDeNivel = TipoDeNivel.None;
        private string _dsConteudoEncontrado;

        public int cdItemEncontrado
        {
            get
            {
                return this._cdItemEncontrado;
            }
            set
            {
                this._cdItemEncontrado = value;
            }
        }
        public TipoDeOnde nrTipoDeOnde
        {
            get
            {
                return this._nrTipoDeOnde;
            }
            set
            {
                this._nrTipoDeOnde = value;
            }
        }
        public TipoDeNivel nrTipoDeNivel
        {
            get
            {
                return this._nrTipoDeNivel;
            }
            set
            {
                this._nrTipoDeNivel = value;
            }
        }
        public TipoDeOndeProcessos nrTipoDeOndeProcessos
        {
            get
            {
                return this._nrTipoDeOndeProcessos;
            }
            set
            {
                this._nrTipoDeOndeProcessos = value;
            }
        }

        public string dsOndeText
        {
            get
            {
                // Translate receives the enum member's name, such as "NumeroExterno", so the label
                // depends on that name, and an unset place is passed as "None".
                string text = BindListObject.Translate(typeof(TipoDeOnde), _nrTipoDeOnde.ToString());
                switch (this._nrTipoDeOnde)
                {
                    // Cliente, Pasta and NroPasta show the label alone. Every other value, None
                    // included, gets ": " and the content, so NumeroExterno with content "123"
                    // gives the translated label followed by ": 123". A null content leaves a
                    // trailing ": ".
                    case TipoDeOnde.Cliente:
                    case TipoDeOnde.Pasta:
                    case TipoDeOnde.NroPasta:
                        break;
                    default:
                        text += ": " + dsConteudoEncontrado;
                        break;
                }
                return text;
            }
        }
        public string dsConteudoEncontrado
        {
            get
            {
                return _dsConteudoEncontrado;
            }
            set
            {
                _dsConteudoEncontrado = value;
            }
        }

        /// <summary>
        /// Values are powers of two, so levels can be combined bitwise; for example, Cliente |
        /// Processo gives 5.
        /// </summary>
        public enum TipoDeNivel
        {
            None = 0,
            Cliente = 0x01,
            Pasta = 0x02,
            Processo = 0x04,
        }

        public enum TipoDeOnde
        {
            /// <summary>
            /// None uses Int32.MinValue, matching the unset value of the int fields, while
            /// TipoDeNivel.None is 0.
            /// </summary>
            None = Int32.MinValue,
            Cliente = 1,
            Pasta = 2,
            Hierarquia = 3,
            AdvogadoParte = 4,
            Parte = 5,
            Rito = 6,
            NumeroExterno = 7,
            SegundoNumero = 8,
            Natureza = 9,
            NomeDoAnexoDoProcesso = 10,
            AnexoDoProcesso = 11,
            Andamento = 12,
            NomeDoAnexoDoAndamento = 13,
            AnexoDoAndamento = 14,
            NumeroInterno = 15,
            Titulo = 16,
            Produto = 17,
            Area = 18,
            Pedidos = 19,
            Forum = 20,
            Responsavel = 21,
            Compromisso = 22,
            Tarefas = 23,
            DadosComplementares = 24,
            ObservacaoProcesso = 25,
            CNPJCPF = 26,
            RG = 27,
            ClienteEmail = 28,
            NroCliente = 29,
            NroPasta = 30,
            NroSequenciaProcesso = 31,
        }
    }
}
