/*
 * Serializable message mapped by DefaultTableName to VADMCuboVisao, holding one saved view of a BI
 * cube. It carries owner and creator ids and names, cube and view ids and names, and the view's
 * XML, schema and text. It also holds a creation date, an order number, an int personalization
 * value and a procedure name.
 */
using System;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Attributes;


namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    [DefaultTableName("VADMCuboVisao")]
    public class MVADMCuboVisao : IMessage
    {
        public int cdFuncionario { get; set; }

        public int cdFuncionarioCriacao { get; set; }

        public string dsFuncionarioCriacao { get; set; }

        public int cdCubo { get; set; }

        public string dsCubo { get; set; }

        public int cdCuboVisao { get; set; }

        public string dsCuboVisao { get; set; }

        public string dsXMLVisao { get; set; }

        public string dsSchemaVisao { get; set; }

        public string dsTextoVisao { get; set; }

        public DateTime dtCriacao { get; set; }

        public int nrOrdem { get; set; }

        public int inPersonalizado { get; set; }

        public string dsProcedure { get; set; }

        public int nrCubo { get; set; }
    }
}
