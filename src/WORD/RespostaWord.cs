/*
 * Turns an object into a ResultadoWord by reflection. Decompor reads each public property of T
 * and, from the attributes on it, fills the row ID, the parent ID and the representative value. It
 * also builds a list of tag-value pairs wrapped in CampoResultadoWord.
 */
using System;
using System.Reflection;
using TORMETO.LawOffice.Messages.Attributes;

namespace TORMETO.LawOffice.Messages.WORD
{
	[Serializable]
	public class CampoResultadoWord
	{
		public CampoResultadoWord()
		{}
		public CampoResultadoWord(string nome, object valor)
		{
			Nome = nome;
			Valor = valor;
		}
		public string Nome { get; set; }
		public object Valor { get; set; }
	}

	public class Decompositor<T>
	{
		public ResultadoWord Decompor(T wordMessage)
		{
			// The order of Campos follows GetProperties, which does not guarantee declaration
			// order.
			PropertyInfo[] props = typeof(T).GetProperties();
			ResultadoWord result = new ResultadoWord();
			foreach (PropertyInfo prop in props)
			{
				foreach (object attribute in prop.GetCustomAttributes(true))
				{
					// Properties marked as IDs are unboxed to int, so a null or non-int value
					// throws. If several properties carry the same attribute, the last one read
					// wins.
					if (attribute is WordTableIDAttribute)
						result.ID = (int)prop.GetValue(wordMessage, null);
					if(attribute is WordParentTableIDAttribute)
						result.IDdoPai = (int)prop.GetValue(wordMessage, null);
					if (attribute is CampoRepresentativoAttribute)
						result.Representacao = prop.GetValue(wordMessage, null);
					if(attribute is WordColumnAttribute)
					{
						WordColumnAttribute att = attribute as WordColumnAttribute;
						result.Campos.Add(new CampoResultadoWord(att.dsTag,prop.GetValue(wordMessage,null)));
					}
				}
			}
			return result;
		}
	}
}
