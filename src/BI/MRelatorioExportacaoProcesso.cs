/*
 * Collects the column selections for a process export as twelve arrays, one per section, plus two
 * lists, DadosComplementares and Natureza. The has* properties report which sections have entries,
 * and isEmpty combines most of them. Lookups filter a section by each column's chave: retornaPolos
 * matches party columns exactly, retornaAgenda matches agenda columns by suffix, and
 * separaProcessoPastaCliente matches process columns by chave or group. Polos and Agenda run those
 * lookups for fixed keys in a fixed order, and retornaArray concatenates most sections into one
 * array.
 */
using System;
using System.Collections.Generic;
using TORMETO.Framework;
using TORMETO.Framework.Data.AutoDataLayer.MessageAttributes;
using System.ComponentModel.DataAnnotations;

namespace TORMETO.LawOffice.Messages.BI
{
    [Serializable]
    #region MRelatorioExportacaoProcesso
    public class MRelatorioExportacaoProcesso : IMessage
    {
        #region Propriedades
        /// <summary>
        /// Each array stays null until assigned; every has* property treats a null array and a
        /// zero-length one alike.
        /// </summary>
        private MColunaExportacaoProcesso[] _listProcessos;
        private MColunaExportacaoProcesso[] _listAndamentos;
        private MColunaExportacaoProcesso[] _listPartes;
        private MColunaExportacaoProcesso[] _listAgenda;
        private MColunaExportacaoProcesso[] _listDecisoes;
        private MColunaExportacaoProcesso[] _listPagamentos;
        private MColunaExportacaoProcesso[] _listCorrespondente;
        private MColunaExportacaoProcesso[] _listProduto;
        private MColunaExportacaoProcesso[] _listPedido;
        private MColunaExportacaoProcesso[] _listGarantia;
        private MColunaExportacaoProcesso[] _listGarantiaMovimentacao;
        private MColunaExportacaoProcesso[] _listValores;
        

        [NoAutoDataLayerFill]
        public MColunaExportacaoProcesso[] listProcessos
        {
            get { return _listProcessos; }
            set { _listProcessos = value; }
        }

        [NoAutoDataLayerFill]
        public MColunaExportacaoProcesso[] listAndamentos
        {
            get { return _listAndamentos; }
            set { _listAndamentos = value; }
        }

        [NoAutoDataLayerFill]
        public MColunaExportacaoProcesso[] listPartes
        {
            get { return _listPartes; }
            set { _listPartes = value; }
        }

        [NoAutoDataLayerFill]
        public MColunaExportacaoProcesso[] listValores
        {
            get { return _listValores; }
            set { _listValores = value; }
        }

        [NoAutoDataLayerFill]
        public MColunaExportacaoProcesso[] listAgenda
        {
            get { return _listAgenda; }
            set { _listAgenda = value; }
        }

        [NoAutoDataLayerFill]
        public MColunaExportacaoProcesso[] listDecisoes
        {
            get { return _listDecisoes; }
            set { _listDecisoes = value; }
        }

        [NoAutoDataLayerFill]
        public MColunaExportacaoProcesso[] listPagamentos
        {
            get { return _listPagamentos; }
            set { _listPagamentos = value; }
        }
        [NoAutoDataLayerFill]
        public MColunaExportacaoProcesso[] listCorrespondente
        {
            get { return _listCorrespondente; }
            set { _listCorrespondente = value; }
        }
        [NoAutoDataLayerFill]
        public MColunaExportacaoProcesso[] listProduto
        {
            get { return _listProduto; }
            set { _listProduto = value; }
        }
        [NoAutoDataLayerFill]
        public MColunaExportacaoProcesso[] listPedido
        {
            get { return _listPedido; }
            set { _listPedido = value; }
        }
        [NoAutoDataLayerFill]
        public MColunaExportacaoProcesso[] listGarantia
        {
            get { return _listGarantia; }
            set { _listGarantia = value; }
        }
        [NoAutoDataLayerFill]
        public MColunaExportacaoProcesso[] listGarantiaMovimentacao
        {
            get { return _listGarantiaMovimentacao; }
            set { _listGarantiaMovimentacao = value; }
        }
        #endregion

