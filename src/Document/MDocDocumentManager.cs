/*
 * Data carriers for template fields and their stored values. A JMCampoDeModelo owns a list of
 * JMPossibilidadeDoCampo entries, and each entry points back to its field through CampoDoModeloId.
 * MValorDeCampoNFse is mapped to a table and holds cdEmpresa, cdCampoDoModelo and
 * cdPossibilidadeDoModelo together with a string value saved with them. ObjetoNomeValor is a loose
 * name/value string pair.
 */
using System;
using System.Collections.Generic;

#region Using Room Solution Dependencies
using TORMETO.LawOffice.Messages;
using TORMETO.LawOffice.Messages.Attributes;

using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
#endregion

namespace TORMETO.LawOffice.Messages.Document
{
    public class JMCampoDeModelo
    {
        public int CampoDoModeloId { get; set; }
        public string Nome { get; set; }
        public int ModeloId { get; set; }
        /// <summary>
        /// This list has no initializer, so it is null until assigned, and code that iterates the
        /// possibilities must check for null first.
        /// </summary>
        public List<JMPossibilidadeDoCampo> Possibilidades { get; set; }
    }
    public class JMPossibilidadeDoCampo
    {
        public int PossibilidadeDoCampoId { get; set; }
        public int CampoDoModeloId { get; set; }
        public string Valor { get; set; }
    }

    public class IgnoreOnPostAttribute : Attribute { }

    [DefaultTableName("TValorDeCampoNFSe")]
    public class MValorDeCampoNFse : IMessage
    {
        /// <summary>
        /// The three ids start at int.MinValue instead of 0, so a record whose ids were never
        /// assigned can be told apart from one that holds a real zero id.
        /// </summary>
        private int _cdEmpresa = int.MinValue;
        private int _cdCampoDoModelo = int.MinValue;
        private int _cdPossibilidadeDoModelo = int.MinValue;
        private string _ValorNoMomentoQueFoiGravado;
        public int cdEmpresa
        {
            get { return _cdEmpresa; }
            set { _cdEmpresa = value; }
        }

        public int cdCampoDoModelo
        {
            get { return _cdCampoDoModelo; }
            set { _cdCampoDoModelo = value; }
        }

        public int cdPossibilidadeDoModelo
        {
            get { return _cdPossibilidadeDoModelo; }
            set { _cdPossibilidadeDoModelo = value; }
        }

        public string ValorNoMomentoQueFoiGravado
        {
            get { return _ValorNoMomentoQueFoiGravado; }
            set { _ValorNoMomentoQueFoiGravado = value; }
        }
    }

    public class ObjetoNomeValor
    {
        public string Nome { get; set; }
        public string Valor { get; set; }
    }
}
