/*
 * Holds a payer contact as a bare code and name read from TContato, the same table MWRDContato
 * uses, but without Word attributes or column mappings. Its dsNome matches the column that
 * MWRDContato maps to its Contato property.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages.WORD
{
    [Serializable]
    [DefaultTableNameAttribute("TContato")]
    public class MWRDContatoDoPagador
    {

        private int _cdContato;
        private string _dsNome;

        public string dsNome
        {
            get
            {
                return _dsNome;
            }
            set
            {
                _dsNome = value;
            }
        }
       
        public int cdContato
        {
            get
            {
                return _cdContato;
            }
            set
            {
                _cdContato = value;
            }
        }
    }
}
