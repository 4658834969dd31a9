/*
 * Carries a cdFaturamento, a requester code, observation texts and an array of
 * MFATExecutaGeracaoNotasPreview items. Each time XmlNotasPreiew is read, it serializes that array
 * into one XML string through MessageHelper.XMLSerialize, writing to a StringWriter subclass that
 * reports UTF-16 as its encoding.
 */
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.LawOffice.Messages.Attributes;
using System;
using System.IO;
using System.Text;

namespace TORMETO.LawOffice.Messages.Modulo.FAT
{
    [Serializable()]
    public class MFATExecutaGeracaoNotasParameters : TORMETO.Framework.IMessage
    {
        #region Property(ies)

        public int cdFaturamento      { get; set; }    
        public HonorariosEDespesas? nrAplicabilidade {get; set; }
        public int cdFuncionarioSolicitante { get; set; }
        public string dsObservacao { get; set; }
        public string dsObservacaoEstrangeiro { get; set; }
        public string dsFechamentoGrupoRevisao { get; set; }

        #region Parametros das Notas
        public MFATExecutaGeracaoNotasPreview[] ParametrosDasNotas { get; set; }

        /// <summary>
        /// Read-only, so XmlSerializer leaves it out. It is rebuilt from ParametrosDasNotas on
        /// every get, so it always reflects the current array.
        /// </summary>
        public string XmlNotasPreiew
        {
            get
            {
                // A null or empty ParametrosDasNotas gives null, never an empty XML document.
                if (ParametrosDasNotas != null && ParametrosDasNotas.Length > 0)
                {
                    var sw = new UnicodeStringWriter();
                    return MessageHelper.XMLSerialize(ParametrosDasNotas, sw);
                }                
                return null;
            }
        }

        #endregion

        #endregion
    }

    internal class UnicodeStringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.Unicode; }
        }
    }
}
