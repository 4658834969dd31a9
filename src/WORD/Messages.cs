/*
 * Maps rows of the employee and phone tables as messages for the dynamic Word texts. Each phone
 * class does the same job for a different parent, named by ParentType in its WordTable attribute:
 * client, case party, or professional of an area. On each phone class, DataReference ties a
 * property to a column, WordColumn sets its caption, tag, filter kind and examples, WordTableID
 * marks the row key and WordParentTableID holds the parent's key. Decompor passes the instance to
 * a new Decompositor typed to its own class and returns the ResultadoWord it builds.
 * MWRDSupervisorDaArea carries only a table name and two properties, with no Word attributes or
 * Decompor.
 */
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;
using System;

namespace TORMETO.LawOffice.Messages.WORD
{
    /// <summary>
    /// Esta classe funciona como uma mensagem de banco, porém será usada no word
    /// para mapear uma consulta que gere uma funcionario que não seja um profissional.
    /// Para saber quem é supervisor, verificar a boleana no modelo de mensagem.
    /// </summary>
    [Serializable]
    [DefaultTableName("TFuncionario")]
    public class MWRDSupervisorDaArea
    {
        int _cdFuncionario;
        /// <summary>
        /// Unlike the phone classes below, this type implements neither IWRDMessage nor IMessage
        /// and has no Decompor, so it only holds an employee code and name.
        /// </summary>
        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        string _dsNome;
        public string dsNome { get { return _dsNome; } set { _dsNome = value; } }

    }

    /// <summary>
    /// Classe que concentre os dados a respeito de telefones para os textos dinâmicos
    /// </summary>
    [Serializable]
    [DefaultTableName("TTelefoneCliente")]
    [WordTable(dsName="Telefone",dsTag="TelefoneDoCliente",ParentType=typeof(MWRDCliente),
        geraFiltro=true)]
    public class MWRDTelefone : IWRDMessage, TORMETO.Framework.IMessage
    {
        #region Campos
        /// <summary>
        /// Backing field for Tipo; the porEnum filter on Tipo draws its choices from the
        /// TipoDeTelefone enum.
        /// </summary>
        TipoDeTelefone _tipo;
        int _codigoPais;
        /// <summary>
        /// The porNumero filter with InteiroPositivo treats DDD as a positive whole number;
        /// visivelPorPadrao puts it among the columns shown by default.
        /// </summary>
        [DataReference("nrDDD")]
        [WordColumn(dsName = "DDD", dsTag = "DDD", dsFilterText="DDD",
           FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1="11", dsExampleText2="12", visivelPorPadrao=true,
           numericType=TipoNumerico.InteiroPositivo)]
        public int DDD { get { return _DDD; } set { _DDD = value; } }
        int _DDD;

        /// <summary>
        /// Stored as int, so the phone number must fit in 2147483647: the nine-digit example
        /// 987896404 does, but a number with more digits would not.
        /// </summary>
        [DataReference("nrTelefone")]
        [WordColumn(dsName = "Número", dsTag = "Numero", dsFilterText="Número",
             FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1="987896404", dsExampleText2="35221713", visivelPorPadrao=true,
             numericType=TipoNumerico.InteiroPositivo)]
        public int Numero { get { return _numero; } set { _numero = value; } }
        int _numero;

        /// <summary>
        /// Row key of the phone record, marked by WordTableID.
        /// </summary>
        [WordTableID]
        public int cdTelefoneCliente
        { get { return _cdTelefoneCliente; } set { _cdTelefoneCliente = value; } }

        /// <summary>
        /// Key of the owning client, marked by WordParentTableID; it ties each phone row to the
        /// MWRDCliente named as ParentType.
        /// </summary>
        [WordParentTableID]
        public int cdCliente { get { return _cdCliente; } set { _cdCliente = value; } }
        int _ramal;
        int _cdTelefoneCliente;
        int _cdCliente;

        #endregion
        #region Propriedades
        [DataReference("nrTipo")]
        [WordColumn(dsName = "Tipo", dsTag = "TipoDeTelefoneDeCliente",dsFilterText="Tipo",
              FilterType = WordColumnAttribute.FilterMethod.porEnum, geraFiltro = true, dsExampleText1="Residencial", 
              dsExampleText2="Comercial", EnumType=typeof(TipoDeTelefone))]
        public TipoDeTelefone Tipo { get { return _tipo; } set { _tipo = value; } }

