/*
 * Stores a billing observations template with an identity key, owning cdEscritorio, title and
 * template text, tied to a TipoDeFechamento. nrTipoDeFechamentoText gives that closing type's
 * display text.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{

    [Serializable]
    [DefaultTableName("TFaturamentoObservacoes")]
    public class MFaturamentoObservacoes : IMessage
    {
        private int _cdFaturamentoObservacoes = int.MinValue;
        private int _cdEscritorio = int.MinValue;
        private string _dsTemplate;
        private string _dsTitulo;
        private TipoDeFechamento _nrTipoDeFechamento = TipoDeFechamento.None;
        

        [PrimaryKey]
        [Identity]
        public int cdFaturamentoObservacoes
        {
            get => _cdFaturamentoObservacoes;
            set => _cdFaturamentoObservacoes = value;
        }

        public string dsTemplate
        {
            get => _dsTemplate;
            set => _dsTemplate = value;
        }

        public string dsTitulo
        {
            get => _dsTitulo;
            set => _dsTitulo = value;
        }

        public int cdEscritorio
        {
            get => _cdEscritorio;
            set => _cdEscritorio = value;
        }

        public TipoDeFechamento nrTipoDeFechamento
        {
            get => _nrTipoDeFechamento;
            set => _nrTipoDeFechamento = value;
        }

        [NoAutoDataLayerFill]
        public string nrTipoDeFechamentoText{
            // Read-only and marked NoAutoDataLayerFill. It hands the enum type and the member's
            // name to BindListObject.Translate, so an unset type is translated from "None".
            get { return BindListObject.Translate(typeof(TipoDeFechamento), nrTipoDeFechamento.ToString());}
        }
        
    }
}
