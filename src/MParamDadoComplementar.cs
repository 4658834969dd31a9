/*
 * Describes one configurable field stored in TParamDadoComplementar: its type (nrTipoCampo), size,
 * order, required flag and the ids it is linked to, plus child arrays of items, areas, values and
 * process types. The helper region reads the string dsValor of an MProcessoValorDadoComplementar
 * and converts it according to nrTipoCampo. ExtrairValor dispatches to ExtrairDataHorario,
 * ExtrairValorDecimal or ExtrairValorInteiro, which all go through CastValorDadoComplementar; that
 * method parses decimals itself and hands every other type to GetValue. A stored string that fails
 * to parse comes back as null rather than as an exception.
 */
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TParamDadoComplementar")]
    public class MParamDadoComplementar : TORMETO.Framework.IMessage
    {
        #region Private Member Variables
        /// <summary>
        /// Integer ids start at int.MinValue and the two enums at None, so an instance never filled
        /// from data carries those values.
        /// </summary>
        private int _cdParamDadoComplementar = int.MinValue;
        private int _cdCliente = int.MinValue;
        /// <summary>
        /// dsSchema starts as the string "[]" rather than null, unlike the other string fields.
        /// </summary>
        private string _dsSchema = "[]";
        private int _nrTamanho = int.MinValue;
        private int _nrOrdem = int.MinValue;
        private string _dsNomeCliente = null;
        private int _cdEscritorio = int.MinValue;
        private int _cdCategoriaLancamento = int.MinValue;
        private int _cdContrato = int.MinValue;
        private int _cdCubo = int.MinValue;
        private int _nrTipoTela = int.MinValue;
        private TipoDadoComplementar _nrTipoCampo = TipoDadoComplementar.None;
        private TipoVinculoDadoComplementar _nrTipoVinculo = TipoVinculoDadoComplementar.None;
        private string _dsNome = null;
        private bool _isAtivo = false;
        private bool _flObrigatorio = false;
        private int _cdArea = int.MinValue;
        private RamosJudicial[] _nrTipoProcesso = null;
        private MItemDadoComplementar[] _itens = null;
        private MAreaParamDadoComplementar[] _areasDadoComplementar = null;
        private MProcessoValorDadoComplementar[] _valoresDadoComplementar = null;
        private MFuncionarioValorDadoComplementar[] _funcionarioValoresDadoComplementares = null;
        private MTipoProcessoParamDadoComplementar[] _tiposProcessoParamDadoComplementar = null;
        #endregion

        #region Public Properties
        [PrimaryKey]
		[Identity]
        public int cdParamDadoComplementar
        {
            get { return _cdParamDadoComplementar; }
            set { _cdParamDadoComplementar = value; }
        }

        public bool isAtivo
        {
            get { return _isAtivo; }
            set { _isAtivo = value; }
        }

        public string dsSchema
        {
            get { return _dsSchema; }
            set { _dsSchema = value; }
        }

        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        [NoAutoDataLayerFill]
        public string dsNomeCliente
        {
            get { return _dsNomeCliente; }
            set { _dsNomeCliente = value; }
        }

        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        public TipoDadoComplementar nrTipoCampo
        {
            get { return _nrTipoCampo; }
            set { _nrTipoCampo = value; }
        }

        public int nrTamanho
        {
            get { return _nrTamanho; }
            set { _nrTamanho = value; }
        }

        public int nrOrdem
        {
            get { return _nrOrdem; }
            set { _nrOrdem = value; }
        }

        public bool flObrigatorio
        {
            get { return _flObrigatorio; }
            set { _flObrigatorio = value; }
        }

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public int cdCategoriaLancamento
        {
            get { return _cdCategoriaLancamento; }
            set { _cdCategoriaLancamento = value; }
        }

        public int cdContrato
        {
            get { return _cdContrato; }
            set { _cdContrato = value; }
        }

        public int cdCubo
        {
            get { return _cdCubo; }
            set { _cdCubo = value; }
        }

        public int nrTipoTela
        {
            get { return _nrTipoTela; }
            set { _nrTipoTela = value; }
        }

        public TipoVinculoDadoComplementar nrTipoVinculo
        {
            get { return _nrTipoVinculo; }
            set { _nrTipoVinculo = value; }
        }

        [NoAutoDataLayerFill]
        public RamosJudicial[] nrTipoProcesso
        {
            get { return _nrTipoProcesso; }
            set { _nrTipoProcesso = value; }
        }

        [NoAutoDataLayerFill]
        public MFuncionarioValorDadoComplementar[] funcionarioValoresDadoComplementares
        {
            get { return _funcionarioValoresDadoComplementares; }
            set { _funcionarioValoresDadoComplementares = value; }
        }

        [NoAutoDataLayerFill]
        public MProcessoValorDadoComplementar[] valoresDadoComplementar
        {
            get { return _valoresDadoComplementar; }
            set { _valoresDadoComplementar = value; }
        }

        [NoAutoDataLayerFill]
        public MAreaParamDadoComplementar[] areas
        {
            get { return _areasDadoComplementar; }
            set { _areasDadoComplementar = value; }
        }

        [NoAutoDataLayerFill]
        public MTipoProcessoParamDadoComplementar[] tiposProcessoParamDadoComplementar
        {
            get { return _tiposProcessoParamDadoComplementar; }
            set { _tiposProcessoParamDadoComplementar = value; }
        }

        [NoAutoDataLayerFill]
        public MItemDadoComplementar[] Items
        {
            get { return _itens; }
            set { _itens = value; }
        }

        [NoAutoDataLayerFill]
        public string nrTipoCampoText
        {
            // Read-only: passes the TipoDadoComplementar type and the current member name to
            // BindListObject.Translate and returns its result, so the text always follows
            // nrTipoCampo.
            get { return BindListObject.Translate(typeof(TipoDadoComplementar), _nrTipoCampo.ToString()); }
        }

        [NoAutoDataLayerFill]
        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Formats one stored value as text according to nrTipoCampo. Date-times come out as
        /// "yyyy-MM-dd HH:mm:ss", and decimals use en-US culture, so stored "1,234.50" returns
        /// "1234.50". Integers use ToString, and every other field type returns the raw dsValor,
        /// with null turned into an empty string. For the three typed cases an unparsable value
        /// returns null, not an empty string.
        /// </summary>
        public string ExtrairValor(MProcessoValorDadoComplementar valor)
        {
            switch (nrTipoCampo)
            {
                case TipoDadoComplementar.DataHora:
                    DateTime? datahora = ExtrairDataHorario(valor);
                    return datahora.HasValue ? datahora.Value.ToString("yyyy-MM-dd HH:mm:ss") : null;

                case TipoDadoComplementar.NumericoDecimal:                    
                    decimal? nro = ExtrairValorDecimal(valor);
                    return nro.HasValue ? Convert.ToDecimal(nro.Value).ToString(new CultureInfo("en-US")) : null;

                case TipoDadoComplementar.NumericoInteiro:
                    int? nroint = ExtrairValorInteiro(valor);
                    return nroint.HasValue ? nroint.Value.ToString() : null;

                default:
                    return valor.dsValor ?? "";
            }
        }

        /// <summary>
        /// Joins the formatted values with ", " by prefixing each with the separator and cutting
        /// the first two characters at the end: values "a" and "b" build ", a, b" and return "a,
        /// b". An empty list leaves lista empty and returns "". A null from ExtrairValor
        /// concatenates as an empty piece, so its separator still appears.
        /// </summary>
        public string ExtrairValor(List<MProcessoValorDadoComplementar> valores)
        {
            string lista = "";
            foreach (MProcessoValorDadoComplementar valor in valores)
                lista += ", " + ExtrairValor(valor);

            return string.IsNullOrEmpty(lista) ? "" : lista.Substring(2);
        }

        public decimal? ExtrairValorDecimal(MProcessoValorDadoComplementar valor)
        {
            return CastValorDadoComplementar<decimal?>(valor.dsValor);
        }

        /// <summary>
        /// Goes through GetValue, so a stored "4.5" makes Convert.ChangeType throw for int; the
        /// exception is caught and null is returned.
        /// </summary>
        public int? ExtrairValorInteiro(MProcessoValorDadoComplementar valor)
        {
            return CastValorDadoComplementar<int?>(valor.dsValor);
        }

        public DateTime? ExtrairDataHorario(MProcessoValorDadoComplementar valor)
        {
            // dsValor is read as a tick count (long); only a positive count becomes a DateTime, so
            // zero, negative, missing or unparsable values all give null.
            long? datahora = CastValorDadoComplementar<long?>(valor.dsValor);
            if (datahora != null)
                if(datahora > 0)
                    return new DateTime(datahora.Value);
            return null;
        }

        /// <summary>
        /// Converts dsValor to T and returns default(T), which is null for the nullable types used
        /// here, when dsValor is null, when conversion throws, or when the result is null. Decimals
        /// are parsed with en-US culture, so "12.5" reads as twelve and a half whatever the current
        /// culture. All other types go through GetValue, whose Convert.ChangeType call uses the
        /// current culture.
        /// </summary>
        private static T CastValorDadoComplementar<T>(object dsValor)
        {
            bool erro = false;
            object retorno = null;
            if (dsValor != null)
            {
                if (typeof(T) == typeof(decimal) || typeof(T) == typeof(decimal?))
                {
                    try
                    {
                        retorno = decimal.Parse(dsValor.ToString(), new CultureInfo("en-US"));
                    }
                    catch (Exception) 
                    { 
                        erro = true; 
                    }
                }
                else
                {
                    try
                    {
                        retorno = GetValue<T>(dsValor);
                    }
                    catch (Exception) 
                    { 
                        erro = true;
                    } 
                }
            }

            if (retorno == null || erro)
                return default(T);
            else
                return (T)retorno;
        } 
       
        /// <summary>
        /// Returns default(T) for null or DBNull. Otherwise it unwraps Nullable&lt;T&gt; to its
        /// underlying type and parses enums by name ignoring case; Enum.Parse also accepts numeric
        /// strings. Everything else is converted with Convert.ChangeType before the cast back to T.
        /// Unlike CastValorDadoComplementar, it lets conversion exceptions reach the caller.
        /// </summary>
        public static T GetValue<T>(object value)
        {
            if (value == null || DBNull.Value.Equals(value))
                return default(T);

            Type t = typeof(T);
            // Handle nullable types.
            t = Nullable.GetUnderlyingType(t) ?? t;

            // See if value is a valid representation of the type.
            if (value == null || DBNull.Value.Equals(value))
                return default(T);
            else if(t.IsEnum)
                return (T)(Enum.Parse(t, value.ToString(), true));
            else
                return (T)(Convert.ChangeType(value, t));
        }
        #endregion
        
    }
}
