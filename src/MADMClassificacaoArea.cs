/*
 * Holds one row of the TADMClassificacaoArea table as a serializable message: an identity key,
 * cdClassificacaoHorasDebitaveisTitulos, and a cdArea code that the class-level join to MArea
 * turns into a display name. The integer fields start at Int32.MinValue, so a value never set can
 * be told apart from a real zero.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// The join is inner, so a row whose cdArea has no match in MArea drops out of results read
    /// through it.
    /// </summary>
    [DefaultTableNameAttribute("TADMClassificacaoArea")]
    [JoinAttribute(typeof(MADMClassificacaoArea), "cdArea", JoinType.InnerJoin, typeof(MArea), "cdArea")]
    [Serializable()]
    public class MADMClassificacaoArea : IMessage
    {
        private int _cdClassificacaoArea = Int32.MinValue;
        private int _cdClassificacaoHorasDebitaveisTitulos = Int32.MinValue;
        private int _cdArea = Int32.MinValue;
        private string _dsArea;

        [PrimaryKeyAttribute, IdentityAttribute]
        public int cdClassificacaoArea
        {
            get { return _cdClassificacaoArea; }
            set { _cdClassificacaoArea = value; }
        }

        public int cdClassificacaoHorasDebitaveisTitulos
        {
            get { return _cdClassificacaoHorasDebitaveisTitulos; }
            set { _cdClassificacaoHorasDebitaveisTitulos = value; }
        }

        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }


        /// <summary>
        /// Filled from dsNome of MArea through the cdArea join above, not from a column of this
        /// table.
        /// </summary>
        [DataReferenceAttribute(typeof(MArea), "dsNome")]
        public string dsArea
        {
            get { return _dsArea; }
            set { _dsArea = value; }
        }
    }
}
