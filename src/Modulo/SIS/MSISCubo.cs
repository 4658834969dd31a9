/*
 * Describes a cube definition stored in TSISCubo: name, view XML and schema, a procedure name,
 * which cube and result format it is, and a group. MSISCuboComFiltro adds filter values that the
 * automatic fill skips, so they are attached separately. XmlInclude lets XmlSerializer handle
 * either class where MSISCubo is declared.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages.Modulo.SIS
{
    [Serializable()]
    [DefaultTableNameAttribute("TSISCubo")]
    [XmlInclude(typeof(MSISCuboComFiltro))]
    public class MSISCubo : IMessage
    {
        private int _cdCubo = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdCubo
        {
            get { return _cdCubo; }
            set { _cdCubo = value; }
        }

        private string _dsCubo;
        public string dsCubo
        {
            get { return _dsCubo; }
            set { _dsCubo = value; }
        }

        private string _dsXMLVisao;
        public string dsXMLVisao
        {
            get { return _dsXMLVisao; }
            set { _dsXMLVisao = value; }
        }

        private string _dsSchemaVisao;
        public string dsSchemaVisao
        {
            get { return _dsSchemaVisao; }
            set { _dsSchemaVisao = value; }
        }

        /// <summary>
        /// Kept as int rather than bool, so besides its real values it can hold Int32.MinValue when
        /// unset.
        /// </summary>
        private int _inPersonalizado = Int32.MinValue;
        public int inPersonalizado
        {
            get { return _inPersonalizado; }
            set { _inPersonalizado = value; }
        }

        private string _dsProcedure;
        public string dsProcedure
        {
            get { return _dsProcedure; }
            set { _dsProcedure = value; }
        }

        private eCuboVisao _nrCubo = eCuboVisao.None;
        /// <view header="Cubo" sortExpression="dsCubo" />
        /// <seealso cref="eCuboVisao"/>
        public eCuboVisao nrCubo
        {
            get { return _nrCubo; }
            set { _nrCubo = value; }
        }

        private eCuboResultadoFormato _nrTipoResultado = eCuboResultadoFormato.None;
        public eCuboResultadoFormato nrTipoResultado
        {
            get
            {
                return _nrTipoResultado;
            }
            set
            {
                _nrTipoResultado = value;
            }
        }
        /// <summary>
        /// Auto-property with no initializer, so it is null until assigned, unlike the
        /// sentinel-backed fields above.
        /// </summary>
        public string dsGrupoCubo
        {
            get;
            set;
        }
    }

    [Serializable()]
    public class MSISCuboComFiltro : MSISCubo
    {
        /// <summary>
        /// Not filled from TSISCubo; stays null until code assigns the filter list.
        /// </summary>
        [NoAutoDataLayerFillAttribute()]
        public MParamValorDadoComplementar[] Filtros
        {
            get;
            set;
        }
    }
}
