/*
 * Holds one dependent linked to a natural person through cdPessoaFisica, declared against the
 * TDependente table, with cdDependente marked as the identity primary key.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
	[ Serializable ]
	[ DefaultTableName("TDependente") ]
	public class MDependente : IMessage 
	{
		/// <summary>
		/// Integer codes start at int.MinValue and nrTipo starts at TipoDeDependente.None until a
		/// value is assigned.
		/// </summary>
		private int	_cdDependente = int.MinValue;
   
     private int _cdPessoaFisica = int.MinValue;
    
		private string _dsNome;

		private TipoDeDependente _nrTipo = TipoDeDependente.None;
     
    [PrimaryKey]
		[Identity]
		public int cdDependente
		{
			get{return _cdDependente;}
			set{_cdDependente = value;}
		}

    public int cdPessoaFisica
		{
			get{return _cdPessoaFisica;}
			set{_cdPessoaFisica = value;}
		}

    public string dsNome
		{
			get{return _dsNome;}
			set{_dsNome = value;}
		}

		public TipoDeDependente nrTipo
		{
			get { return _nrTipo; }
			set { _nrTipo = value; }
		}

	}
}