        #region Partes
        /// <summary>
        /// Walks _listPartes with no null check, so callers must first make sure hasPartes is true,
        /// as Polos does. Matches chave exactly and case-sensitively, and returns null rather than
        /// an empty array when no column matches.
        /// </summary>
        public MColunaExportacaoProcesso[] retornaPolos(string sTipo)
        {
            System.Collections.ArrayList arrRetorno = new System.Collections.ArrayList();
            foreach (MColunaExportacaoProcesso coluna in _listPartes)
                {
                    if (coluna.chave.Equals(sTipo))
                    {
                        arrRetorno.Add(coluna);                    
                    }
                }

            if (arrRetorno.Count > 0)
                {
                    return (MColunaExportacaoProcesso[])arrRetorno.ToArray(typeof(MColunaExportacaoProcesso));

                }
                else
                {
                    return null;
                }

        }

        /// <summary>
        /// Null when there are no parties. Otherwise it is a list whose elements are column arrays
        /// for Ativo, Passivo and Outros, in that order, skipping keys with no match. Example:
        /// chaves Ativo, Outros, Ativo give two elements, the two Ativo columns and then the one
        /// Outros column; a column with any other chave is left out.
        /// </summary>
        [NoAutoDataLayerFill]
        public System.Collections.ArrayList Polos
        {

            get
            {
                if (hasPartes)
                {
                    MColunaExportacaoProcesso[] lista = null;
                    System.Collections.ArrayList arrRetorno = new System.Collections.ArrayList();
                    lista = retornaPolos("Ativo");
                    // retornaPolos returns null when nothing matches, so only keys that have
                    // columns add an element.
                    if (lista != null && lista.Length > 0)
                    {
                        arrRetorno.Add(lista);

                    }
                    lista = retornaPolos("Passivo");
                    if (lista != null && lista.Length > 0)
                    {
                        arrRetorno.Add(lista);

                    }
                    lista = retornaPolos("Outros");
                    if (lista != null && lista.Length > 0)
                    {
                        arrRetorno.Add(lista);

                    }
                    return arrRetorno;





                }
                else
                {
                    return null;
                }
            }



        }
        #endregion

        #region Agenda
        /// <summary>
        /// Null when there is no agenda. Otherwise it is a list of column arrays for Prazo,
        /// Audiencia, AtividadeExterna, Publicacao and Compromisso, in that order, leaving out
        /// empty ones. None of these suffixes ends with another, so each column lands in at most
        /// one array, and a column whose chave ends with none of them is dropped.
        /// </summary>
        [NoAutoDataLayerFill]
        public System.Collections.ArrayList Agenda
        {
            get
            {
                if (hasAgenda)
                {

                    MColunaExportacaoProcesso[] lista = null;
                    System.Collections.ArrayList arrRetorno = new System.Collections.ArrayList();
                    lista = retornaAgenda("Prazo");
                    if (lista != null && lista.Length > 0)
                    {
                        arrRetorno.Add(lista);
                       
                    }
                    lista = retornaAgenda("Audiencia");
                    if (lista != null && lista.Length > 0)
                    {
                        arrRetorno.Add(lista);

                    }
                    lista = retornaAgenda("AtividadeExterna");
                    if (lista != null && lista.Length > 0)
                    {
                        arrRetorno.Add(lista);

                    }
                    lista = retornaAgenda("Publicacao");
                    if (lista != null && lista.Length > 0)
                    {
                        arrRetorno.Add(lista);

                    }
                    lista = retornaAgenda("Compromisso");
                    if (lista != null && lista.Length > 0)
                    {
                        arrRetorno.Add(lista);

                    }
                    return arrRetorno;
                    

                    

                }
                else
                {
                    return null;
                }
            }

        }

        /// <summary>
        /// Keeps columns whose chave ends with sTipo, so "DataPrazo" matches "Prazo". Unlike
        /// retornaPolos, it returns an empty array rather than null when agenda columns exist but
        /// none match; it returns null only when there is no agenda at all.
        /// </summary>
        public MColunaExportacaoProcesso[] retornaAgenda(string sTipo)
        {
            if (hasAgenda)
            {
                System.Collections.ArrayList arrRetorno = new System.Collections.ArrayList();
                foreach (MColunaExportacaoProcesso coluna in _listAgenda)
                {
                    if (coluna.chave.EndsWith(sTipo))
                    {
                        arrRetorno.Add(coluna);
                    }
                }

                return (MColunaExportacaoProcesso[])arrRetorno.ToArray(typeof(MColunaExportacaoProcesso));

            }
            else
            {
                return null;
            }
        }
        #endregion
        #region Exportação Processos



