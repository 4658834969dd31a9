/*
 * Search criteria for notes. It holds payer, client, group and company codes; contract, note and
 * NFSe numbers; a situation, an applicability and a nationality; competence and date ranges; three
 * display switches; and an optional list of note codes. Every scalar starts at int.MinValue,
 * DateTime.MinValue or the enum's None member, and the switches start at false, so an untouched
 * criterion can be told apart from a real zero.
 */
using System;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages.Modulo.FAT {
    [Serializable()]
    public class MFATPesquisaNotaParameters : IMessage {
        public int cdPagador {
            get { return _cdPagador; }
            set { _cdPagador = value; }
        }
        public int cdCliente {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        public int nrContrato {
            get { return _nrContrato; }
            set { _nrContrato = value; }
        }

        public int nrNFSe {
            get { return _nrNFSe; }
            set { _nrNFSe = value; }
        }

        public int nrNota {
            get { return _nrNota; }
            set { _nrNota = value; }
        }

        public eFATFaturamentoNotaSituacao nrSituacao {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        /// <summary>
        /// Competence bounds are separate integers, and each end keeps its own int.MinValue
        /// sentinel independent of the other.
        /// </summary>
        public int nrCompetenciaInicio {
            get { return _nrCompetenciaInicio; }
            set { _nrCompetenciaInicio = value; }
        }

        public int nrCompetenciaFim {
            get { return _nrCompetenciaFim; }
            set { _nrCompetenciaFim = value; }
        }

        /// <summary>
        /// The period bounds follow the same pattern, with DateTime.MinValue as the unset value.
        /// </summary>
        public DateTime dtPeriodoInicio {
            get { return _dtPeriodoInicio; }
            set { _dtPeriodoInicio = value; }
        }

        public DateTime dtPeriodoFim {
            get { return _dtPeriodoFim; }
            set { _dtPeriodoFim = value; }
        }

        /// <summary>
        /// All three display switches default to false.
        /// </summary>
        private bool _inExibirDespesas = false;

        public bool inExibirDespesas {
            get { return _inExibirDespesas; }
            set { _inExibirDespesas = value; }
        }

        private bool _inExibirHonorarios = false;

        public bool inExibirHonorarios {
            get { return _inExibirHonorarios; }
            set { _inExibirHonorarios = value; }
        }

        private bool _inExibirNotasGeradas = false;

        public bool inExibirNotasGeradas {
            get { return _inExibirNotasGeradas; }
            set { _inExibirNotasGeradas = value; }
        }

        public eFATFechamentoAplicabilidade nrAplicabilidade {
            get { return _nrAplicabilidade; }
            set { _nrAplicabilidade = value; }
        }

        /// <summary>
        /// This is the only member without a backing field, and it stays null until assigned.
        /// </summary>
        public int[] cdFaturamentoNota { get; set; }

        public eFATClienteNacionalidade nrNacionalidade {
            get { return _nrNacionalidade; }
            set { _nrNacionalidade = value; }
        }

        public int cdGrupo {
            get { return _cdGrupo; }
            set { _cdGrupo = value; }
        }

        public int cdEmpresa {
            get { return _cdEmpresa; }
            set { _cdEmpresa = value; }
        }

        /// <summary>
        /// The backing fields sit after the properties. C# runs these initializers before any
        /// constructor body, so the properties above return the sentinels from the start regardless
        /// of declaration order.
        /// </summary>
        private int _cdPagador = int.MinValue;
        private int _cdCliente = int.MinValue;
        private int _nrContrato = int.MinValue;
        private int _nrNota = int.MinValue;
        private eFATFaturamentoNotaSituacao _nrSituacao = eFATFaturamentoNotaSituacao.None;
        private int _nrCompetenciaInicio = int.MinValue;
        private int _nrCompetenciaFim = int.MinValue;
        private DateTime _dtPeriodoInicio = DateTime.MinValue;
        private DateTime _dtPeriodoFim = DateTime.MinValue;
        private eFATFechamentoAplicabilidade _nrAplicabilidade = eFATFechamentoAplicabilidade.None;
        private eFATClienteNacionalidade _nrNacionalidade = eFATClienteNacionalidade.None;
        private int _cdGrupo = int.MinValue;
        private int _cdEmpresa = int.MinValue;
        private int _nrNFSe = int.MinValue;
    }
}