        /// <summary>
        /// Unlike DDD and Numero, CodigoPais and Ramal set no visivelPorPadrao, so they are
        /// filterable columns left out of the default view.
        /// </summary>
        [DataReference("nrCodigoPais")]
        [WordColumn(dsName = "Código do País", dsTag = "CodigoPais",dsFilterText="Código do País",
               FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1="55", dsExampleText2="10",
               numericType=TipoNumerico.InteiroPositivo)]
        public int CodigoPais { get { return _codigoPais; } set { _codigoPais = value; } }

        [DataReference("nrExtensao")]
        [WordColumn(dsName = "Ramal", dsTag = "Ramal",dsFilterText="Ramal",
               FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1="110", dsExampleText2="15",
               numericType=TipoNumerico.InteiroPositivo)]
        public int Ramal { get { return _ramal; } set { _ramal = value; } }
        #endregion

        /// <summary>
        /// Método que retorna o resultado de processamento de uma tela
        /// </summary>
        /// <returns>Retorna o tipo de resultado Word</returns>
        public ResultadoWord Decompor()
        {
            // A new Decompositor is made on every call, so no state is kept between calls; the
            // type argument must be this class.
            Decompositor<MWRDTelefone> d = new Decompositor<MWRDTelefone>();
            return d.Decompor(this);
        }

    }
	/// <summary>
	/// Classe que concentra os dados de telefones de contatos de uma pessoa para os textos dinâmicos
	/// </summary>
	[Serializable]
	[DefaultTableName("TTelefoneParte")]
	[WordTable(dsName = "Telefone", dsTag = "TelefoneDaParte", ParentType = typeof(MWRDCasoParte),
		geraFiltro=true)]
	public class MWRDTelefoneParte : IWRDMessage, TORMETO.Framework.IMessage
	{

		#region Campos
		TipoDeTelefone _tipo;
		[DataReference("nrDDD")]
		[WordColumn(dsName = "DDD", dsTag = "DDD",dsFilterText="DDD",
            FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1="11", dsExampleText2="12", visivelPorPadrao=true,
            numericType=TipoNumerico.InteiroPositivo)]
		public int DDD { get { return _DDD; } set { _DDD = value; } }
		int _DDD;

		[DataReference("nrTelefone")]
		[WordColumn(dsName = "Número", dsTag = "Numero",dsFilterText="Número",
             FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1="987896404", dsExampleText2="35221713", visivelPorPadrao=true,
             numericType=TipoNumerico.InteiroPositivo)]
		public int Numero { get { return _numero; } set { _numero = value; } }
		int _numero;

		/// <summary>
		/// Key of the owning case party, marked by WordParentTableID; it ties each phone row to
		/// MWRDCasoParte.
		/// </summary>
		[WordParentTableID]
		public int cdParte
		{
			get { return _cdParte; }
			set { _cdParte = value; }
		}

		int _ramal;
		int _cdTelefoneParte;
		int _cdParte;
		/// <summary>
		/// Row key of the party phone record, marked by WordTableID.
		/// </summary>
		[WordTableID]
		public int cdTelefoneParte
		{ get { return _cdTelefoneParte; } set { _cdTelefoneParte = value; } }
		#endregion

		#region Propriedades
		[DataReference("nrTipo")]
		[WordColumn(dsName="Tipo",dsTag="TipoDeTelefoneDeCliente",dsFilterText="Tipo",
            FilterType=WordColumnAttribute.FilterMethod.porEnum,geraFiltro=true,dsExampleText1="Residencial", 
            dsExampleText2="Comercial", EnumType=typeof(TipoDeTelefone))]
		public TipoDeTelefone Tipo { get { return _tipo; } set { _tipo = value; } }

		/// <summary>
		/// Party phones expose DDD, Numero, Tipo and Ramal, with no country code column.
		/// </summary>
		[DataReference("nrExtensao")]
		[WordColumn(dsName = "Ramal", dsTag = "Ramal",dsFilterText="Ramal",
             FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true,dsExampleText1="110", dsExampleText2="15",
             numericType=TipoNumerico.InteiroPositivo)]
		public int Ramal { get { return _ramal; } set { _ramal = value; } }