        /// <summary>
        /// Adds a process column when its chave equals sTipo, or when its Grupo equals sTipo and
        /// its chave is neither Pasta nor Cliente. Example with sTipo Pasta: a column with chave
        /// Pasta is kept, a column in group Pasta with chave Numero is kept, and a column in group
        /// Pasta with chave Cliente is dropped. Grupo must be non-null on any column whose chave
        /// differs from sTipo. Returns null when nothing is found.
        /// </summary>
        public MColunaExportacaoProcesso[] separaProcessoPastaCliente(string sTipo)
        {
            System.Collections.ArrayList arrRetorno = new System.Collections.ArrayList();
            if (hasProcessos)
            {
                foreach (MColunaExportacaoProcesso proc in _listProcessos)
                {
                    if (proc.chave.Equals(sTipo))
                    {
                        arrRetorno.Add(proc);
                    }
                    else if (proc.Grupo.Equals(sTipo) && (!proc.chave.Equals("Pasta") && !proc.chave.Equals("Cliente")))
                    {
                        arrRetorno.Add(proc);
                    }
                }
            }
            if (arrRetorno.Count > 0)
            {
                return (MColunaExportacaoProcesso[])arrRetorno.ToArray(typeof(MColunaExportacaoProcesso));
            }
            else
            {
                return null;
            }

        }

        

        /// <summary>
        /// Builds one array in two passes: the first adds up the sizes of the included sections,
        /// treating null as 0, and the second copies each section in turn at a running offset. Both
        /// passes must name the same sections, or the copy overruns the array or leaves trailing
        /// nulls. Decisoes, GarantiaMovimentacao and DadosComplementares are not included. Example:
        /// 3 process, 2 party and 1 Natureza entries give 6 slots, with processes at 0 to 2,
        /// parties at 3 and 4 and Natureza at 5. Returns null when the total is 0.
        /// </summary>
        public MColunaExportacaoProcesso[] retornaArray()
        {
            int qtdeItens = 0;
            qtdeItens += _listProcessos == null ? 0 : _listProcessos.Length;
            qtdeItens += _listValores == null ? 0 : _listValores.Length;
            qtdeItens += _listPartes == null ? 0 : _listPartes.Length;
            qtdeItens += _listAndamentos == null ? 0 : _listAndamentos.Length;
            qtdeItens += _listAgenda == null ? 0 : _listAgenda.Length;
            qtdeItens += _listPagamentos == null ? 0 : _listPagamentos.Length;
            qtdeItens += _listCorrespondente == null ? 0 : _listCorrespondente.Length;
            qtdeItens += _listProduto == null ? 0 : _listProduto.Length;
            qtdeItens += _listPedido == null ? 0 : _listPedido.Length;
            qtdeItens += _listGarantia == null ? 0 : _listGarantia.Length;
            // Natureza is measured with Count because it is a List, not an array.
            qtdeItens += Natureza == null ? 0 : Natureza.Count;
            if (qtdeItens > 0)
            {
                MColunaExportacaoProcesso[] result = new MColunaExportacaoProcesso[qtdeItens];
                // The counter is reused as the write offset for the copy pass.
                qtdeItens = 0;
                if (_listProcessos != null && _listProcessos.Length > 0)
                {
                    // The order of these blocks fixes the order of the result: Processos, Valores,
                    // Partes, Andamentos, Agenda, Pagamentos, Correspondente, Produto, Pedido,
                    // Garantia, then Natureza.
                    _listProcessos.CopyTo(result, 0);
                    qtdeItens = _listProcessos.Length;
                }
                if (_listValores != null && _listValores.Length > 0)
                {
                    _listValores.CopyTo(result, qtdeItens);
                    qtdeItens += _listValores.Length;
                }
                if (_listPartes != null && _listPartes.Length > 0)
                {
                    _listPartes.CopyTo(result, qtdeItens);
                    qtdeItens += _listPartes.Length;
                }
                if (_listAndamentos != null && _listAndamentos.Length > 0)
                {
                    _listAndamentos.CopyTo(result, qtdeItens);
                    qtdeItens += _listAndamentos.Length;
                }

                if (_listAgenda != null && _listAgenda.Length > 0)
                {
                    _listAgenda.CopyTo(result, qtdeItens);
                    qtdeItens += _listAgenda.Length;
                }

                if (_listPagamentos != null && _listPagamentos.Length > 0)
                {
                    _listPagamentos.CopyTo(result, qtdeItens);
                    qtdeItens += _listPagamentos.Length;
                }
                if (_listCorrespondente != null && _listCorrespondente.Length > 0)
                {
                    _listCorrespondente.CopyTo(result, qtdeItens);
                    qtdeItens += _listCorrespondente.Length;
                }
                if (_listProduto != null && _listProduto.Length > 0)
                {
                    _listProduto.CopyTo(result, qtdeItens);
                    qtdeItens += _listProduto.Length;
                }
                if (_listPedido != null && _listPedido.Length > 0)
                {
                    _listPedido.CopyTo(result, qtdeItens);
                    qtdeItens += _listPedido.Length;
                }
                if (_listGarantia != null && _listGarantia.Length > 0)
                {
                    _listGarantia.CopyTo(result, qtdeItens);
                    qtdeItens += _listGarantia.Length;
                }
                if (Natureza != null && Natureza.Count > 0)
                {
                    // List.CopyTo writes the items into result starting at the current offset.
                    Natureza.CopyTo(result, qtdeItens);
                    qtdeItens += Natureza.Count;
                }


                return result;
            }
            else
                return null;
            
        }

