/*
 * Carries one performance entry of an online closing as a single semicolon-separated text, built
 * from and parsed back into the inherited fields in one fixed order of 42 positions. Free-text
 * fields travel as UTF-8 Base64 so a semicolon inside them cannot shift the positions, enums
 * travel as their integer values and dates as "yyyy-MM-dd HH:mm:ss". The setter parses only the
 * first non-null text it receives. A small XML pair writes and reads just cdCliente and vlValor.
 */
namespace TORMETO.LawOffice.Messages
{
  using System;
  using System.Xml.Serialization;
  using System.Xml;
  using System.Xml.Schema;
  using TORMETO.Framework;
  using TORMETO.Framework.Data;
  using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
  using TORMETO.LawOffice.Messages.Helpers;

  [XmlRoot("MFEP")]
  [Serializable]
  public class MMONFechamentoOnlineEventoPerformance : MMONFechamentoOnlineHonorario
  {
    /// <summary>
    /// Clears the inherited _performanceOff flag for every new instance.
    /// </summary>
    public MMONFechamentoOnlineEventoPerformance()
    {
      _performanceOff = false;
    }

    /// <summary>
    /// Set once a non-null PerformanceContent has been fully parsed; later assignments are stored
    /// but no longer change the fields.
    /// </summary>
    private bool _loaded;
    [XmlElement("PC")]
    public override string PerformanceContent
    {
      get
      {
        // Each argument's position here must match the read order in the setter; adding, removing
        // or moving one field means changing both in step, or every later field is read into the
        // wrong property.
        return string.Format("{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10};{11};{12};{13};{14};{15};{16};{17};{18};{19};{20};{21};{22};{23};{24};{25};{26};{27};{28};{29};{30};{31};{32};{33};{34};{35};{36};{37};{38};{39};{40};{41}"
          , cdFechamentoOnLine
          , cdCliente
          , cdProcesso
          , vlValor
          , cdFechamentoCliente
          , dtInicioValor.ToString("yyyy-MM-dd HH:mm:ss")
          , Convert.ToInt32(nrMoeda)
          , Convert.ToInt32(nrTipoDeFechamentoOnline)
          , Convert.ToInt32(nrTipoDeFechamentoAuxiliar)
          , cdFechamentoBase
          , EncodeStringToBase64(nrInterno)
          , nrSequencia
          , EncodeStringToBase64(dsTitulo)
          , cdAreaProcesso
          , EncodeStringToBase64(dsAreaProcesso)
          , Convert.ToInt32(nrTipoDeRegraDeCobranca)
          , cdClienteRegraDeCobranca
          , cdGrupoDeProcessosParaCobranca
          , cdRegraDeCobranca
          , EncodeStringToBase64(dsNomeRitoProcesso)
          , Convert.ToInt32(nrTipoProcesso)
          , Selecionado
          , EncodeStringToBase64(dsNovoNroInterno)
          , dtInclusaoRegistro.ToString("yyyy-MM-dd HH:mm:ss")
          , vlFechadoFaturadoCliente
          , vlFechadoFaturadoProcesso
          , vlFechadoFaturadoGrupo
          , vlTaxaCambioAtual
          , EncodeStringToBase64(dsNomeFuncionario)
          , inDebitavel
          , EncodeStringToBase64(dsCategoriaFuncionario)
          , vlBase
          , vlValorAjustado
          , nrQtdMinutos
          , EncodeStringToBase64(dsPlanilhaMinutosAjustado)
          , nrPlanilhaMinutosAjustado
          , vlBaseAjustado
          , EncodeStringToBase64(dsAtividadeHoraTrabalhadaAjustada)
          , cdfuncionario
          , cdCategoriaFuncionario
          , Convert.ToInt32(nrTipoTarefa)
          , EncodeStringToBase64(dsGrupoDeProcessosParaCobranca)
          );
      }
      // Both the getter's formatting and these Convert calls use the current culture, so numbers
      // and dates read back as written only under the same culture setting.
      set
      {
        _performanceContent = value;
        if (!_loaded && value != null)
        {
          // A text with fewer than 42 parts makes a later index fall outside the array and throw;
          // a non-numeric or non-Base64 part throws in its Convert call, leaving earlier fields
          // already assigned and _loaded still false.
          string[] dados = _performanceContent.Split(';');
          int nIndice = 0;
          // :: Dados do FOL 
          cdFechamentoOnLine = Convert.ToInt32(dados[nIndice++]);
          cdCliente = Convert.ToInt32(dados[nIndice++]);
          cdProcesso = Convert.ToInt32(dados[nIndice++]);
          vlValor = Convert.ToDecimal(dados[nIndice++]);
          cdFechamentoCliente = Convert.ToInt32(dados[nIndice++]);
          dtInicioValor = Convert.ToDateTime(dados[nIndice++]);
          // :: TODOS Dados do FP
          nrMoeda = (Moeda)Convert.ToInt32(dados[nIndice++]);
          nrTipoDeFechamentoOnline = (TipoDeFechamentoOnline)Convert.ToInt32(dados[nIndice++]);
          nrTipoDeFechamentoAuxiliar = (TipoDeFechamentoAuxiliar)Convert.ToInt32(dados[nIndice++]);
          cdFechamentoBase = Convert.ToInt32(dados[nIndice++]);
          // An empty slot decodes to null, so a null or an empty string written by the getter both
          // come back as null.
          nrInterno = DecodeBase64ToString(dados[nIndice++]);
          nrSequencia = Convert.ToInt32(dados[nIndice++]);
          dsTitulo = DecodeBase64ToString(dados[nIndice++]);
          cdAreaProcesso = Convert.ToInt32(dados[nIndice++]);
          dsAreaProcesso = DecodeBase64ToString(dados[nIndice++]);
          nrTipoDeRegraDeCobranca = (TipoDeRegraDeCobranca)Convert.ToInt32(dados[nIndice++]);
          cdClienteRegraDeCobranca = Convert.ToInt32(dados[nIndice++]);
          cdGrupoDeProcessosParaCobranca = Convert.ToInt32(dados[nIndice++]);
          cdRegraDeCobranca = Convert.ToInt32(dados[nIndice++]);
          dsNomeRitoProcesso = DecodeBase64ToString(dados[nIndice++]);
          nrTipoProcesso = (RamosJudicial)Convert.ToInt32(dados[nIndice++]);
          // Booleans were written through their ToString, e.g. "True", which Convert.ToBoolean
          // reads back.
          Selecionado = Convert.ToBoolean(dados[nIndice++]);
          dsNovoNroInterno = DecodeBase64ToString(dados[nIndice++]);
          dtInclusaoRegistro = Convert.ToDateTime(dados[nIndice++]);
          vlFechadoFaturadoCliente = Convert.ToDecimal(dados[nIndice++]);
          vlFechadoFaturadoProcesso = Convert.ToDecimal(dados[nIndice++]);
          vlFechadoFaturadoGrupo = Convert.ToDecimal(dados[nIndice++]);
          vlTaxaCambioAtual = Convert.ToDecimal(dados[nIndice++]);
          dsNomeFuncionario = DecodeBase64ToString(dados[nIndice++]);
          inDebitavel = Convert.ToBoolean(dados[nIndice++]);
          dsCategoriaFuncionario = DecodeBase64ToString(dados[nIndice++]);
          vlBase = Convert.ToDecimal(dados[nIndice++]);
          vlValorAjustado = Convert.ToDecimal(dados[nIndice++]);
          nrQtdMinutos = Convert.ToInt32(dados[nIndice++]);
          dsPlanilhaMinutosAjustado = DecodeBase64ToString(dados[nIndice++]);
          nrPlanilhaMinutosAjustado = Convert.ToInt32(dados[nIndice++]);
          vlBaseAjustado = Convert.ToDecimal(dados[nIndice++]);
          dsAtividadeHoraTrabalhadaAjustada = DecodeBase64ToString(dados[nIndice++]);
          cdfuncionario = Convert.ToInt32(dados[nIndice++]);
          cdCategoriaFuncionario = Convert.ToInt32(dados[nIndice++]);
          nrTipoTarefa = (TipoDeTarefa)Convert.ToInt32(dados[nIndice++]);
          dsGrupoDeProcessosParaCobranca = DecodeBase64ToString(dados[nIndice++]);          
          // Flagged only after every field parsed, so a failed parse can be retried with a new
          // value.
          _loaded = true;
        }
      }
    }

