/*
 * Extends MProcessoBase, mapped to TProcesso, with an external number. The two class-level joins
 * are declared as left joins that link cdProcesso to both the judicial/administrative process and
 * the internal process.
 */
using TORMETO.LawOffice.Messages.Attributes;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MProcessoBaseNumeroExterno), "cdProcesso", TORMETO.Framework.Data.JoinType.Left, typeof(MProcessoJudicialAdministrativo), "cdProcessoJudicialAdministrativo")]
    [TORMETO.Framework.Data.AutoDataLayer.MessageAttributes.Join(typeof(MProcessoBaseNumeroExterno), "cdProcesso", TORMETO.Framework.Data.JoinType.Left, typeof(MProcessoInterno), "cdProcessoInterno")]
    [DefaultTableName("TProcesso")]
    public class MProcessoBaseNumeroExterno : MProcessoBase
    {
        private string _dsNumeroExterno;

        /// <summary>
        /// Read from the dsNumeroExterno column of MProcessoJudicialAdministrativo through the
        /// first left join. It stays null if nothing is read into it.
        /// </summary>
        [DataReference(typeof(MProcessoJudicialAdministrativo), "dsNumeroExterno")]
        public string dsNumeroExterno
        {
            get
            {
                return this._dsNumeroExterno;
            }
            set
            {
                this._dsNumeroExterno = value;
            }
        }
    }
}
