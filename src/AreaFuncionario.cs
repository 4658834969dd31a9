/*
 * Carries one link between a person and an area: which person and which area, the supervisor,
 * manager and default flags, validity dates, allocation percentage and type, plus a display-only
 * name and categories. Unset values are marked by sentinels rather than nulls
 * (Constantes.IntMinValue, Constantes.DecimalMinValue, DateTime.MinValue), declared together at
 * the end of the class. The derived members translate these sentinels: vlPctAlocacaoTratado shows
 * a missing percentage as 0.00, and VerificaSeAreaEraValidaNaData passes a missing date to
 * IntervaloData as null.
 */
using System;
using System.ServiceModel;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Comum;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Mensagem de informação de AreaFuncionario
    /// </summary>
    [Serializable]
    [DefaultTableName("TAreaFuncionario")]
    public class MAreaFuncionario : IMessage
    {
        [PrimaryKey, Identity]
        public int cdFuncionarioArea
        {
            get { return _cdFuncionarioArea; }
            set { _cdFuncionarioArea = value; }
        }

        #region Hidden

        [NoAutoDataLayerFill]
        public MCategoria[] categoriasFuncionario
        {
            get { return _categoriasFuncionario; }
            set { _categoriasFuncionario = value; }
        }

        public int cdFuncionario
        {
            get { return _cdFuncionario; }
            set { _cdFuncionario = value; }
        }

        public int cdArea
        {
            get { return _cdArea; }
            set { _cdArea = value; }
        }

        public bool inSupervisor
        {
            get { return _inSupervisor; }
            set { _inSupervisor = value; }
        }

        public bool inGerente
        {
            get { return _inGerente; }
            set { _inGerente = value; }
        }

        public bool inPadrao
        {
            get { return _inPadrao;}
            set { _inPadrao = value; }
        }

        public DateTime dtInicio
        {
            get { return _dtInicio; }
            set { _dtInicio = value; }
        }

        public DateTime dtFim
        {
            get { return _dtFim; }
            set { _dtFim = value; }
        }

        public DateTime dtAlteracao
        {
            get { return _dtAlteracao; }
            set { _dtAlteracao = value; }
        }

        public int cdFuncionarioTransacao
        {
            get { return _cdFuncionarioTransacao; }
            set { _cdFuncionarioTransacao = value; }
        }

        [NoAutoDataLayerFill]
        public bool flAtivo
        {
            get { return _flAtivo; }
            set { _flAtivo = value; }
        }

        public decimal vlPctAlocacao
        {
            get { return _vlPctAlocacao; }
            set { _vlPctAlocacao = value; }
        }

        [NoAutoDataLayerFill]
        public decimal vlPctAlocacaoTratado
        {
            // Returns 0.00 while the stored value is still the Constantes.DecimalMinValue marker
            // and the stored value otherwise, so 37.5 reads as 37.5.
            get { return _vlPctAlocacao == Constantes.DecimalMinValue ? 0.00m : _vlPctAlocacao; }
            // Writes through vlPctAlocacao unchanged, so assigning 0 stores 0 and the not-set
            // marker is replaced; reading back gives 0.00 in both cases.
            set { vlPctAlocacao = value; }
        }

        public eAlocacaoAreaTipo nrAlocacaoAreaTipo
        {
            get { return _nrAlocacaoAreaTipo; }
            set { _nrAlocacaoAreaTipo = value; }
        }

        [NoAutoDataLayerFill]
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        } 

        #endregion

        #region Services

        /// <summary>
        /// Verifica se a area era valida na data informada.
        /// </summary>
        /// <param name="af"></param>
        /// <param name="data"></param>
        /// <returns>True caso exista</returns>
        public bool VerificaSeAreaEraValidaNaData(MAreaFuncionario af, DateTime data)
        {
            // Uses only the af argument, not this instance's own dates. Each date still at
            // DateTime.MinValue is passed as null, so a link with a start date but no end date
            // reaches IntervaloData with a null end. The membership test itself is done by
            // EstaNoIntervalo.
            var intervaloData = new IntervaloData(af.dtInicio == DateTime.MinValue ? (DateTime?)null : af.dtInicio, af.dtFim == DateTime.MinValue ? (DateTime?)null : af.dtFim);
            return intervaloData.EstaNoIntervalo(data);
        } 

        #endregion


        private int _cdFuncionarioArea = Constantes.IntMinValue;
        private int _cdFuncionario = Constantes.IntMinValue;
        private int _cdArea = Constantes.IntMinValue;
        private bool _inSupervisor;
        private bool _inGerente;
        private bool _inPadrao;
        /// <summary>
        /// Dates default to DateTime.MinValue, which VerificaSeAreaEraValidaNaData converts to a
        /// null bound.
        /// </summary>
        private DateTime _dtInicio = DateTime.MinValue;
        private DateTime _dtFim = DateTime.MinValue;
        private DateTime _dtAlteracao = DateTime.MinValue;
        private int _cdFuncionarioTransacao = Constantes.IntMinValue;
        /// <summary>
        /// Starts as true, unlike the other flags, so flAtivo reads true on a new link until it is
        /// cleared.
        /// </summary>
        private bool _flAtivo = true;
        private decimal _vlPctAlocacao = Constantes.DecimalMinValue;
        private eAlocacaoAreaTipo _nrAlocacaoAreaTipo = eAlocacaoAreaTipo.None;
        private string _dsNome;
        private MCategoria[] _categoriasFuncionario;
    }

    /// <summary>
    /// Same members as MAreaFuncionario, declared with a second table-name argument, following the
    /// same pattern _MArea uses for MArea.
    /// </summary>
    [Serializable]
    [DefaultTableName("TAreaFuncionario", "TAreaFuncionario2")]
    public class MAreaFuncionario2 : MAreaFuncionario { }
}
