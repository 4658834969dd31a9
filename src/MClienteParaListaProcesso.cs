/*
 * Represents a client as a node in a process listing tree, read from TCliente with a left join on
 * cdCliente to MProcesso, so cdProcesso can carry a matching process. dsTituloArvore builds the
 * node caption from the name, that process and the shared-process count. dsNomeClienteArvore
 * republishes the caption as a read-through property. The Aux subclass keeps the same data but
 * marks cdProcesso NoAutoDataLayerFill and XmlIgnore. The base's XmlInclude lets the subclass
 * serialize wherever the base type is declared.
 */
using System;

using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.LawOffice.Messages.Helpers;

using System.Xml.Serialization;

namespace TORMETO.LawOffice.Messages
{
	#region MClienteParaListaProcesso
    [Serializable]
	[DefaultTableName("TCliente")]
    [Join(typeof(MClienteParaListaProcesso), "cdCliente", Framework.Data.JoinType.Left, typeof(MProcesso), "cdCliente")]
    [XmlInclude(typeof(MClienteParaListaProcessoAux))]
    public class MClienteParaListaProcesso : Framework.IMessage
    {
        #region Propriedades
        string _dsNome;
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }

        SituacaoDeCliente _nrSituacao = SituacaoDeCliente.None;
        public SituacaoDeCliente nrSituacao
        {
            get { return _nrSituacao; }
            set { _nrSituacao = value; }
        }

        /// <summary>
        /// Virtual, and overridden in the Aux subclass to attach other attributes.
        /// </summary>
        int _cdProcesso = int.MinValue;
        [DataReference(typeof(MProcesso))]
        public virtual int cdProcesso
        {
            get { return _cdProcesso; }
            set { _cdProcesso = value; }
        }

        MPastaParaListaProcesso[] _Pastas;
        [NoAutoDataLayerFill]
        public MPastaParaListaProcesso[] Pastas
        {
            get { return _Pastas; }
            set { _Pastas = value; }
        }

        int _cdCliente = int.MinValue;
        public int cdCliente
        {
            get { return _cdCliente; }
            set { _cdCliente = value; }
        }

        int _nrCliente = int.MinValue;
        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        int _cdEscritorio = int.MinValue;
        [NoAutoDataLayerFill]
        public int cdEscritorio
        {
            get { return _cdEscritorio; }
            set { _cdEscritorio = value; }
        }

        MDadosProcessoEncontrado[] _OndeFoiEncontrado;
        [NoAutoDataLayerFill]
        public MDadosProcessoEncontrado[] OndeFoiEncontrado
        {
            get { return _OndeFoiEncontrado; }
            set { _OndeFoiEncontrado = value; }
        }
        #endregion

        #region Propriedades Auxiliares
        [NoAutoDataLayerFill]
        public string dsTituloArvore
        {
            // Take dsNome "Cliente A", cdProcesso 42 and 3 shared processes: the result is
            // "Cliente A (42, compartilhados: 3)". With cdProcesso still int.MinValue, the > 0
            // test fails and only "(compartilhados: 3)" follows the name. With neither value set,
            // the bare name is returned.
            get
            {
                string nrProcessosEncontrados = "";

                if (cdProcesso > 0)
                    nrProcessosEncontrados = cdProcesso.ToString();
                // The comma is added only when the process id text already exists, so a count on
                // its own gets no leading separator.
                if (qtdeProcessosCompartilhados > 0)
                    nrProcessosEncontrados = nrProcessosEncontrados
                        + ((nrProcessosEncontrados.Length > 0) ? ", " : "")
                        + "compartilhados: "
                        + qtdeProcessosCompartilhados.ToString();

                return dsNome + 
                        ((nrProcessosEncontrados.Length > 0) ? " (" + nrProcessosEncontrados + ")" : "");
            }
        }

        int _qtdeProcessosCompartilhados;
        [IgnoreInsertField, IgnoreUpdateField]
        public int qtdeProcessosCompartilhados
        {
            get { return _qtdeProcessosCompartilhados; }
            set { _qtdeProcessosCompartilhados = value; }
        }

        /// <summary>
        /// The empty setter discards whatever is assigned, so every read returns the current
        /// dsTituloArvore.
        /// </summary>
        [IgnoreInsertField, IgnoreUpdateField]
        public string dsNomeClienteArvore 
        {
            get { return dsTituloArvore; }
            set { }
        }
        #endregion
    }
	#endregion

    #region MClienteParaListaProcessoSemDependencias
    [Serializable]
    public class MClienteParaListaProcessoAux : MClienteParaListaProcesso
    {
        /// <summary>
        /// Overrides only to change the attributes; the value is still stored in the base field.
        /// </summary>
        [NoAutoDataLayerFill]
        [XmlIgnore]
        public override int cdProcesso
        {
            get
            {
                return base.cdProcesso;
            }
            set
            {
                base.cdProcesso = value;
            }
        }
    }
    #endregion
}
