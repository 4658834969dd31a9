/*
 * Bundles the results of a process search as twelve separate MProcesso arrays, one per grouping
 * such as client, folder, lawyer, party, rite, attachment or progress entry. Each array is
 * independent: setting one does not touch the others, and the class carries no table name or key
 * attributes, so nothing here maps it to a table. A producer fills only the groups it searched,
 * and a consumer reads each group on its own.
 */
using System;
using System.Xml.Serialization;

using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Classe que representa os processos que foram realizados a busca
    /// </summary>
    [Serializable]
    public class MProcessoPesquisado : IMessage
    {
        /// <summary>
        /// Every array field starts as null, so a group that was never assigned reads back as null
        /// rather than as an empty array; consumers must handle both null and zero-length results.
        /// </summary>
        private MProcesso[] _ProcessosDoCliente;
        private MProcesso[] _ProcessosDaPasta;
        private MProcesso[] _ProcessosDaHierarquia;
        private MProcesso[] _ProcessosDoAdvogado;
        private MProcesso[] _ProcessosDaParte;
        private MProcesso[] _ProcessosDoRito;
        private MProcesso[] _ProcessosDaNatureza;
        private MProcesso[] _ProcessosDoAnexo;
        private MProcesso[] _ProcessosDoNumeroExterno;
        private MProcesso[] _ProcessosDoSegundoNumero;
        private MProcesso[] _ProcessosDoDocumentoAnexado;
        private MProcesso[] _ProcessosDoAndamento;
        /// <summary>
        /// The getters return the stored array reference itself, so changing an element through a
        /// caller's reference changes the message's contents too.
        /// </summary>
        public MProcesso[] ProcessosDoCliente
        {
            get { return _ProcessosDoCliente; }
            set { _ProcessosDoCliente = value; }
        }

        public MProcesso[] ProcessosDaPasta
        {
            get { return _ProcessosDaPasta; }
            set { _ProcessosDaPasta = value; }
        }

        public MProcesso[] ProcessosDaHierarquia
        {
            get { return _ProcessosDaHierarquia; }
            set { _ProcessosDaHierarquia = value; }
        }

        public MProcesso[] ProcessosDoAdvogado
        {
            get { return _ProcessosDoAdvogado; }
            set { _ProcessosDoAdvogado = value; }
        }

        public MProcesso[] ProcessosDaParte
        {
            get { return _ProcessosDaParte; }
            set { _ProcessosDaParte = value; }
        }

        public MProcesso[] ProcessosDoRito
        {
            get { return _ProcessosDoRito; }
            set { _ProcessosDoRito = value; }
        }

        public MProcesso[] ProcessosDaNatureza
        {
            get { return _ProcessosDaNatureza; }
            set { _ProcessosDaNatureza = value; }
        }

        public MProcesso[] ProcessosDoAnexo
        {
            get { return _ProcessosDoAnexo; }
            set { _ProcessosDoAnexo = value; }
        }

        public MProcesso[] ProcessosDoNumeroExterno
        {
            get { return _ProcessosDoNumeroExterno; }
            set { _ProcessosDoNumeroExterno = value; }
        }

        public MProcesso[] ProcessosDoSegundoNumero
        {
            get { return _ProcessosDoSegundoNumero; }
            set { _ProcessosDoSegundoNumero = value; }
        }

        public MProcesso[] ProcessosDoDocumentoAnexado
        {
            get { return _ProcessosDoDocumentoAnexado; }
            set { _ProcessosDoDocumentoAnexado = value; }
        }

        public MProcesso[] ProcessosDoAndamento
        {
            get { return _ProcessosDoAndamento; }
            set { _ProcessosDoAndamento = value; }
        }
    }


}