    #region IXmlSerializable Members

    public void WriteXml(XmlWriter writer)
    {
      writer.WriteElementString("cdCliente", cdCliente.ToString());
      // decimal.MinValue counts as no value here, so the vlValor element is written only once one
      // has been set.
      if (vlValor != decimal.MinValue)
      {
        writer.WriteElementString("vlValor", vlValor.ToString());
      }
    }

    public void ReadXml(System.Xml.XmlReader reader)
    {
      reader.MoveToContent();
      // Both values are sibling elements inside the one wrapper WriteXml is written into; vlValor
      // may be absent, and an empty wrapper leaves both fields as they are.
      bool isEmpty = reader.IsEmptyElement;  // check if element is empty
      reader.ReadStartElement();
      if (!isEmpty)
      {
        cdCliente = Convert.ToInt32(reader.ReadElementString("cdCliente"));
        if (reader.IsStartElement("vlValor"))
        {
          vlValor = decimal.Parse(reader.ReadElementString("vlValor"));
        }
        reader.ReadEndElement();
      }
    }
    #endregion

    #region IXmlSerializable Members

    public XmlSchema GetSchema()
    {
      return null;
    }

    #endregion

    public string EncodeStringToBase64(string str)
    {
      // Null and empty both yield an empty slot; any other text becomes its UTF-8 bytes in Base64,
      // whose alphabet has no semicolon.
      if (str == null || str == String.Empty)
      {
        return String.Empty;
      }
      else
      {
        return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(str));
      }
    }

    public string DecodeBase64ToString(string str)
    {
      // Inverse of EncodeStringToBase64 for the text it produces: empty becomes null, anything
      // else is Base64-decoded as UTF-8.
      if (str == String.Empty)
      {
        return null;
      }
      else
      {
        byte[] bytes = Convert.FromBase64String(str);
        return System.Text.Encoding.UTF8.GetString(bytes);
      }
    }
  }
}
