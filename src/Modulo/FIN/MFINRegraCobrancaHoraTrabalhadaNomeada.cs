/*
 * Maps named rows of TFINRegraCobrancaHoraTrabalhadaNomeada, each tying a
 * cdRegraCobrancaHoraTrabalhada to a cdClassificacaoHorasDebitaveisTitulos.
 * MFINRegraCobrancaHoraTrabalhadaUsaClassificacao reads the same table but joins out to
 * MFINRegraCobrancaHoraTrabalhadaBase and then to MFINRegraCobrancaBase. From those it copies the
 * rule code, validity dates, progressive flag and selection mode. It then derives
 * inPossuiTodasCategorias from that mode.
 */
using System;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;


namespace TORMETO.LawOffice.Messages.Modulo.FIN
{
    [Serializable]
    [DefaultTableName("TFINRegraCobrancaHoraTrabalhadaNomeada")]
    public class MFINRegraCobrancaHoraTrabalhadaNomeadaBase : IMessage
    {
        private int _cdRegraCobrancaHoraTrabalhadaNomeada = Int32.MinValue;
        [PrimaryKey]
        [Identity]
        public int cdRegraCobrancaHoraTrabalhadaNomeada
        {
            get { return _cdRegraCobrancaHoraTrabalhadaNomeada; }
            set { _cdRegraCobrancaHoraTrabalhadaNomeada = value; }
        }

        private int _cdRegraCobrancaHoraTrabalhada = Int32.MinValue;
        /// <view align="left" width="100" mask="N" />
        public int cdRegraCobrancaHoraTrabalhada
        {
            get { return _cdRegraCobrancaHoraTrabalhada; }
            set { _cdRegraCobrancaHoraTrabalhada = value; }
        }

        private int _cdClassificacaoHorasDebitaveisTitulos = Int32.MinValue;
        public int cdClassificacaoHorasDebitaveisTitulos
        {
            get { return _cdClassificacaoHorasDebitaveisTitulos; }
            set { _cdClassificacaoHorasDebitaveisTitulos = value; }
        }

    }

    [Serializable]
    [DefaultTableName("TFINRegraCobrancaHoraTrabalhadaNomeada")]
    [JoinAttribute(typeof(MFINRegraCobrancaHoraTrabalhadaUsaClassificacao), "cdRegraCobrancaHoraTrabalhada", JoinType.RightOuter, typeof(MFINRegraCobrancaHoraTrabalhadaBase), "cdRegraCobrancaHoraTrabalhada")]
    [JoinAttribute(typeof(MFINRegraCobrancaHoraTrabalhadaBase), "cdRegraCobranca", JoinType.Inner, typeof(MFINRegraCobrancaBase), "cdRegraCobranca")]
    public class MFINRegraCobrancaHoraTrabalhadaUsaClassificacao :
        MFINRegraCobrancaHoraTrabalhadaNomeadaBase
    {
        private int _cdRegraCobranca = Int32.MinValue;
        [DataReference(typeof(MFINRegraCobrancaBase), "cdRegraCobranca")]
        public int cdRegraCobranca
        {
            get { return _cdRegraCobranca; }
            set { _cdRegraCobranca = value; }
        }

        /// <summary>
        /// Validity dates come from MFINRegraCobrancaBase; DateTime.MinValue marks one that was not
        /// set.
        /// </summary>
        private DateTime _dtInicioRegra = DateTime.MinValue;
        [DataReference(typeof(MFINRegraCobrancaBase), "dtInicioRegra")]
        public DateTime dtInicioRegra
        {
            get { return _dtInicioRegra; }
            set { _dtInicioRegra = value; }
        }

        private DateTime _dtFinalRegra = DateTime.MinValue;
        [DataReference(typeof(MFINRegraCobrancaBase), "dtFinalRegra")]
        public DateTime dtFinalRegra
        {
            get { return _dtFinalRegra; }
            set { _dtFinalRegra = value; }
        }

        [DataReference(typeof(MFINRegraCobrancaHoraTrabalhadaBase), "inProgressiva")]
        public bool inProgressiva
        {
            get;
            set;
        }

        [DataReference(typeof(MFINRegraCobrancaHoraTrabalhadaBase), "nrRegraSelecao")]
        public eFINRegraCobrancaPorHoraTrabalhadaSelecao nrRegraSelecao
        {
            get;
            set;
        }

        /// <summary>
        /// Computed from nrRegraSelecao on each read and not filled by the query: true only when
        /// the mode is ConsiderarTodasAsCategorias, false for every other value, including an unset
        /// one.
        /// </summary>
        [NoAutoDataLayerFill()]
        public bool inPossuiTodasCategorias
        {
            get { return (nrRegraSelecao == eFINRegraCobrancaPorHoraTrabalhadaSelecao.ConsiderarTodasAsCategorias); }
        }

    }


}
