/*
 * Links a cdProcesso to one cdNaturezaCausa through TProcessoNaturezaCausa, and supplies that
 * entry's description through an inner join on cdNaturezaCausa to MWRDNaturezaDaCausa. The three
 * codes default to 0 and carry no column attributes. Only dsNaturezaCausa names a source, and that
 * source is on the joined type.
 */
using System;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages.WORD {



    [Serializable]

    [DefaultTableName( "TProcessoNaturezaCausa")]

    [Join(typeof(MWRDProcessoNaturezaCausa), "cdNaturezaCausa", TORMETO.Framework.Data.JoinType.jInner,typeof(MWRDNaturezaDaCausa), "cdNaturezaCausa")]

    public class MWRDProcessoNaturezaCausa

    {

        #region cdProcessoNaturezaCausa 

        private int _cdProcessoNaturezaCausa = 0;

        public int cdProcessoNaturezaCausa
        {
            get { return _cdProcessoNaturezaCausa; }
            set { _cdProcessoNaturezaCausa = value; }
        }


        #endregion



        #region cdProcesso 

        private int _cdProcesso = 0;

        public int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }


        #endregion



        #region cdNaturezaCausa 

        private int _cdNaturezaCausa = 0;

        public int cdNaturezaCausa
        {
            get { return _cdNaturezaCausa; }
            set { _cdNaturezaCausa = value; }
        }


        #endregion


        #region dsNaturezaCausa -- apenas para leitura
        private string _dsNaturezaCausa;

        /// <summary>
        /// The value comes from the joined MWRDNaturezaDaCausa row, matched through cdNaturezaCausa
        /// above, and not from TProcessoNaturezaCausa itself.
        /// </summary>
        [DataReference(typeof(MWRDNaturezaDaCausa), "dsNaturezaCausa")]
        public string dsNaturezaCausa
        {
            get { return _dsNaturezaCausa; }
            set { _dsNaturezaCausa = value; }
        }

        #endregion
    }

}
