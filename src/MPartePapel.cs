/*
 * Describes a party role stored in TPartePapel. It holds an identity key, an office key, a role
 * name and three enum settings for judicial branch, applicability and pole. Two read-only extras
 * turn enum values into display text by passing the value's name string to helper methods.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Windows.Forms;
using TORMETO.LawOffice.Messages.Helpers;
using TORMETO.LawOffice.Messages.Attributes;
using System.Data.SqlTypes;

namespace TORMETO.LawOffice.Messages
{
    [Serializable, DefaultTableName("TPartePapel")]
    public class MPartePapel : IMessage
    {
        private int _cdPartePapel = int.MinValue;
        private int _cdEscritorio = int.MinValue;
        private string _dsPapel;
        private RamosJudicial _nrRamoJudicial = RamosJudicial.None;
        private PartePapelAplicabilidade _nrAplicabilidade = PartePapelAplicabilidade.None;
        /// <summary>
        /// Has no initializer, so it starts at the Polo enum's zero value, whereas the two enums
        /// above start explicitly at None.
        /// </summary>
        private Polo _nrTipoPolo;


        [PrimaryKey, Identity]
        public int cdPartePapel
        {
            get { return _cdPartePapel; }
            set { _cdPartePapel = value; }
        }

        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        public string dsPapel
        {
            get { return _dsPapel; }
            set { _dsPapel = value; }
        }

        public RamosJudicial nrRamoJudicial
        {
            get { return _nrRamoJudicial; }
            set { _nrRamoJudicial = value; }
        }

        public PartePapelAplicabilidade nrAplicabilidade
        {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }

        public Polo nrTipoPolo
        {
            get { return _nrTipoPolo; }
            set { _nrTipoPolo = value; }
        }

        //Extra
        [NoAutoDataLayerFill]
        public string dsTipoPolo
        {
            // Recomputed from nrTipoPolo's name on every read, so it follows later changes to that
            // property.
            get { return EnumHelper<Polo>.GetEnumDescription(nrTipoPolo.ToString()); }
        }

        [NoAutoDataLayerFill]
        public string nrRamoJudicialText {
            // Passes the RamosJudicial type and the current value's name to
            // BindListObject.Translate on every read; nothing is cached.
            get { return BindListObject.Translate(typeof(RamosJudicial), nrRamoJudicial.ToString()); }
        }
    }
}
