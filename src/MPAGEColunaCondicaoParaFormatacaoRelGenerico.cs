/*
 * Holds one conditional-formatting rule for a result column of a generic report, mapped to its own
 * table and linked to a request and a column through two key fields. The rule compares a source
 * value or column with another value or column through the Operador string, and it carries the
 * foreground and background colors. Neither Color is stored as such: each is rebuilt from three
 * int channel properties on every read and split back into them on every write, so only those ints
 * hold the color.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Drawing;
using TORMETO.Framework.Windows.Forms;

namespace TORMETO.LawOffice.Messages
{
    #region TORMETO.LawOffice.Messages.MPAGEColunaCondicaoParaFormatacaoRelGenerico

    [DefaultTableName("TPAGEColunaCondicaoParaFormatacaoRelGenerico")]
    public class MPAGEColunaCondicaoParaFormatacaoRelGenerico : IMessage
    {
        private Int32 _cdPAGEColunaCondicaoParaFormatacaoRelGenerico = 0;
        /// <summary>
        /// Primary key (IDENTITY INT)
        /// </summary>
        [PrimaryKey]
        [Identity]
        public Int32 cdPAGEColunaCondicaoParaFormatacaoRelGenerico
        {
            get { return _cdPAGEColunaCondicaoParaFormatacaoRelGenerico; }
            set { _cdPAGEColunaCondicaoParaFormatacaoRelGenerico = value; }
        }

        private Int32 _cdPAGERequisicao = 0;
        public Int32 cdPAGERequisicao
        {
            get { return _cdPAGERequisicao; }
            set { _cdPAGERequisicao = value; }
        }

        private Int32 _cdPAGEColunaResultadoRelGenerico = 0;
        public Int32 cdPAGEColunaResultadoRelGenerico
        {
            get { return _cdPAGEColunaResultadoRelGenerico; }
            set { _cdPAGEColunaResultadoRelGenerico = value; }
        }


        private string _nome = null;
        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        /// <summary>
        /// Defaults to "=" when no operator is assigned, and the setter stores any string as given,
        /// with no check on its content.
        /// </summary>
        private string _operador = "=";
        public string Operador
        {
            get { return _operador; }
            set { _operador = value; }
        }

        /// <summary>
        /// Both column ids start at Int32.MinValue, not at 0 like the key fields, so a column
        /// reference that was never set stays distinct from id 0.
        /// </summary>
        private int _idCol1Source = Int32.MinValue;
        public int IdCol1Source
        {
            get { return _idCol1Source; }
            set { _idCol1Source = value; }
        }

        private int _idCol2ToCompare = Int32.MinValue;
        public int IdCol2ToCompare
        {
            get { return _idCol2ToCompare; }
            set { _idCol2ToCompare = value; }
        }

        private object _valueSource = null;
        public object ValueSource
        {
            get { return _valueSource; }
            set { _valueSource = value; }
        }

        private object _valueToCompare = null;
        public object ValueToCompare
        {
            get { return _valueToCompare; }
            set { _valueToCompare = value; }
        }

        private Color _foreColor = Color.Black;
        [NoAutoDataLayerFill]
        public Color ForeColor
        {
            // FromArgb with three components always uses alpha 255 and throws ArgumentException
            // when a channel is outside 0 to 255, so a bad value set directly on ForeColorR, G or
            // B only fails when ForeColor is read.
            get { return System.Drawing.Color.FromArgb(ForeColorR, ForeColorG, ForeColorB); }
            // Only R, G and B are kept. Setting Color.FromArgb(128, 255, 0, 0) stores 255, 0 and
            // 0, and reading the property back yields opaque red with alpha 255.
            set
            {
                ForeColorR = value.R;
                ForeColorG = value.G;
                ForeColorB = value.B;
            }
        }

        /// <summary>
        /// The channel ints start at 0, so before any assignment ForeColor reads as FromArgb(0, 0,
        /// 0).
        /// </summary>
        private int _ForeColorR;
        public int ForeColorR
        {
            get { return _ForeColorR; }
            set { _ForeColorR = value; }
        }

        private int _ForeColorG;
        public int ForeColorG
        {
            get { return _ForeColorG; }
            set { _ForeColorG = value; }
        }

        private int _ForeColorB;
        public int ForeColorB
        {
            get { return _ForeColorB; }
            set { _ForeColorB = value; }
        }

        private Color _backColor = Color.White;
        [NoAutoDataLayerFill]
        public Color BackColor
        {
            // Uses the same scheme as ForeColor. The three backing ints start at 0, so a fresh
            // instance returns FromArgb(0, 0, 0) until BackColor or its channels are set.
            get { return System.Drawing.Color.FromArgb(BackColorR, BackColorG, BackColorB); }
            set
            {
                BackColorR = value.R;
                BackColorG = value.G;
                BackColorB = value.B;
            }
        }

        private int _backColorR;
        public int BackColorR
        {
            get { return _backColorR; }
            set { _backColorR = value; }
        }

        private int _backColorG;
        public int BackColorG
        {
            get { return _backColorG; }
            set { _backColorG = value; }
        }

        private int _backColorB;
        public int BackColorB
        {
            get { return _backColorB; }
            set { _backColorB = value; }
        }
    }
    #endregion
}
