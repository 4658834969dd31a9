using System;
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [DefaultTableName("TProcesso")]
    public class MProcessoSimplesBase : TORMETO.Framework.IMessage
    {
        /// <summary>
        /// int.MinValue marks an unsaved case; the key is an identity column, so the database
        /// assigns it on insert.
        /// </summary>
        private int _cdProcesso = int.MinValue;
        private string _nrInterno;
        private string _nrInternoOriginal;

        [ColumnAttributes("cdProcesso", typeof(Int32), false)]
        [PrimaryKey()]
        [Identity()]
        public int cdProcesso
        {
            get
            {
                return this._cdProcesso;
            }
            set
            {
                this._cdProcesso = value;
            }
        }
        /// <summary>
        /// IgnoreUpdateField keeps updates through this message from ever writing nrInterno back.
        /// </summary>
        [ColumnAttributes("nrInterno", typeof(String), false)]
        [IgnoreUpdateField()]
        public string nrInterno
        {
            get { return this._nrInterno; }
            set { this._nrInterno = value; }
        }
        /// <summary>
        /// Para consultas especiais, como pesquisa de processo por ex. Retorna o mesmo valor da propriedade nrInterno
        /// porém em caso de atualização pelo ambiente, a propriedade nrInterno é alterada e a nrInternoOriginal mantém 
        /// o valor original.
        /// </summary>
        [ColumnAttributes("nrInternoOriginal", typeof(String), false)]
        [DataReference(typeof(MProcessoSimplesBase), "nrInterno")]
        [IgnoreUpdateField()]
        [IgnoreInsertField()]
        public string nrInternoOriginal
        {
            get { return this._nrInternoOriginal; }
            set { this._nrInternoOriginal = value; }
        }

        

    }
}
