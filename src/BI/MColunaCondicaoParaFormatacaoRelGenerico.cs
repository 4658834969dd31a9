/*
 * Holds one conditional-formatting rule for a generic report column and evaluates it against a
 * result row. AplicaCondicao reads the text of up to two columns from the row and parses each by
 * its column's TipoDado. The fixed ValueSource and ValueToCompare then override those values when
 * set. Finally it compares the two values with Operador. ForeColor and BackColor carry the colors
 * tied to the rule and default to black on white.
 */
using System;
using System.Drawing;
using TORMETO.Framework;
using System.Globalization;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    public class MColunaCondicaoParaFormatacaoRelGenerico : IMessage
    {
        #region Propriedades
        /// <summary>
        /// int.MinValue marks no column; AplicaCondicao does not read these ids, it uses the column
        /// objects passed to it.
        /// </summary>
        int _idCol1Source = int.MinValue;
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
        string _nome;
        public int IdCol1Source
        {
            get { return _idCol1Source; }
            set { _idCol1Source = value; }
        }
        public int IdCol2ToCompare
        {
            get { return _idCol2ToCompare; }
            set { _idCol2ToCompare = value; }
        }
        int _idCol2ToCompare = int.MinValue;
        public object ValueSource
        {
            get { return _valueSource; }
            set { _valueSource = value; }
        }
        object _valueSource = null;
        public object ValueToCompare
        {
            get { return _valueToCompare; }
            set { _valueToCompare = value; }
        }
        object _valueToCompare = null;
        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; }
        }
        Color _foreColor = Color.Black;
        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; }
        }
        Color _backColor = Color.White;
        public string Operador
        {
            get { return _operador;}
            set { _operador = value;}
        }
        /// <summary>
        /// The recognized values are "&gt;", "&lt;" and "!="; any other string, including "=", is
        /// evaluated by the equality branch.
        /// </summary>
        string _operador = "=";
        #endregion

        #region Métodos
        /// <summary>
        /// Assumes linha is not null and its Items can be indexed by each given column's idColuna;
        /// malformed text makes the Parse calls throw, and the exception leaves this method.
        /// </summary>
        public bool AplicaCondicao(MColunaResultadoRelGenerico col1, MColunaResultadoRelGenerico col2, MLinhaResultadoRelGenerico linha)
        {
            object obj1 = null;
            object obj2 = null;

            if (col1 != null && linha.Items[col1.idColuna].dsValor != null)
            {
                if (col1.TipoDado == typeof(decimal))
                {
                    // Decimal text is parsed with en-US culture, so "1234.5" reads as 1234.5
                    // whatever the machine culture; the DateTime and int parses use the current
                    // culture.
                    obj1 = decimal.Parse(linha.Items[col1.idColuna].dsValor, new CultureInfo("en-US"));
                }
                else if (col1.TipoDado == typeof(DateTime))
                {
                    obj1 = DateTime.Parse(linha.Items[col1.idColuna].dsValor);
                }
                else if (col1.TipoDado == typeof(int))
                {
                    obj1 = int.Parse(linha.Items[col1.idColuna].dsValor);
                }
                else
                {
                    obj1 = linha.Items[col1.idColuna].dsValor;
                }
            }

            if (col2 != null && linha.Items[col2.idColuna].dsValor != null)
            {
                if (col2.TipoDado == typeof(decimal))
                {
                    obj2 = decimal.Parse(linha.Items[col2.idColuna].dsValor, new CultureInfo("en-US"));
                }
                else if (col2.TipoDado == typeof(DateTime))
                {
                    obj2 = DateTime.Parse(linha.Items[col2.idColuna].dsValor);
                }
                else if (col2.TipoDado == typeof(int))
                {
                    obj2 = int.Parse(linha.Items[col2.idColuna].dsValor);
                }
                else
                {
                    obj2 = linha.Items[col2.idColuna].dsValor;
                }
            }

            // Fixed values replace the column values, so a rule can compare a column with a
            // constant: col1 with ValueToCompare set to 100m tests that cell against 100.
            if (ValueSource != null)
            {
                obj1 = ValueSource;
            }

            if (ValueToCompare != null)
            {
                obj2 = ValueToCompare;
            }

            // If only one side is null, the "=" and "!=" branches treat the two sides as different.
            if (obj1 == null && obj2 == null)
            {
                // With no value on either side the rule never applies, even for "=".
                return false;
            }

            // Ordering needs both values to be the same type, one of decimal, DateTime or int.
            // Mixed types or strings fall through to the final return false. For example an int
            // column against a decimal constant 5m never matches ">".
            if (Operador == ">")
            {
                if (obj1 is decimal && obj2 is decimal)
                {
                    return (decimal)obj1 > (decimal)obj2;
                }
                else if (obj1 is DateTime && obj2 is DateTime)
                {
                    return (DateTime)obj1 > (DateTime)obj2;
                }
                else if (obj1 is int && obj2 is int)
                {
                    return (int)obj1 > (int)obj2;
                }
            }
            else if (Operador == "<")
            {
                if (obj1 is decimal && obj2 is decimal)
                {
                    return (decimal)obj1 < (decimal)obj2;
                }
                else if (obj1 is DateTime && obj2 is DateTime)
                {
                    return (DateTime)obj1 < (DateTime)obj2;
                }
                else if (obj1 is int && obj2 is int)
                {
                    return (int)obj1 < (int)obj2;
                }
            }
            else if (Operador == "!=")
            {
                if (obj1 is decimal && obj2 is decimal)
                {
                    return (decimal)obj1 != (decimal)obj2;
                }
                else if (obj1 is DateTime && obj2 is DateTime)
                {
                    return (DateTime)obj1 != (DateTime)obj2;
                }
                else if (obj1 is int && obj2 is int)
                {
                    return (int)obj1 != (int)obj2;
                }
                else
                {
                    // Falls back to comparing ToString text, as the "=" branch below does.
                    return (obj1 == null ? null : obj1.ToString()) != (obj2 == null ? null : obj2.ToString());
                }
            }
            else // "="
            {
                if (obj1 is decimal && obj2 is decimal)
                {
                    return (decimal)obj1 == (decimal)obj2;
                }
                else if (obj1 is DateTime && obj2 is DateTime)
                {
                    return (DateTime)obj1 == (DateTime)obj2;
                }
                else if (obj1 is int && obj2 is int)
                {
                    return (int)obj1 == (int)obj2;
                }
                else
                {
                    // Text comparison is ordinal and case-sensitive; an int 5 against the string
                    // "5" returns true because both render as "5".
                    return (obj1 == null ? null : obj1.ToString()) == (obj2 == null ? null : obj2.ToString());
                }
            }

            // Reached only when ">" or "<" finds no matching pair of types.
            return false;
        }
        #endregion
    }
}
