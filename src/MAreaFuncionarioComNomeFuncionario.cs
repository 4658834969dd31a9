/*
 * Describes an employee-area record extended with values read from related types, plus several
 * flags and a history array that carry NoAutoDataLayerFill instead of a column reference. The
 * class-level Join attributes link this type's cdFuncionario, cdArea and cdFuncionarioTransacao to
 * MFuncionarioBase, MContaDeAcesso, _MArea and _MFuncionarioBase. Each DataReference property
 * names which joined type and which column its value comes from. Every member is a plain get/set
 * pair over a private field, with no logic in between.
 */
using System;
using System.Xml.Serialization;
using TORMETO.Framework;
using TORMETO.Framework.Data;
using TORMETO.Framework.Data.AutoDataLayer;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// The two joins on cdFuncionario differ in type: the employee join is InnerJoin and the
    /// access-account join is LeftJoin. cdFuncionarioTransacao joins a separate type,
    /// _MFuncionarioBase, so its dsNome is kept apart from the main employee's dsNome.
    /// </summary>
    [Serializable]
    [DefaultTableName("TAreaFuncionario")]
    [Join(typeof(MAreaFuncionarioComNomeFuncionario), "cdFuncionario", JoinType.InnerJoin, typeof(MFuncionarioBase), "cdFuncionario")]
    [Join(typeof(MAreaFuncionarioComNomeFuncionario), "cdFuncionario", JoinType.LeftJoin, typeof(MContaDeAcesso), "cdFuncionario")]
    [Join(typeof(MAreaFuncionarioComNomeFuncionario), "cdArea", JoinType.InnerJoin, typeof(_MArea), "cdArea")]
    [Join(typeof(MAreaFuncionarioComNomeFuncionario), "cdFuncionarioTransacao", JoinType.LeftJoin, typeof(_MFuncionarioBase), "cdFuncionario")]
    public class MAreaFuncionarioComNomeFuncionario : MAreaFuncionario
    {
        string _dsNome;
        /// <summary>
        /// DateTime is a value type, so this field can't be null; it holds DateTime.MinValue until
        /// something assigns it.
        /// </summary>
        DateTime _dtDemissaoFuncionario = DateTime.MinValue;
        string _dsContaDeAcesso;
        string _dsFuncionarioTransacao;
        string _dsAreaFuncionario;
        /// <summary>
        /// Starts at eAreaProdutiva.None until assigned; the DataReference below names _MArea's
        /// inProdutiva column as its source.
        /// </summary>
        eAreaProdutiva _inProdutiva = eAreaProdutiva.None;
        [DataReference(typeof(_MArea), "inProdutiva")]
        public eAreaProdutiva inProdutiva
        {
            get { return _inProdutiva; }
            set { _inProdutiva = value; }
        }
        [DataReference(typeof(MContaDeAcesso), "dsConta")]
        public string dsContaDeAcesso
        {
            get { return _dsContaDeAcesso; }
            set { _dsContaDeAcesso = value; }
        }
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsNome
        {
            get { return _dsNome; }
            set { _dsNome = value; }
        }
        [DataReference(typeof(MFuncionarioBase), "dtDemissao")]
        public DateTime dtDemissaoFuncionario
        {
            get { return _dtDemissaoFuncionario; }
            set { _dtDemissaoFuncionario = value; }
        }
        /// <summary>
        /// Reads dsNome from _MFuncionarioBase, the type joined on cdFuncionarioTransacao, whereas
        /// dsNome above reads a column of the same name from MFuncionarioBase, joined on
        /// cdFuncionario.
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionarioTransacao
        {
            get { return _dsFuncionarioTransacao; }
            set { _dsFuncionarioTransacao = value; }
        }
        [DataReference(typeof(_MArea), "dsNome")]
        public string dsAreaFuncionario
        {
            get { return _dsAreaFuncionario; }
            set { _dsAreaFuncionario = value; }
        }
        /// <summary>
        /// This and the following bool flags carry NoAutoDataLayerFill and no DataReference, so
        /// they name no source column; each is false until code sets it.
        /// </summary>
        bool _inGerenteDeContaDoCliente;
        [NoAutoDataLayerFill]
        public bool inGerenteDeContaDoCliente
        {
            get { return _inGerenteDeContaDoCliente; }
            set { _inGerenteDeContaDoCliente = value; }
        }
        bool _inGerenteDeGrupoDoCliente;
        [NoAutoDataLayerFill]
        public bool inGerenteDeGrupoDoCliente
        {
            get { return _inGerenteDeGrupoDoCliente; }
            set { _inGerenteDeGrupoDoCliente = value; }
        }
        bool _inSupervisorDeAreaOndeClienteTemProcessos;
        [NoAutoDataLayerFill]
        public bool inSupervisorDeAreaOndeClienteTemProcessos
        {
            get { return _inSupervisorDeAreaOndeClienteTemProcessos; }
            set { _inSupervisorDeAreaOndeClienteTemProcessos = value; }
        }
        bool _inResponsavelPorProcessoDoCliente;
        [NoAutoDataLayerFill]
        public bool inResponsavelPorProcessoDoCliente
        {
            get { return _inResponsavelPorProcessoDoCliente; }
            set { _inResponsavelPorProcessoDoCliente = value; }
        }
        bool _inCoResponsavelPorProcessoDoCliente;
        [NoAutoDataLayerFill]
        public bool inCoResponsavelPorProcessoDoCliente
        {
            get { return _inCoResponsavelPorProcessoDoCliente; }
            set { _inCoResponsavelPorProcessoDoCliente = value; }
        }
        bool _inTemPermissao;
        [NoAutoDataLayerFill]
        public bool inTemPermissao
        {
            get { return _inTemPermissao; }
            set { _inTemPermissao = value; }
        }
        bool _inFuncionarioMarcado;
        [NoAutoDataLayerFill]
        public bool inFuncionarioMarcado
        {
            get { return _inFuncionarioMarcado; }
            set { _inFuncionarioMarcado = value; }
        }
        /// <summary>
        /// Array of MAreaFuncionario, also marked NoAutoDataLayerFill; it is null until assigned,
        /// so readers must allow for null.
        /// </summary>
        MAreaFuncionario[] _areaFuncionarioAnterior;
        [NoAutoDataLayerFill]
        public MAreaFuncionario[] areaFuncionarioAnterior
        {
            get { return _areaFuncionarioAnterior; }
            set { _areaFuncionarioAnterior = value; }
        }
    }
}