		#endregion

		/// <summary>
		/// Same pattern as MWRDTelefone.Decompor, with the Decompositor typed to MWRDTelefoneParte.
		/// </summary>
		public ResultadoWord Decompor()
		{
			Decompositor<MWRDTelefoneParte> d = new Decompositor<MWRDTelefoneParte>();
			return d.Decompor(this);
		}


	}

	/// <summary>
	/// Lista de telefones de profissionais de uma área para o Word
	/// </summary>
	[Serializable]
	[DefaultTableName("TTelefoneFuncionario")]
	[WordTable("Telefone", "TelefoneProfissional", typeof(MWRDAreaProfissional), true)]
	public class MWRDTelefoneProfissionaisDaArea : IWRDMessage, TORMETO.Framework.IMessage
	{
		/// <summary>
		/// Holds the same phone fields as the other two classes, but none of its WordColumn
		/// attributes sets visivelPorPadrao, so none of its columns is in the default view;
		/// WordTable is given by position with name, tag, parent type and the filter flag.
		/// </summary>
		TipoDeTelefone _tipo;
		int _DDD;
		int _numero;
		int _ramal;
		int _cdTelefoneFuncionario;
		int _cdFuncionario;
		/// <summary>
		/// Key of the owning professional, marked by WordParentTableID; it links phone rows to
		/// MWRDAreaProfissional.
		/// </summary>
		[WordParentTableID]
		public int cdFuncionario
		{
			get
			{
				return _cdFuncionario;
			}
			set
			{
				_cdFuncionario = value;
			}
		}

		/// <summary>
		/// Row key in TTelefoneFuncionario, marked by WordTableID.
		/// </summary>
		[WordTableID]
		public int cdTelefoneFuncionario
		{
			get
			{
				return _cdTelefoneFuncionario;
			}
			set
			{
				_cdTelefoneFuncionario = value;
			}
		}

		/// <summary>
		/// Tipo, DDD, Numero and Ramal read the same columns as in the client and party phone
		/// classes: nrTipo, nrDDD, nrTelefone and nrExtensao.
		/// </summary>
		[DataReference("nrTipo")]
        [WordColumn(dsName = "Tipo", dsTag = "TipoDeTelefoneDeCliente", dsFilterText = "Tipo",
            FilterType = WordColumnAttribute.FilterMethod.porEnum, geraFiltro = true, dsExampleText1 = "Residencial", 
            dsExampleText2 = "Comercial", EnumType = typeof(TipoDeTelefone))]
		public TipoDeTelefone Tipo
		{
			get
			{
				return _tipo;
			}
			set
			{
				_tipo = value;
			}
		}

		[DataReference("nrDDD")]
        [WordColumn(dsName = "DDD", dsTag = "DDD", dsFilterText = "DDD",
            FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "11", dsExampleText2 = "12",
            numericType = TipoNumerico.InteiroPositivo)]
		public int DDD
		{
			get
			{
				return _DDD;
			}
			set
			{
				_DDD = value;
			}
		}

		[DataReference("nrTelefone")]
        [WordColumn(dsName = "Número", dsTag = "Numero", dsFilterText = "Número",
            FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "987896404", dsExampleText2 = "35221713",
            numericType = TipoNumerico.InteiroPositivo)]
		public int Numero
		{
			get
			{
				return _numero;
			}
			set
			{
				_numero = value;
			}
		}

		[DataReference("nrExtensao")]
        [WordColumn(dsName = "Ramal", dsTag = "Ramal", dsFilterText = "Ramal",
            FilterType = WordColumnAttribute.FilterMethod.porNumero, geraFiltro = true, dsExampleText1 = "110", dsExampleText2 = "15",
            numericType = TipoNumerico.InteiroPositivo)]
		public int Ramal
		{
			get
			{
				return _ramal;
			}
			set
			{
				_ramal = value;
			}
		}

		public ResultadoWord Decompor()
		{
			// Typed to MWRDTelefoneProfissionaisDaArea so the ResultadoWord is built from this
			// class's attributes.
			Decompositor<MWRDTelefoneProfissionaisDaArea> d = new Decompositor<MWRDTelefoneProfissionaisDaArea>();
			return d.Decompor(this);
		}
	}
}
