/*
 * Stores one TAtividadeExterna row along with display names for its responsible person and its
 * foro. The two Join attributes pair cdResponsavelRealizacao with MFuncionarioBase.cdFuncionario
 * and cdForo with MForo.cdForo as INNER joins. The DataReference attributes on
 * dsResponsavelRealizacao and dsForo each name the dsNome column of those same types. The class
 * only holds values; the attributes carry all mapping information.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
	[Serializable()]
	[DefaultTableName("TAtividadeExterna")]
	[Join(typeof(MAtividadeExternaBase), "cdResponsavelRealizacao", TORMETO.Framework.Data.JoinType.INNER, typeof(MFuncionarioBase), "cdFuncionario")]
	[Join(typeof(MAtividadeExternaBase), "cdForo", TORMETO.Framework.Data.JoinType.INNER, typeof(MForo), "cdForo")]
	public class MAtividadeExternaBase : IMessage
	{
	
	
		#region Private Variables	
		/// <summary>
		/// Codes start at int.MinValue and the date at DateTime.MinValue, so an instance never
		/// assigned a value can be told apart from one set to 0.
		/// </summary>
		private int _cdAtividadeExterna = int.MinValue;
		private int _cdResponsavelRealizacao = int.MinValue;
		private int _cdProcesso = int.MinValue;
		private int _cdForo = int.MinValue;
		private DateTime _dtAtividade = DateTime.MinValue;

		/// <summary>
		/// Starts null on purpose, so the getter shows its placeholder text until a name arrives.
		/// </summary>
		private string _dsResponsavelRealizacao = null;
		private string _dsForo;
        private string _dsHierarquia;
		#endregion
	
		#region Public Properties


	[PrimaryKey,Identity]
	public int cdAtividadeExterna
	{
		get {	return _cdAtividadeExterna;}
		set {	_cdAtividadeExterna = value;}
	}

    public int cdResponsavelRealizacao
    {
        get { return _cdResponsavelRealizacao; }
        set { _cdResponsavelRealizacao = value; }
    }

    public DateTime dtAtividade
    {
        get { return _dtAtividade; }
        set { _dtAtividade = value; }
    }

    public int cdProcesso
    {
        get { return _cdProcesso; }
        set { _cdProcesso = value; }
    }

    public int cdForo
    {
        get { return _cdForo; }
        set { _cdForo = value; }
    }

    public string dsHierarquia
    {
        get { return _dsHierarquia; }
        set { _dsHierarquia = value; }
    }

    [DataReference(typeof(MForo), "dsNome")]
    public string dsForo
    {
        get { return _dsForo; }
        set { _dsForo = value; }
    }

    [DataReference(typeof(MFuncionarioBase), "dsNome")]
    public string dsResponsavelRealizacao
    {
        get
        {
            // A null backing value returns the fixed text "(aguardando definição)" instead of
            // null. Assigning null again brings that text back, so reads of this property never
            // yield null.
            if (_dsResponsavelRealizacao != null)
                return _dsResponsavelRealizacao;
            else
                return "(aguardando definição)";
        }
        set { _dsResponsavelRealizacao = value; }
    }
	#endregion
	}
}
