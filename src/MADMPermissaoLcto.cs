/*
 * Pairs a primary key cdPermissaoLcto with a text dsPermissaoLcto under table name
 * TADMPermissaoLcto; unlike the other keys here, it lacks Identity.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable]
    [DefaultTableName("TADMPermissaoLcto")]
    public class MADMPermissaoLcto : IMessage
    {
        [PrimaryKey]
        public int cdPermissaoLcto { get; set; }
        public string dsPermissaoLcto { get; set;}
    }
}
