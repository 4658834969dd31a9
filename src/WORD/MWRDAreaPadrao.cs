/*
 * Serializable message reading cdArea and the dsNome column (as Nome) from TArea. It is the same
 * table as MWRDArea, but carries no Word table or column attributes.
 */
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;
namespace TORMETO.LawOffice.Messages.WORD
{
    [Serializable]
    [DefaultTableName("TArea")]
    public class MWRDAreaPadrao
    {
        private string _nome;

        private int _cdArea;

        public int cdArea
        {
            get
            {
                return this._cdArea;
            }
            set
            {
                this._cdArea = value;
            }
        }
        [DataReference("dsNome")]
        public string Nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                this._nome = value;
            }
        }
    }
}
