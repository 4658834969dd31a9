using System.Collections.Generic;

namespace TORMETO.LawOffice.Messages.WORD
{
	/// <summary>
	/// Resultado da execução de mensagens pelo word
	/// </summary>
	public class ResultadoWord
	{
		private int _id;
		private int _idDoPai;
		private object _representacao;

		/// <summary>
		/// Campos do resultado pesquisa
		/// </summary>
		public List<CampoResultadoWord> Campos
		{
			get { return _campos; }
			set { _campos = value; }
		}
		/// <summary>
		/// The list starts empty so Campos is usable after the parameterless constructor. The other
		/// constructor replaces it with the list passed in, without copying it.
		/// </summary>
		List<CampoResultadoWord> _campos=new List<CampoResultadoWord>();

		/// <summary>
		/// idDoPai links the result to its parent table row, and ID is the row's own key.
		/// </summary>
		public ResultadoWord(List<CampoResultadoWord> campos,int idDoPai, int ID)
		{
			_campos=campos;
			_idDoPai = idDoPai;
			_id = ID;
		}

		public ResultadoWord(){}
		/// <summary>
		/// Id do resultado do termo de busca
		/// </summary>
		public int ID
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}
		/// <summary>
		/// This is the key of the parent row, used to nest this result under the parent table's
		/// result.
		/// </summary>
		public int IDdoPai
		{
			get
			{
				return _idDoPai;
			}
			set
			{
				_idDoPai = value;
			}
        }

        /// <summary>
        /// Objeto que guarda uma representção unqie do objeto mapeado.
        /// </summary>
        public object Representacao
        {
            get { return _representacao; }
            set { _representacao = value; }
        }
	}
}
