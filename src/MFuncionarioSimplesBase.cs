/*
 * Base record for TFuncionario with the key, name, office and expense-setting columns that the
 * narrower employee records share. MFuncionarioSimples, MFuncionarioCoRespProcesso,
 * MFuncionarioSolicitacao and others derive from it and add columns from joined tables. The
 * XmlInclude attributes register three subclasses so XmlSerializer can write and read them where
 * this type is declared.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Windows.Forms;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Attributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	[Serializable]
	[DefaultTableName("TFuncionario")]
    [XmlInclude(typeof(MFuncionarioCoRespProcesso))]
    [XmlInclude(typeof(MFuncionarioSimples))]
    [XmlInclude(typeof(MFuncionarioSolicitacao))]
	public class MFuncionarioSimplesBase : IMessage
	{
		private int _cdFuncionario = int.MinValue;
        protected int _cdEscritorio = int.MinValue;
		private string _dsNome = null;
        private bool _inGeraDespesaContasPagar = false;
        private AlocacaoDebitoOrigem _nrNivelLctoDespesa = AlocacaoDebitoOrigem.None;
        private int _cdMaterialPerfilSolicitacao = int.MinValue;
        private bool _selecionado = false;

		[PrimaryKey]
		[Identity]
		public int cdFuncionario
		{
            get{ return this._cdFuncionario; }
			set{ this._cdFuncionario = value; }
		}

		/// <summary>
		/// LOStringLength(60) attaches a length to the name, but this setter itself neither cuts
		/// nor checks the value.
		/// </summary>
		[LOStringLength(60)]
		public string dsNome
		{
            get{ return this._dsNome; }
			set{ this._dsNome = value; }
		}

		public int cdEscritorio
		{
            get{ return this._cdEscritorio; }
			set{ this._cdEscritorio = value; }
		}

        public bool inGeraDespesaContasPagar
        {
            get { return this._inGeraDespesaContasPagar; }
            set
            {
                if (this._inGeraDespesaContasPagar == value)
                    return ;
				this._inGeraDespesaContasPagar = value;
            }
        }

        public AlocacaoDebitoOrigem nrNivelLctoDespesa
        {
            get { return _nrNivelLctoDespesa; }
            set { _nrNivelLctoDespesa = value; }
        }

        [NoAutoDataLayerFill]
        public string nrNivelLctoDespesaText
        {
            get { return BindListObject.Translate(typeof(AlocacaoDebitoOrigem), _nrNivelLctoDespesa.ToString()); }
        }

        public int cdMaterialPerfilSolicitacao
        {
            get { return _cdMaterialPerfilSolicitacao; }
            set { _cdMaterialPerfilSolicitacao = value; }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of XML output, so a record rebuilt from XML has it back at
        /// false.
        /// </summary>
        [NoAutoDataLayerFill]
        [XmlIgnore]
        public bool selecionado
        {
            get { return _selecionado; }
            set { _selecionado = value; }
        }

        /// <summary>
        /// Formats key and name, for example "cdFuncionario: 7, dsNome: X". An unset key prints
        /// -2147483648, and a null name prints as an empty string through string.Format.
        /// </summary>
        public override string ToString()
        {
            return string.Format("cdFuncionario: {0}, dsNome: {1}", cdFuncionario, dsNome);
        }
	}
}