        /// <summary>
        /// Null until assigned, and nothing in this class reads it: it is left out of both
        /// retornaArray and isEmpty.
        /// </summary>
        [NoAutoDataLayerFill]
        public List<MColunaExportacaoProcesso> DadosComplementares { get; set; }

        /// <summary>
        /// A List rather than an array. retornaArray includes it and hasNaturezas reports it, but
        /// isEmpty ignores it.
        /// </summary>
        [NoAutoDataLayerFill]
        public List<MColunaExportacaoProcesso> Natureza { get; set; }

        #endregion

        #region Propriedades
        /// <summary>
        /// True only when every section named here is null or empty. It does not consult
        /// hasGarantiaMovimentacao or hasNaturezas, so an instance holding only Natureza entries
        /// counts as empty while retornaArray still returns them.
        /// </summary>
        public bool isEmpty
        {
            get
            {
                return !hasProcessos && !hasGarantia && !hasAgenda
                        && !hasAndamentos && !hasCorrespondentes
                        && !hasDecisoes && !hasPagamentos && !hasPartes
                        && !hasPedido && !hasProdutoNatureza && !hasValores;
            }
            
        }
        /// <summary>
        /// Each has* property is true only for a non-null array with at least one entry.
        /// </summary>
        public bool hasProcessos
        {
            get
            {
                return (_listProcessos != null && _listProcessos.Length > 0);
            }
        }

        public bool hasAndamentos
        {
            get
            {
                return (_listAndamentos != null && _listAndamentos.Length > 0);
            }
        }

        public bool hasPartes
        {
            get
            {
                return (_listPartes != null && _listPartes.Length > 0);
            }
        }

        public bool hasAgenda
        {
            get
            {
                return (_listAgenda != null && _listAgenda.Length > 0);
            }
        }

        /// <summary>
        /// isEmpty counts _listDecisoes, but retornaArray leaves it out.
        /// </summary>
        public bool hasDecisoes
        {
            get
            {
                return (_listDecisoes != null && _listDecisoes.Length > 0);
            }
        }

        public bool hasPagamentos
        {
            get
            {
                return (_listPagamentos != null && _listPagamentos.Length > 0);
            }
        }

        public bool hasCorrespondentes
        {
            get
            {
                return (_listCorrespondente != null && _listCorrespondente.Length > 0);
            }
        }
        /// <summary>
        /// Reads _listProduto, not the Natureza list; hasNaturezas covers that one.
        /// </summary>
        public bool hasProdutoNatureza
        {
            get
            {
                return (_listProduto != null && _listProduto.Length > 0);
            }
        }
        public bool hasPedido
        {
            get
            {
                return (_listPedido != null && _listPedido.Length > 0);
            }
        }
        public bool hasGarantia
        {
            get
            {
                return (_listGarantia != null && _listGarantia.Length > 0);
            }
        }
        /// <summary>
        /// isEmpty does not use this property, and retornaArray leaves this array out.
        /// </summary>
        public bool hasGarantiaMovimentacao
        {
            get
            {
                return (_listGarantiaMovimentacao != null && _listGarantiaMovimentacao.Length > 0);
            }
        }

        public bool hasValores
        {
            get
            {
                return (_listValores != null && _listValores.Length > 0);
            }
        }
        public bool hasNaturezas
        {
            get
            {
                return (Natureza != null && Natureza.Count > 0);
            }
        }
        #endregion
    }
    #endregion
}
