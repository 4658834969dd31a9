/*
 * Extends the stored TADMFuncionarioCasoPessoalBase row with display data taken through left outer
 * joins: client, contract and case numbers and titles, plus the names of the employees held in
 * cdFuncionarioAtivo and cdFuncionarioInativo. Derived properties then work out which of client,
 * contract or case the row points at. They test the inherited key fields against the int.MinValue
 * sentinel in that fixed order, and from that give a type label, a description and an active or
 * inactive label. Properties marked NoAutoDataLayerFill are computed in code and are not read from
 * the query.
 */
using System;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using TORMETO.Framework.Data;
using TORMETO.Framework;

namespace TORMETO.LawOffice.Messages
{
    [Serializable()]
    [Join(
        typeof(MADMFuncionarioCasoPessoal), "cdFuncionarioAtivo", JoinType.LeftOuter,
        typeof(MFuncionarioBase), "cdFuncionario"
        )]
    [Join(
        typeof(MADMFuncionarioCasoPessoal), "cdFuncionarioInativo", JoinType.LeftOuter,
        typeof(_MFuncionarioBase), "cdFuncionario"
        )]
    [Join(
        typeof(MADMFuncionarioCasoPessoal), "cdCliente", JoinType.LeftOuter,
        typeof(MCliente), "cdCliente")]
    [Join(
        typeof(MADMFuncionarioCasoPessoal), "cdContrato", JoinType.LeftOuter,
        typeof(MCLIContrato), "cdContrato")]
    [Join(
    typeof(MADMFuncionarioCasoPessoal), "cdProcesso", JoinType.LeftOuter,
    typeof(MProcesso), "cdProcesso")]
    public class MADMFuncionarioCasoPessoal : MADMFuncionarioCasoPessoalBase
    {
        /// <summary>
        /// The joined number fields start at int.MinValue, the same "not set" sentinel the base
        /// class uses for its keys, so an instance that was never filled still reads as empty.
        /// </summary>
        int _nrCliente = int.MinValue;

        int _nrContrato = int.MinValue;

        int _nrProcesso = int.MinValue;

        string _dsFuncionarioAtivado;

        string _dsFuncionarioInativado;

        string _dsClienteNome;

        string _dsContratoTitulo;

        string _dsProcessoTitulo;

        [DataReference(typeof(MCliente), "nrCliente")]
        public int nrCliente
        {
            get { return _nrCliente; }
            set { _nrCliente = value; }
        }

        [DataReference(typeof(MCliente), "dsNome")]
        public string dsClienteNome
        {
            get { return _dsClienteNome; }
            set { _dsClienteNome = value; }
        }

        [DataReference(typeof(MCLIContrato), "nrContrato")]
        public int nrContrato
        {
            get { return _nrContrato; }
            set { _nrContrato = value; }
        }

        [DataReference(typeof(MCLIContrato), "dsTitulo")]
        public string dsContratoTitulo
        {
            get { return _dsContratoTitulo; }
            set { _dsContratoTitulo = value; }
        }

        [DataReference(typeof(MProcesso), "nrSequencia")]
        public int nrProcesso
        {
            get { return _nrProcesso; }
            set { _nrProcesso = value; }
        }

        [DataReference(typeof(MProcesso), "dsTitulo")]
        public string dsProcessoTitulo
        {
            get { return _dsProcessoTitulo; }
            set { _dsProcessoTitulo = value; }
        }

        /// <summary>
        /// Uses the MFuncionarioBase join declared on cdFuncionarioAtivo, so this is the name of
        /// the activating employee.
        /// </summary>
        [DataReference(typeof(MFuncionarioBase), "dsNome")]
        public string dsFuncionarioAtivado
        {
            get { return _dsFuncionarioAtivado; }
            set { _dsFuncionarioAtivado = value; }
        }

        /// <summary>
        /// Uses _MFuncionarioBase rather than MFuncionarioBase, matching the second employee join
        /// declared on the class, so this name comes from the row keyed by cdFuncionarioInativo and
        /// not from the active one.
        /// </summary>
        [DataReference(typeof(_MFuncionarioBase), "dsNome")]
        public string dsFuncionarioInativado
        {
            get { return _dsFuncionarioInativado; }
            set { _dsFuncionarioInativado = value; }
        }
        /// <summary>
        /// Checks client first, then contract, then case, so a row with more than one key set takes
        /// the label of the first one set. For example, cdCliente = 5 and cdContrato = 9 gives
        /// "Cliente". It returns an empty string when all three still hold int.MinValue.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsTipo
        {
            get {
                if (cdCliente != int.MinValue)
                {
                    return "Cliente";
                }
                else if (cdContrato != int.MinValue)
                {
                    return "Contrato";
                }
                else if (cdProcesso != int.MinValue)
                {
                    return "Caso";
                }
                else return string.Empty;
            }

        }
        /// <summary>
        /// Follows the same order as dsTipo, so the type and the description always name the same
        /// entity. The text is the joined column, which is null if it was never filled.
        /// </summary>
        [NoAutoDataLayerFill()]
        public string dsDescricao
        {
            get
            {
                if (cdCliente != int.MinValue)
                {
                    return this.dsClienteNome;
                }
                else if (cdContrato != int.MinValue)
                {
                    return this.dsContratoTitulo;
                }
                else if (cdProcesso != int.MinValue)
                {
                    return this.dsProcessoTitulo;
                }
                else return string.Empty;
            }
        }
        /// <summary>
        /// Depends only on inAtivo; dtAtivacao and dtInativacao are not consulted.
        /// </summary>
        [NoAutoDataLayerFill]
        public string dsStatus
        {
            get
            {
                if (inAtivo)
                    return "Ativo";
                else
                    return "Inativo";

            }
        }

        }
}
