using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.Modulo.EML
{
    /// <summary>
    /// Esta classe armazena informações sobre um histórico de envio de mensagens de e-mail.
    /// </summary>
    [DefaultTableName("TEMLHistorico")]
    public class MEMLHistorico : IMessage
    {
        #region Atributos
        /// <summary>
        /// Plain defaults apply in this class, unlike the MinValue defaults in the billing rows, so
        /// an unset code reads as 0 and an unset date as DateTime.MinValue.
        /// </summary>
        private int _cdHistorico;
        private int _cdOrigem;
        private eTipoOrigemEmail _nrTipoOrigem;
        private DateTime _dtInclusao;
        private string _dsAnexos;
        private string _dsDestinatarios;
        private int _cdFunionarioEmissor;
        private string _dsFuncionarioEmissor;
        #endregion

        #region Propriedades
        /// <summary>
        /// Código que representa o histórico de e-mail na base de dados.
        /// </summary>
        [PrimaryKey]
        [Identity]
        public int cdHistorico { get { return _cdHistorico; } set { _cdHistorico = value; } }
        /// <summary>
        /// Código de origem da mensagem, referente ao tipo de origem da mensagem.
        /// </summary>
        public int cdOrigem { get { return _cdOrigem; } set { _cdOrigem = value; } }
        /// <summary>
        /// Enum referente ao tipo de origem da mensagem, para saber se a origem do e-mail foi gerado em Agenda, Contas a Pagar, Faturamento, etc...
        /// </summary>
        public eTipoOrigemEmail nrTipoOrigem { get { return _nrTipoOrigem; } set { _nrTipoOrigem = value; } }
        /// <summary>
        /// Data e hora de inclusão da mensagem no banco de dados.
        /// </summary>
        public DateTime dtInclusao { get { return _dtInclusao; } set { _dtInclusao = value; } }
        /// <summary>
        /// Descrição dos anexos existentes no e-mail.
        /// </summary>
        public string dsAnexos { get { return _dsAnexos; } set { _dsAnexos = value; } }
        /// <summary>
        /// Descrição dos destinatários da mensagem.
        /// </summary>
        public string dsDestinatarios { get { return _dsDestinatarios; } set { _dsDestinatarios = value; } }
        /// <summary>
        /// Código do Funcionário que está enviando o e-mail.
        /// </summary>
        public int cdFunionarioEmissor { get { return _cdFunionarioEmissor; } set { _cdFunionarioEmissor = value; } }
        /// <summary>
        /// Nome do funcionário que está enviando o e-mail.
        /// </summary>
        public string dsFuncionarioEmissor { get { return _dsFuncionarioEmissor; } set { _dsFuncionarioEmissor = value; } }
        #endregion
    }
}
