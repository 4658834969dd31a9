using System;
using System.Collections.Generic;
using System.Linq;

namespace TORMETO.LawOffice.Messages.Helpers
{
    public class CastHelper
    {
        /// <summary>
        /// Executa o casting do Service para a Message
        /// </summary>
        /// <param name="valor">Valor a ser convertido</param>
        /// <param name="tipoDestino">Tipo de destino (tipo da propriedade)</param>
        /// <returns>Valor convertido</returns>
        public static object CastToMessage(object valor, Type tipoDestino)
        {
            object retorno = null;
            if (!tipoDestino.IsEnum)
            {
                // The switch matches on Type.Name in upper case, for example "INT32", and not on
                // C# aliases.
                if ((valor == null) || (valor.ToString() == "") || (valor.ToString() == String.Empty))
                {
                    //Como o valor é null e o tipo de destino é primitivo, o valor de retorno é o valor minvalue da propriedade
                    switch (tipoDestino.Name.ToUpper())
                    {
                        case "STRING":
                            retorno = null; break;
                        case "BOOLEAN":
                            retorno = false; break;
                        case "INT32":
                            retorno = int.MinValue; break;
                        case "SINGLE":
                            retorno = float.MinValue; break;
                        case "DECIMAL":
                            retorno = decimal.MinValue; break;
                        case "DATETIME":
                            retorno = DateTime.MinValue; break;
                        default:
                            break;
                    }
                }
                else
                    retorno = Convert.ChangeType(valor, tipoDestino);
            }
            else
            {
                if ((valor == null) || (valor.ToString() == ""))
                {
                    // Enum.Parse throws ArgumentException if the enum has no None member. Matching
                    // is case-insensitive.
                    valor = "None"; // todos os Enums devem ter esse campo, caso não tenha é necessário adicionar esse campo
                }

                retorno = Enum.Parse(tipoDestino, valor.ToString(), true);
            }


            return retorno;
        }

        /// <summary>
        /// Executa o casting do Message para o service
        /// </summary>
        /// <param name="valor">Valor a ser convertido</param>
        /// <param name="enumTranslate">Traduções dos valores de Enum</param>
        /// <returns>Valor convertido</returns>
        public static object CastFromMessage(object valor, Dictionary<object, string> enumTranslate)
        {
            Type tipoDestino = valor.GetType();
            object retorno = valor;

            if (tipoDestino.IsEnum)
            {
                if (valor.ToString().ToUpper() == "NONE")
                    retorno = "";
                else
                {
                    // Matches on both the enum type and the value, so equal numbers from different
                    // enums cannot collide. When nothing matches, FirstOrDefault returns a default
                    // pair, and the next check treats that as "not found".
                    var lookup = enumTranslate.Where(w => w.Key.GetType() == tipoDestino && w.Key.Equals(valor)).FirstOrDefault();

                    if (!lookup.Equals(default(KeyValuePair<object, string>)))
                        retorno = lookup.Value;
                    else
                        retorno = valor.ToString();
                }
            }
            else
            {
                switch (tipoDestino.Name.ToUpper())
                {
                    case "INT32":
                        if ((int)valor == int.MinValue)
                            retorno = "";
                        break;
                    case "SINGLE":
                        if ((float)valor == float.MinValue)
                            retorno = "";
                        break;
                    case "DECIMAL":
                        if ((decimal)valor == decimal.MinValue)
                            retorno = "";
                        break;
                    case "DATETIME":
                        if ((DateTime)valor == DateTime.MinValue)
                            retorno = "";
                        break;
                    default:
                        break;
                }
            }

            return retorno;
        }
    }
}
