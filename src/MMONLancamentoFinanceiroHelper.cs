/*
 * Expands recurring financial entries into their individual occurrences inside a date window, and
 * groups and totals individual entries for listings. ObtemData turns a series number into a date
 * from dtLancamento and the frequency. The listing, counting and date methods first pass the whole
 * recurrence through RecorrenciaValidaNoPeriodo, then walk series numbers, and any exception
 * stored for a series takes the place of the computed date. Occurrences are clones of the
 * recurring entry, filled in place by the ObtemLancamentoIndividual...ParaLista helpers, which set
 * series, approval and dates and copy exception fields by reflection. The Agrupar family collapses
 * entries that share a group number and a date into one cloned total with summed values and a
 * combined approval state, and keeps each ungrouped entry once per id and date. Smaller helpers
 * build overdue messages, mirror transfers as negated copies and cache XML serializers for array
 * types.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Linq;
using TORMETO.Framework;
using static TORMETO.Framework.MessageHelper;

namespace TORMETO.LawOffice.Messages
{
    /// <summary>
    /// Static helpers only; the one piece of shared state is the pair of static caches in the
    /// nested GeradorDeRecursos class.
    /// </summary>
    public class MMONLancamentoFinanceiroHelper
    {
        /// <summary>
        /// Sets nrSerieAtual to the first series that is not both covered by an exception and paid,
        /// walking exceptions in series order from 0. The recurrence's Excecoes array is replaced
        /// by a sorted copy as a side effect.
        /// </summary>
        public static void DeterminaSerieAtual(IMONLancamentoRecorrente mLancamentoRecorrente)
        {
            int proximaSerie = 0;
            bool locked = true;
            if (mLancamentoRecorrente.Excecoes != null && mLancamentoRecorrente.Excecoes.Length > 0)
            {
                // The exceptions are copied into a list, sorted with the series comparer and
                // written back as a new array, so the loop below sees them in the comparer's order
                // and the caller's property now holds that sorted array.
                System.Collections.ArrayList excecoesLista = new System.Collections.ArrayList();
                excecoesLista.Clear();
                excecoesLista.AddRange(mLancamentoRecorrente.Excecoes);
                excecoesLista.Sort(new MMONExcecaoLancamentoRecorrente.ComparadorPorNumeroSerie());
                mLancamentoRecorrente.Excecoes = (MMONExcecaoLancamentoRecorrente[])excecoesLista.ToArray(typeof(MMONExcecaoLancamentoRecorrente));

                // i is the series expected at this position if the exceptions cover 0, 1, 2, ...
                // with no gap.
                int i = 0;
                
                for (int il = 0; il < mLancamentoRecorrente.Excecoes.Length; il++)
                {
                    // A gap means series i has no exception at all, so it is the next open
                    // occurrence and the walk stops there.
                    if (i != mLancamentoRecorrente.Excecoes[il].nrSerie)
                    {
                        proximaSerie = i;
                        locked = true;
                        break;
                    }
                    else
                    {
                        // The exception for series i exists but has no registered payment, so that
                        // series is still open and becomes the current one.
                        if (!mLancamentoRecorrente.Excecoes[il].inPagamentoRegistrado)
                        {
                            proximaSerie = i;
                            locked = true;
                            break;
                        }
                        else
                        {
                            // Every series up to i has been paid without a gap; locked false means
                            // the result will move one past the last paid series if the loop runs
                            // out here.
                            locked = false;
                            proximaSerie = i;
                        }
                    }
                    i++;
                }
            }
            // Worked cases: paid exceptions 0, 1 and 2 leave proximaSerie 2 and locked false,
            // giving 3; 0 paid and 1 unpaid give 1; 0 and 2 both paid stop at the gap and give 1;
            // no exceptions keep locked true and give 0.
            if (!locked)
            {
                proximaSerie += 1;
            }
            mLancamentoRecorrente.nrSerieAtual = proximaSerie;
        }

        /// <summary>
        /// Lists occurrence dates with no cap: int.MinValue is passed as the limit and a list count
        /// never equals it.
        /// </summary>
        public static DateTime[] ListaDatasLancamentosIndividuais(DateTime inicio, DateTime fim, IMONLancamentoRecorrente mLancamentoRecorrente)
        {
            return ListaDatasLancamentosIndividuais(inicio, fim, mLancamentoRecorrente, int.MinValue);
        }

        /// <summary>
        /// Returns the dates of the occurrences that fall between inicio and fim by calendar day,
        /// starting at nrSerieAtual. Paid and deleted exceptions are left out, and the scan stops
        /// after NumeroMaximoDatas dates when that number is reachable.
        /// </summary>
        public static DateTime[] ListaDatasLancamentosIndividuais(DateTime inicio, DateTime fim, IMONLancamentoRecorrente mLancamentoRecorrente, int NumeroMaximoDatas)
        {
            ArrayList datas = new ArrayList();
            // A recurrence rejected by the quick whole-range test yields an empty array without
            // any scan.
            if (!RecorrenciaValidaNoPeriodo(mLancamentoRecorrente, inicio, fim))
            {
                return new DateTime[0];
            }
            // Series run from nrSerieAtual up to but not including nrSerieMax; nrSerieMax equal to
            // int.MinValue marks an open-ended recurrence that only the date checks below can
            // stop.
            for (int serieAtual = mLancamentoRecorrente.nrSerieAtual; serieAtual < mLancamentoRecorrente.nrSerieMax || mLancamentoRecorrente.nrSerieMax == int.MinValue; serieAtual++)
            {
                // Stops on a negative starting series, and for a one-time entry after series 0, so
                // UnicaVez never yields more than one date.
                if (serieAtual < 0
                    || (mLancamentoRecorrente.nrSerieMax != int.MinValue && serieAtual > mLancamentoRecorrente.nrSerieMax)
                    || ((mLancamentoRecorrente.nrFrequencia == FrequenciaLancamento.UnicaVez) && serieAtual != 0))
                {
                    break;
                }
                DateTime data = DateTime.MinValue;
                MMONExcecaoLancamentoRecorrente excecao = null;
                // There is no break in this lookup, so when several exceptions share a series
                // number the last one in the array is used.
                if (mLancamentoRecorrente.Excecoes != null && mLancamentoRecorrente.Excecoes.Length > 0)
                {
                    foreach (MMONExcecaoLancamentoRecorrente item in mLancamentoRecorrente.Excecoes)
                    {
                        if (item.nrSerie == serieAtual)
                        {
                            excecao = item;
                        }
                    }
                }
                if (excecao == null)
                {
                    // A computed date past fim ends the whole scan, since computed dates do not go
                    // down as the series number grows. Dates are compared by day, so a time of day
                    // on fim itself does not exclude the entry.
                    data = ObtemData(serieAtual, mLancamentoRecorrente);
                    if (data.Date > fim.Date)
                    {
                        break;
                    }

                    // Computed dates before inicio are skipped rather than ending the scan,
                    // because later series may still reach the window.
                    if (data.Date < inicio.Date)
                    {
                        continue;
                    }
                    else
                    {
                        if (data.Date >= fim.AddDays(1).Date)
                        {
                            continue;
                        }
                    }
                }
                else
                {
                    // Paid or deleted exceptions never appear in this listing; their series is
                    // passed over and the scan goes on.
                    if (excecao.inPagamentoRegistrado || excecao.inExcluido)
                    {
                        continue;
                    }
                    else
                    {
                        // An exception's own date is checked against the window but never ends the
                        // scan, since it is not tied to the series order the computed dates
                        // follow.
                        if (excecao.dtSerie.Date < inicio.Date)
                        {
                            continue;
                        }
                        else
                        {
                            // Being on or after the day after fim is the same, by day, as being
                            // after fim; this is the test that drops exception dates beyond the
                            // window.
                            if (excecao.dtSerie.Date >= fim.AddDays(1).Date)
                            {
                                continue;
                            }
                        }
                    }
                }
                // An exception's dtSerie replaces the computed date; data stays DateTime.MinValue
                // in that case and is not used.
                datas.Add((excecao != null) ? excecao.dtSerie : data);
                // The cap is tested right after an add, so the count is at least 1 here; a zero or
                // negative NumeroMaximoDatas is never matched and means no cap.
                if (datas.Count == NumeroMaximoDatas)
                {
                    break;
                }
            }
            return (DateTime[])datas.ToArray(typeof(DateTime));
        }

        /// <summary>
        /// Counts the occurrences ListaDatasLancamentosIndividuais would list for the same window
        /// and recurrence, with no cap: same gate, same series range, same skipping of paid,
        /// deleted and out-of-window series, and the same last-match exception lookup.
        /// </summary>
        public static int ContaLancamentosIndividuais(DateTime inicio, DateTime fim, IMONLancamentoRecorrente mLancamentoRecorrente)
        {
            int cont = 0;
            if (!RecorrenciaValidaNoPeriodo(mLancamentoRecorrente, inicio, fim))
            {
                return 0;
            }
            for (int serieAtual = mLancamentoRecorrente.nrSerieAtual; serieAtual < mLancamentoRecorrente.nrSerieMax || mLancamentoRecorrente.nrSerieMax == int.MinValue; serieAtual++)
            {
                if (serieAtual < 0
                    || (mLancamentoRecorrente.nrSerieMax != int.MinValue && serieAtual > mLancamentoRecorrente.nrSerieMax)
                    || ((mLancamentoRecorrente.nrFrequencia == FrequenciaLancamento.UnicaVez) && serieAtual != 0))
                {
                    break;
                }
                DateTime data = DateTime.MinValue;
                MMONExcecaoLancamentoRecorrente excecao = null;
                if (mLancamentoRecorrente.Excecoes != null && mLancamentoRecorrente.Excecoes.Length > 0)
                {
                    foreach (MMONExcecaoLancamentoRecorrente item in mLancamentoRecorrente.Excecoes)
                    {
                        if (item.nrSerie == serieAtual)
                        {
                            excecao = item;
                        }
                    }
                }
                if (excecao == null)
                {
                    data = ObtemData(serieAtual, mLancamentoRecorrente);
                    if (data.Date > fim.Date)
                    {
                        break;
                    }

                    if (data.Date < inicio.Date)
                    {
                        continue;
                    }
                    else
                    {
                        if (data.Date >= fim.AddDays(1).Date)
                        {
                            continue;
                        }
                    }
                }
                else
                {
                    if (excecao.inPagamentoRegistrado || excecao.inExcluido)
                    {
                        continue;
                    }
                    else
                    {
                        if (excecao.dtSerie.Date < inicio.Date)
                        {
                            continue;
                        }
                        else
                        {
                            if (excecao.dtSerie.Date >= fim.AddDays(1).Date)
                            {
                                continue;
                            }
                        }
                    }
                }
                // Each series that survives every check counts once, whether its date comes from
                // an exception or from ObtemData.
                cont++;
            }
            return cont;
        }

        /// <summary>
        /// Whole-recurrence gate run before every scan. False means nothing can fall in the window;
        /// true only means the per-series scan has to run and may still find nothing.
        /// </summary>
        static bool RecorrenciaValidaNoPeriodo(IMONLancamentoRecorrente mLancamentoRecorrente, DateTime inicio, DateTime fim)
        {
            //Se não tem frequencia, cai fora.
            if (mLancamentoRecorrente.nrFrequencia == FrequenciaLancamento.None)
            {
                return false;
            }

            //Se é único e a data dele é anterior ao início do periodo, cai fora!
            if (mLancamentoRecorrente.nrFrequencia == FrequenciaLancamento.UnicaVez)
            {
                if (mLancamentoRecorrente.dtLancamento.Date < inicio.Date)
                {
                    return false;
                }
            }

            //Se a recorrencua nao tem exceçoes e a data inicial é maior que o fim do periodo ou a data final é menor que o inicio do periodo, cai fora!
            if (mLancamentoRecorrente.Excecoes == null || mLancamentoRecorrente.Excecoes.Length == 0)
            {
                if (mLancamentoRecorrente.dtLancamento.Date > fim.Date)
                {
                    return false;
                }
                //Então essa recorrencia nao eh valida para esse periodo
                if (mLancamentoRecorrente.nrSerieMax != int.MinValue)
                {
                    // Example: a monthly recurrence with nrSerieMax 3 has its last computed date
                    // three months after dtLancamento, by ObtemData; a window that starts after
                    // that day is rejected here.
                    if (ObtemData(mLancamentoRecorrente.nrSerieMax, mLancamentoRecorrente).Date < inicio.Date)
                    {
                        return false;
                    }
                }
            }

            // A repeating entry that starts on or before fim and has nrSerieMax int.MinValue
            // always reaches this point when it has no exceptions.
            return true;
        }

        /// <summary>
        /// Expands several recurrences over the widest window the date type allows, keeping up to
        /// MaximoDeLancamentosPorSerie occurrences per recurrence.
        /// </summary>
        public static IMONLancamentoIndividual[] ListaLancamentosIndividuais(IMONLancamentoRecorrente[] mLancamentoRecorrente, Type tipoLancamentoIndividual, int MaximoDeLancamentosPorSerie)
        {
            DateTime inicio = DateTime.MinValue;
            // fim stops one day short of DateTime.MaxValue because the scans call fim.AddDays(1),
            // which would throw ArgumentOutOfRangeException at MaxValue.
            DateTime fim = DateTime.MaxValue.AddDays(-1);
            return ListaLancamentosIndividuais(inicio, fim, mLancamentoRecorrente, tipoLancamentoIndividual, MaximoDeLancamentosPorSerie);
        }

        /// <summary>
        /// Same expansion for a window with no per-recurrence cap; int.MinValue fails the worker's
        /// greater-than-zero cap test.
        /// </summary>
        public static IMONLancamentoIndividual[] ListaLancamentosIndividuais(DateTime inicio, DateTime fim, IMONLancamentoRecorrente[] mLancamentoRecorrente, Type tipoLancamentoIndividual)
        {
            return ListaLancamentosIndividuais(inicio, fim, mLancamentoRecorrente, tipoLancamentoIndividual, int.MinValue);
        }

        /// <summary>
        /// Concatenates the occurrences of each recurrence in input order; a null or empty input
        /// gives an empty array of tipoLancamentoIndividual.
        /// </summary>
        public static IMONLancamentoIndividual[] ListaLancamentosIndividuais(DateTime inicio, DateTime fim, IMONLancamentoRecorrente[] mLancamentoRecorrente, Type tipoLancamentoIndividual, int MaximoDeLancamentosPorSerie)
        {
            System.Collections.ArrayList listaTotal = new System.Collections.ArrayList();
            if (mLancamentoRecorrente != null && mLancamentoRecorrente.Length > 0)
            {
                // One scratch ArrayList is shared by every item: the worker clears it on entry and
                // hands back a new array, which AddRange copies out before the next item reuses
                // the list.
                System.Collections.ArrayList lista = new System.Collections.ArrayList();
                foreach (IMONLancamentoRecorrente item in mLancamentoRecorrente)
                {
                    listaTotal.AddRange(ListaLancamentosIndividuais(inicio, fim, item, tipoLancamentoIndividual, MaximoDeLancamentosPorSerie, lista));
                }
            }
            // ArrayList.ToArray(Type) needs every collected object to be assignable to
            // tipoLancamentoIndividual, otherwise it throws InvalidCastException.
            return (IMONLancamentoIndividual[])listaTotal.ToArray(tipoLancamentoIndividual);
        }

        /// <summary>
        /// Single-recurrence listing with no cap and a fresh scratch list.
        /// </summary>
        public static IMONLancamentoIndividual[] ListaLancamentosIndividuais(DateTime inicio, DateTime fim, IMONLancamentoRecorrente mLancamentoRecorrente, Type tipoLancamentoIndividual)
        {
            return ListaLancamentosIndividuais(inicio, fim, mLancamentoRecorrente, tipoLancamentoIndividual, int.MinValue, null);
        }

        /// <summary>
        /// Builds the individual occurrences of one recurrence in the window, starting at
        /// nrSerieAtual and honouring nrSeriesFiltrados. Each occurrence is a clone of the
        /// recurrence, later filled in place with its series, approval and dates.
        /// </summary>
        private static IMONLancamentoIndividual[] ListaLancamentosIndividuais(DateTime inicio, DateTime fim, IMONLancamentoRecorrente mLancamentoRecorrente, Type tipoLancamentoIndividual, int MaximoDeLancamentosPorSerie, ArrayList lista)
        {
            // A null scratch list is replaced; a passed one is emptied, so anything it held before
            // is lost.
            if (lista == null)
            {
                lista = new ArrayList();
            }
            lista.Clear();
            // The interface is looked up by name, before any other work; a type without
            // IMONLancamentoIndividual makes the call throw BusinessException even when the
            // recurrence would yield nothing.
            if (tipoLancamentoIndividual.GetInterface("IMONLancamentoIndividual") == null)
            {
                throw new BusinessException("O tipo de mensagem não utiliza a interface de lançamento individual!");
            }

            if (!RecorrenciaValidaNoPeriodo(mLancamentoRecorrente, inicio, fim))
            {
                return (IMONLancamentoIndividual[])lista.ToArray(tipoLancamentoIndividual);
            }

            // These three lists and lista stay index-aligned: kept clone, computed date
            // (DateTime.MinValue when an exception supplies the date), exception or null, and
            // series number.
            System.Collections.ArrayList excecaoPorData = new System.Collections.ArrayList();
            System.Collections.ArrayList datasSeries = new System.Collections.ArrayList();
            System.Collections.ArrayList listaNrSeries = new System.Collections.ArrayList();

            for (int serieAtual = mLancamentoRecorrente.nrSerieAtual; serieAtual < mLancamentoRecorrente.nrSerieMax || mLancamentoRecorrente.nrSerieMax == int.MinValue; serieAtual++)
            {
                if (serieAtual < 0
                    || (mLancamentoRecorrente.nrSerieMax != int.MinValue && serieAtual > mLancamentoRecorrente.nrSerieMax)
                    || ((mLancamentoRecorrente.nrFrequencia == FrequenciaLancamento.UnicaVez) && serieAtual != 0))
                {
                    break;
                }
                DateTime data = DateTime.MinValue;
                MMONExcecaoLancamentoRecorrente excecao = null;
                if (mLancamentoRecorrente.Excecoes != null && mLancamentoRecorrente.Excecoes.Length > 0)
                {
                    // Unlike the date listing and the count, this lookup stops at the first
                    // exception with the series number.
                    foreach (MMONExcecaoLancamentoRecorrente item in mLancamentoRecorrente.Excecoes)
                    {
                        if (item.nrSerie == serieAtual)
                        {
                            excecao = item;
                            break;
                        }
                    }
                }
                if (excecao == null)
                {
                    data = ObtemData(serieAtual, mLancamentoRecorrente);
                    if (data.Date > fim.Date)
                    {
                        break;
                    }

                    if (data.Date < inicio.Date)
                    {
                        continue;
                    }
                    else
                    {
                        if (data.Date >= fim.AddDays(1).Date)
                        {
                            continue;
                        }
                    }
                }
                else
                {
                    if (excecao.inPagamentoRegistrado || excecao.inExcluido)
                    {
                        continue;
                    }
                    else
                    {
                        if (excecao.dtSerie.Date < inicio.Date)
                        {
                            continue;
                        }
                        else
                        {
                            if (excecao.dtSerie.Date >= fim.AddDays(1).Date)
                            {
                                continue;
                            }
                        }
                    }
                }
                // Series filter: null or empty keeps every series; with
                // nrSeriesFiltradosDevemSumir false only listed series are kept, with it true
                // listed series are dropped. For a list of 2 and 3, false keeps only series 2 and
                // 3, true keeps all others.
                if (mLancamentoRecorrente.nrSeriesFiltrados == null || mLancamentoRecorrente.nrSeriesFiltrados.Length == 0
                    ||
                    (!mLancamentoRecorrente.nrSeriesFiltradosDevemSumir && mLancamentoRecorrente.nrSeriesFiltrados.Contains(serieAtual))
                    ||
                    (mLancamentoRecorrente.nrSeriesFiltradosDevemSumir && !mLancamentoRecorrente.nrSeriesFiltrados.Contains(serieAtual)))
                {
                    // The occurrence starts as a clone of the recurrence; its Excecoes is narrowed
                    // to the matching exception, and nrSerie is set to this series before the fill
                    // step below.
                    IMONLancamentoRecorrente itemClonado = (IMONLancamentoRecorrente)mLancamentoRecorrente.Clone();
                    if (excecao != null)
                    {
                        itemClonado.Excecoes = new MMONExcecaoLancamentoRecorrente[] { excecao };
                    }
                    itemClonado.nrSerie = serieAtual;
                    lista.Add(itemClonado);
                    datasSeries.Add(data);
                    excecaoPorData.Add(excecao);
                    listaNrSeries.Add(serieAtual);
                }
                // The cap counts kept occurrences only, so series removed by the filter do not use
                // it up; zero or negative means no cap.
                if (MaximoDeLancamentosPorSerie > 0 && lista.Count == MaximoDeLancamentosPorSerie)
                {
                    break;
                }
            }

            if (lista.Count > 0)
            {
                // The clones are put into an array of the recurrence's runtime type and cast to
                // IMONLancamentoIndividual[], so that type must also implement
                // IMONLancamentoIndividual or the cast throws.
                IMONLancamentoIndividual[] listaRecorrentes = (IMONLancamentoIndividual[])lista.ToArray(mLancamentoRecorrente.GetType());
                // The scratch list is emptied and refilled with the finished occurrences in the
                // same order as the parallel lists.
                lista.Clear();
                for (int i = 0; i < datasSeries.Count; i++)
                {
                    // Each clone is passed as the reusable instance, so
                    // ObtemLancamentoIndividualParaLista fills and returns that same object.
                    lista.Add(ObtemLancamentoIndividualParaLista((int)listaNrSeries[i], mLancamentoRecorrente,
                             tipoLancamentoIndividual, (DateTime)datasSeries[i], excecaoPorData[i] == null ? null : (MMONExcecaoLancamentoRecorrente)excecaoPorData[i], listaRecorrentes[i]));
                }
            }
            // The clones have the recurrence's runtime type, so that type must be assignable to
            // tipoLancamentoIndividual for this conversion to succeed.
            return (IMONLancamentoIndividual[])lista.ToArray(tipoLancamentoIndividual);
        }

        /// <summary>
        /// Lists occurrences including paid and deleted ones, with no cap and a fresh scratch list.
        /// </summary>
        public static IMONLancamentoIndividual[] ListaLancamentosIndividuaisComJaPagos(DateTime inicio, DateTime fim, IMONLancamentoRecorrente mLancamentoRecorrente, Type tipoLancamentoIndividual)
        {
            return ListaLancamentosIndividuaisComJaPagos(inicio, fim, mLancamentoRecorrente, tipoLancamentoIndividual, int.MinValue, null);
        }

        /// <summary>
        /// Unlike the plain listing, this starts at series 0 and keeps paid and deleted exceptions,
        /// so settled occurrences appear too.
        /// </summary>
        private static IMONLancamentoIndividual[] ListaLancamentosIndividuaisComJaPagos(DateTime inicio, DateTime fim, IMONLancamentoRecorrente mLancamentoRecorrente, Type tipoLancamentoIndividual, int MaximoDeLancamentosPorSerie, ArrayList lista)
        {
            if (lista == null)
            {
                lista = new ArrayList();
            }
            lista.Clear();
            if (tipoLancamentoIndividual.GetInterface("IMONLancamentoIndividual") == null)
            {
                throw new BusinessException("O tipo de mensagem não utiliza a interface de lançamento individual!");
            }

            if (!RecorrenciaValidaNoPeriodo(mLancamentoRecorrente, inicio, fim))
            {
                return (IMONLancamentoIndividual[])lista.ToArray(tipoLancamentoIndividual);
            }
            System.Collections.ArrayList excecaoPorData = new System.Collections.ArrayList();
            System.Collections.ArrayList datasSeries = new System.Collections.ArrayList();
            System.Collections.ArrayList listaNrSeries = new System.Collections.ArrayList();
            // Starting at 0 instead of nrSerieAtual brings back series before the current one,
            // which are the ones already settled.
            for (int serieAtual = 0; serieAtual < mLancamentoRecorrente.nrSerieMax || mLancamentoRecorrente.nrSerieMax == int.MinValue; serieAtual++)
            {
                if (serieAtual < 0
                    || (mLancamentoRecorrente.nrSerieMax != int.MinValue && serieAtual > mLancamentoRecorrente.nrSerieMax)
                    || ((mLancamentoRecorrente.nrFrequencia == FrequenciaLancamento.UnicaVez) && serieAtual != 0))
                {
                    break;
                }
                DateTime data = DateTime.MinValue;
                MMONExcecaoLancamentoRecorrente excecao = null;
                if (mLancamentoRecorrente.Excecoes != null && mLancamentoRecorrente.Excecoes.Length > 0)
                {
                    foreach (MMONExcecaoLancamentoRecorrente item in mLancamentoRecorrente.Excecoes)
                    {
                        // First exception with the series number wins, as in the plain listing.
                        if (item.nrSerie == serieAtual)
                        {
                            excecao = item;
                            break;
                        }
                    }
                }
                if (excecao == null)
                {
                    data = ObtemData(serieAtual, mLancamentoRecorrente);
                    if (data.Date > fim.Date)
                    {
                        break;
                    }

                    if (data.Date < inicio.Date)
                    {
                        continue;
                    }
                    else
                    {
                        if (data.Date >= fim.AddDays(1).Date)
                        {
                            continue;
                        }
                    }
                }
                else
                {
                    // Exception dates may be out of order, so one dated after fim is skipped
                    // without ending the scan. Later series may still fall inside the range.
                    if (excecao.dtSerie.Date > fim.Date)
                    {
                        continue;
                    }

                    // Exception dates before inicio are skipped; the scan continues with the next
                    // series.
                    if (excecao.dtSerie.Date < inicio.Date)
                    {
                        continue;
                    }
                    else
                    {
                        if (excecao.dtSerie.Date >= fim.AddDays(1).Date)
                        {
                            continue;
                        }
                    }
                }

                // The recurrence is cloned whole, keeping its full Excecoes array; the series
                // number is set later by ObtemLancamentoIndividualPagamentoParaLista.
                lista.Add(mLancamentoRecorrente.Clone());
                datasSeries.Add(data);
                excecaoPorData.Add(excecao);
                listaNrSeries.Add(serieAtual);
                // Same cap rule as the plain listing: zero or negative means no cap.
                if (MaximoDeLancamentosPorSerie > 0 && lista.Count == MaximoDeLancamentosPorSerie)
                {
                    break;
                }
            }
            if (lista.Count > 0)
            {
                // As in the plain listing, the recurrence's runtime type must implement
                // IMONLancamentoIndividual for this cast.
                IMONLancamentoIndividual[] arrayAux = (IMONLancamentoIndividual[])lista.ToArray(mLancamentoRecorrente.GetType());
                lista.Clear();
                for (int i = 0; i < datasSeries.Count; i++)
                {
                    // Each clone is filled in place with the payment-aware rules, which also mark
                    // paid occurrences.
                    lista.Add(ObtemLancamentoIndividualPagamentoParaLista((int)listaNrSeries[i], mLancamentoRecorrente,
                            tipoLancamentoIndividual, (DateTime)datasSeries[i], excecaoPorData[i] == null ? null : (MMONExcecaoLancamentoRecorrente)excecaoPorData[i], arrayAux[i]));
                }
            }
            return (IMONLancamentoIndividual[])lista.ToArray(tipoLancamentoIndividual);
        }

        /// <summary>
        /// Marked obsolete. Fills an occurrence either from a reusable instance or, when none is
        /// given, from a fresh object read out of the serialized stream; otherwise follows the same
        /// rules as ObtemLancamentoIndividualParaLista without its due-date and report-text steps.
        /// </summary>
        [Obsolete("Para q passar o stream se vc pode clonar os objetos?")]
        static IMONLancamentoIndividual xxxObtemLancamentoIndividualParaListaxxxx(int nrSerie, IMONLancamentoRecorrente mLancamentoRecorrente, Type tipoLancamentoIndividual, DateTime dtCalculada, MMONExcecaoLancamentoRecorrente excecao, IMONLancamentoIndividual instanciaReaproveitavel, MemoryStream stream, XmlSerializer serIndividual)
        {
            IMONLancamentoIndividual mLancamento = null;
            try
            {
                if (instanciaReaproveitavel == null)
                {
                    // Rewinding before each read lets the same serialized bytes produce a new
                    // object on every call.
                    stream.Position = 0;
                    mLancamento = (IMONLancamentoIndividual)serIndividual.Deserialize(stream);
                }
                else
                {
                    mLancamento = instanciaReaproveitavel;
                }

                mLancamento.nrSerie = nrSerie;
                AjustaAprovacao(mLancamentoRecorrente, mLancamento, nrSerie);
                // With an exception the copy decides the date, value and paid flag, and the method
                // returns without touching inExcluido.
                if (excecao != null)
                {
                    if (mLancamento is MMONLancamentoContaPagarReceber)
                    {
                        CopiaPropriedadesDaExcecao(excecao, (MMONLancamentoContaPagarReceber)mLancamento);
                    }
                    else if (mLancamento is MMONLancamentoFinanceiro)
                    {
                        CopiaPropriedadesDaExcecao(excecao, (MMONLancamentoFinanceiro)mLancamento);
                    }
                    else
                    {
                        CopiaPropriedadesDaExcecao(excecao, mLancamento);
                    }
                    return mLancamento;
                }
                mLancamento.dtLancamento = dtCalculada;
                mLancamento.inExcluido = false;
                return mLancamento;
            }
            finally
            {
                // The finally block links the recurrence on both returns; if deserializing throws,
                // mLancamento is still null and nothing is linked.
                if (mLancamento != null && mLancamentoRecorrente is MMONLancamentoFinanceiroSimples)
                {
                    mLancamento.LancamentoRecorrente = (MMONLancamentoFinanceiroSimples)mLancamentoRecorrente;
                }
            }
        }

        /// <summary>
        /// Fills a cloned occurrence for one series: series number, approval, and either the
        /// exception's fields or the computed date. Returns the same object it was given.
        /// </summary>
        private static IMONLancamentoIndividual ObtemLancamentoIndividualParaLista(int nrSerie, IMONLancamentoRecorrente mLancamentoRecorrente, Type tipoLancamentoIndividual, DateTime dtCalculada, MMONExcecaoLancamentoRecorrente excecao, IMONLancamentoIndividual instanciaReaproveitavel)
        {
            IMONLancamentoIndividual mLancamento = null;
            try
            {
                // A missing instance is rejected with BusinessException; the listing in this class
                // always passes the clone it built for the series.
                if (instanciaReaproveitavel == null)
                {
                    throw new BusinessException("[ObtemLancamentoIndividualParaLista]VERIFICAR O PROBLEMA");
                }

                mLancamento = instanciaReaproveitavel;
                mLancamento.nrSerie = nrSerie;
                // Approval is set before the exception copy, so an exception whose properties
                // include nrAprovacao overwrites it.
                AjustaAprovacao(mLancamentoRecorrente, mLancamento, nrSerie);

                if (excecao != null)
                {
                    // The runtime checks pick the overload; the casts matter because
                    // CopiaPropriedadesDaExcecao overloads are chosen by the static type. An
                    // object that is both MMONLancamentoContaPagarReceber and
                    // MMONLancamentoFinanceiro takes the first branch.
                    if (mLancamento is MMONLancamentoContaPagarReceber)
                    {
                        CopiaPropriedadesDaExcecao(excecao, (MMONLancamentoContaPagarReceber)mLancamento);
                    }
                    else if (mLancamento is MMONLancamentoFinanceiro)
                    {
                        CopiaPropriedadesDaExcecao(excecao, (MMONLancamentoFinanceiro)mLancamento);
                    }
                    else
                    {
                        CopiaPropriedadesDaExcecao(excecao, mLancamento);
                    }

                    // The report text uses a custom format: day and month without leading zeros
                    // and a four-digit year, with the slash replaced by the current culture's date
                    // separator.
                    if (mLancamento is MMONRecorrenciasParaRelatorio)
                    {
                        ((MMONRecorrenciasParaRelatorio)mLancamento).dsDataDespesa = string.Format("{0:d/M/yyyy}", mLancamento.dtLancamento);
                    }
                    return mLancamento;
                }
                // No exception: both the entry date and, for financial entries, the due date take
                // the computed date, and inExcluido is cleared.
                mLancamento.dtLancamento = dtCalculada;
                if (mLancamento is MMONLancamentoFinanceiro)
                {
                    ((MMONLancamentoFinanceiro)mLancamento).dtVencimento = dtCalculada;
                }
                mLancamento.inExcluido = false;
                if (mLancamento is MMONRecorrenciasParaRelatorio)
                {
                    ((MMONRecorrenciasParaRelatorio)mLancamento).dsDataDespesa = string.Format("{0:d/M/yyyy}", mLancamento.dtLancamento);
                }
                return mLancamento;
            }
            finally
            {
                // On either return the occurrence points back to the recurrence when it is a
                // MMONLancamentoFinanceiroSimples; a throw before mLancamento is set leaves
                // nothing to link.
                if (mLancamento != null && mLancamentoRecorrente is MMONLancamentoFinanceiroSimples)
                {
                    mLancamento.LancamentoRecorrente = (MMONLancamentoFinanceiroSimples)mLancamentoRecorrente;
                }
            }
        }

        /// <summary>
        /// Payment-aware fill used by the listing that includes settled occurrences. An exception's
        /// payment moves the entry date to the payment date while the due date keeps the series
        /// date.
        /// </summary>
        private static IMONLancamentoIndividual ObtemLancamentoIndividualPagamentoParaLista(int nrSerie, IMONLancamentoRecorrente mLancamentoRecorrente, Type tipoLancamentoIndividual, DateTime dtCalculada, MMONExcecaoLancamentoRecorrente excecao, IMONLancamentoIndividual instanciaReaproveitavel)
        {
            IMONLancamentoIndividual mLancamento = null;
            try
            {
                if (instanciaReaproveitavel == null)
                {
                    throw new BusinessException("[ObtemLancamentoIndividualParaLista]VERIFICAR O PROBLEMA");
                }

                mLancamento = instanciaReaproveitavel;
                mLancamento.nrSerie = nrSerie;
                AjustaAprovacao(mLancamentoRecorrente, mLancamento, nrSerie);
                if (excecao != null)
                {
                    // Only MMONLancamentoFinanceiro occurrences carry a due date and paid flag
                    // here; with an exception any other type throws below.
                    if (mLancamento is MMONLancamentoFinanceiro)
                    {
                        CopiaPropriedadesDaExcecao(excecao, (MMONLancamentoFinanceiro)mLancamento);
                        // Example: a series due on day 10 and paid on day 12 ends with
                        // dtLancamento on day 12, dtVencimento on day 10 and inPago true; unpaid,
                        // both dates stay on day 10.
                        if (excecao.inPagamentoRegistrado)
                        {
                            ((MMONLancamentoFinanceiro)mLancamento).dtLancamento = excecao.dtPagamento;
                        }
                        ((MMONLancamentoFinanceiro)mLancamento).inPago = excecao.inPagamentoRegistrado;
                        ((MMONLancamentoFinanceiro)mLancamento).dtVencimento = excecao.dtSerie;
                    }
                    else
                    {
                        // Without an exception other types are still accepted and take the
                        // computed date below.
                        throw new BusinessException("Tipo de mensagem não suportada para o método [ObtemLancamentoIndividualPagamentoParaLista]");
                    }
                    return mLancamento;
                }
                mLancamento.dtLancamento = dtCalculada;
                if (mLancamento is MMONLancamentoFinanceiro)
                {
                    ((MMONLancamentoFinanceiro)mLancamento).dtVencimento = dtCalculada;
                }
                mLancamento.inExcluido = false;
                return mLancamento;
            }
            finally
            {
                if (mLancamento != null && mLancamentoRecorrente is MMONLancamentoFinanceiroSimples)
                {
                    mLancamento.LancamentoRecorrente = (MMONLancamentoFinanceiroSimples)mLancamentoRecorrente;
                }
            }
        }

        /// <summary>
        /// Sets an occurrence's approval from the recurrence's series approval mode: automatic
        /// approval means Aprovado, while per-occurrence approval and None copy the recurrence's
        /// own nrAprovacao. Any other mode leaves the occurrence's value as it was.
        /// </summary>
        static void AjustaAprovacao(IMONLancamentoRecorrente mLancamentoRecorrente, IMONLancamentoIndividual mLancamento, int nrSerie)
        {
            if (mLancamentoRecorrente.nrAprovacaoSerie == AprovacaoSerieLancamentos.AprovacaoAutomatica)
            {
                mLancamento.nrAprovacao = AprovacaoLancamentoFinanceiro.Aprovado;
            }
            if (mLancamentoRecorrente.nrAprovacaoSerie == AprovacaoSerieLancamentos.AprovacaoDeCadaOcorrencia)
            {
                mLancamento.nrAprovacao = mLancamentoRecorrente.nrAprovacao;
            }
            if (mLancamentoRecorrente.nrAprovacaoSerie == AprovacaoSerieLancamentos.None)
            {
                mLancamento.nrAprovacao = mLancamentoRecorrente.nrAprovacao;
            }
        }

        /// <summary>
        /// Shortcut that builds one occurrence as a MMONLancamentoFinanceiro from the entry's own
        /// cdArea.
        /// </summary>
        public static IMONLancamentoIndividual ObtemLancamentoIndividual(int nrSerie, MMONLancamentoFinanceiro mLancamentoRecorrente)
        {
            return ObtemLancamentoIndividual(nrSerie, mLancamentoRecorrente.cdArea, mLancamentoRecorrente, typeof(MMONLancamentoFinanceiro));
        }

        /// <summary>
        /// Builds a fresh occurrence object for one series number, or returns null when the series
        /// cannot exist. Unlike the listings it applies no date window and ignores paid or deleted
        /// status.
        /// </summary>
        public static IMONLancamentoIndividual ObtemLancamentoIndividual(int nrSerie, int cdArea, IMONLancamentoRecorrente mLancamentoRecorrente, Type tipoLancamentoIndividual)
        {
            if (tipoLancamentoIndividual.GetInterface("IMONLancamentoIndividual") == null)
            {
                throw new BusinessException("O tipo de mensagem não utiliza a interface de lançamento individual!");
            }

            // Null cases: negative series, series above nrSerieMax (nrSerieMax itself is accepted
            // here), a one-time entry asked for anything but series 0, or no frequency.
            if (nrSerie < 0)
            {
                return null;
            }
            if (mLancamentoRecorrente.nrSerieMax != int.MinValue && nrSerie > mLancamentoRecorrente.nrSerieMax)
            {
                return null;
            }
            if (mLancamentoRecorrente.nrFrequencia == FrequenciaLancamento.UnicaVez && nrSerie != 0)
            {
                return null;
            }

            if (mLancamentoRecorrente.nrFrequencia == FrequenciaLancamento.None)
            {
                return null;
            }

            // The object is created by full type name from the type's own assembly, which needs a
            // public parameterless constructor; every same-named property is then copied from the
            // recurrence.
            IMONLancamentoIndividual mLancamento = (IMONLancamentoIndividual)tipoLancamentoIndividual.Assembly.CreateInstance(tipoLancamentoIndividual.FullName);
            CopiaPropriedadesDaSerie(mLancamentoRecorrente, mLancamento);

            mLancamento.nrSerie = nrSerie;

            AjustaAprovacao(mLancamentoRecorrente, mLancamento, nrSerie);
            // An exception applies when its series matches and either it belongs to this
            // recurrence by cdLancamentoFinanceiro or the recurrence has no id (int.MinValue); the
            // first such exception wins.
            if (mLancamentoRecorrente.Excecoes != null && mLancamentoRecorrente.Excecoes.Length > 0)
            {
                for (int i = 0; i < mLancamentoRecorrente.Excecoes.Length; i++)
                {
                    if (mLancamentoRecorrente.Excecoes[i].nrSerie == nrSerie
                        &&
                        (mLancamentoRecorrente.Excecoes[i].cdLancamentoFinanceiro == mLancamentoRecorrente.cdLancamentoFinanceiro ||
                        mLancamentoRecorrente.cdLancamentoFinanceiro == int.MinValue))
                    {
                        if (mLancamento is MMONLancamentoContaPagarReceber)
                        {
                            CopiaPropriedadesDaExcecao(mLancamentoRecorrente.Excecoes[i], (MMONLancamentoContaPagarReceber)mLancamento);
                        }
                        else if (mLancamento is MMONLancamentoFinanceiro)
                        {
                            CopiaPropriedadesDaExcecao(mLancamentoRecorrente.Excecoes[i], (MMONLancamentoFinanceiro)mLancamento);
                        }
                        else
                        {
                            CopiaPropriedadesDaExcecao(mLancamentoRecorrente.Excecoes[i], mLancamento);
                        }
                        return mLancamento;
                    }
                }
            }
            // Without a matching exception the date is computed for the series and inExcluido is
            // cleared.
            mLancamento.dtLancamento = ObtemData(nrSerie, mLancamentoRecorrente);
            mLancamento.inExcluido = false;
            return mLancamento;
        }

        /// <summary>
        /// Copies values by property name from the recurrence onto the occurrence using reflection,
        /// over the destination's public properties. A name missing on the source is skipped; a
        /// read-only destination property is read but not written.
        /// </summary>
        public static void CopiaPropriedadesDaSerie(IMONLancamentoRecorrente serieFonte, IMONLancamentoIndividual individualDestino)
        {
            PropertyInfo[] propriedades = individualDestino.GetType().GetProperties();
            foreach (PropertyInfo item in propriedades)
            {
                PropertyInfo propriedadeFonte = serieFonte.GetType().GetProperty(item.Name);
                if (propriedadeFonte != null)
                {
                    object valor = propriedadeFonte.GetValue(serieFonte, null);
                    if (item.CanWrite)
                    {
                        // Values are assigned as they are, so a same-named property of an
                        // incompatible type makes SetValue throw ArgumentException.
                        item.SetValue(individualDestino, valor, null);
                    }
                }
            }
        }

        /// <summary>
        /// Copies an exception onto an occurrence by property name, then maps the three fields
        /// whose names differ: dtSerie to dtLancamento, vlSerie to vlValorLancamento,
        /// inPagamentoRegistrado to inPago.
        /// </summary>
        public static void CopiaPropriedadesDaExcecao(MMONExcecaoLancamentoRecorrente excecaoFonte, IMONLancamentoIndividual individualDestino)
        {
            PropertyInfo[] propriedades = individualDestino.GetType().GetProperties();
            foreach (PropertyInfo item in propriedades)
            {
                // These three names are left out of the by-name pass and set explicitly after it
                // from the exception's own series fields.
                if (item.Name != "dtLancamento" && item.Name != "vlValorLancamento" && item.Name != "inPago")
                {
                    PropertyInfo propriedadeFonte = excecaoFonte.GetType().GetProperty(item.Name);
                    if (propriedadeFonte != null)
                    {
                        object valor = propriedadeFonte.GetValue(excecaoFonte, null);
                        if (item.CanWrite)
                        {
                            item.SetValue(individualDestino, valor, null);
                        }
                    }
                }
            }
            individualDestino.dtLancamento = excecaoFonte.dtSerie;
            individualDestino.vlValorLancamento = excecaoFonte.vlSerie;
            individualDestino.inPago = excecaoFonte.inPagamentoRegistrado;
        }

        /// <summary>
        /// Same copy for pay-and-receive entries, also setting vlValorLiquido from vlLiquidoSerie.
        /// Overloads are chosen at compile time by the argument's static type, which is why callers
        /// cast before calling.
        /// </summary>
        public static void CopiaPropriedadesDaExcecao(MMONExcecaoLancamentoRecorrente excecaoFonte, MMONLancamentoContaPagarReceber individualDestino)
        {
            PropertyInfo[] propriedades = individualDestino.GetType().GetProperties();
            foreach (PropertyInfo item in propriedades)
            {
                if (item.Name != "dtLancamento" && item.Name != "vlValorLancamento" && item.Name != "inPago")
                {
                    PropertyInfo propriedadeFonte = excecaoFonte.GetType().GetProperty(item.Name);
                    if (propriedadeFonte != null)
                    {
                        object valor = propriedadeFonte.GetValue(excecaoFonte, null);
                        if (item.CanWrite)
                        {
                            item.SetValue(individualDestino, valor, null);
                        }
                    }
                }
            }
            individualDestino.dtLancamento = excecaoFonte.dtSerie;
            individualDestino.vlValorLancamento = excecaoFonte.vlSerie;
            individualDestino.inPago = excecaoFonte.inPagamentoRegistrado;
            individualDestino.vlValorLiquido = excecaoFonte.vlLiquidoSerie;
        }

        /// <summary>
        /// Same copy for financial entries, with the net value taken from vlLiquidoSerie as well.
        /// </summary>
        public static void CopiaPropriedadesDaExcecao(MMONExcecaoLancamentoRecorrente excecaoFonte, MMONLancamentoFinanceiro individualDestino)
        {
            PropertyInfo[] propriedades = individualDestino.GetType().GetProperties();
            foreach (PropertyInfo item in propriedades)
            {
                if (item.Name != "dtLancamento" && item.Name != "vlValorLancamento" && item.Name != "inPago")
                {
                    PropertyInfo propriedadeFonte = excecaoFonte.GetType().GetProperty(item.Name);
                    if (propriedadeFonte != null)
                    {
                        object valor = propriedadeFonte.GetValue(excecaoFonte, null);
                        if (item.CanWrite)
                        {
                            item.SetValue(individualDestino, valor, null);
                        }
                    }
                }
            }
            individualDestino.dtLancamento = excecaoFonte.dtSerie;
            individualDestino.vlValorLancamento = excecaoFonte.vlSerie;
            individualDestino.inPago = excecaoFonte.inPagamentoRegistrado;
            individualDestino.vlValorLiquido = excecaoFonte.vlLiquidoSerie;
        }

        /// <summary>
        /// Returns the date of a series number, always counted from dtLancamento rather than from
        /// the previous occurrence. Day-based frequencies add days, month-based ones add months,
        /// yearly ones add years, and twice-a-month alternates half-month steps.
        /// </summary>
        public static DateTime ObtemData(int nrSerie, IMONLancamentoRecorrente mLancamentoRecorrente)
        {
            DateTime data = DateTime.MinValue;
            // intervalo is in days, months or years depending on which case of the second switch
            // uses it; it stays 0 for twice-a-month and for any frequency not listed.
            int intervalo = 0;
            switch (mLancamentoRecorrente.nrFrequencia)
            {
                case FrequenciaLancamento.UnicaVez:
                    intervalo = 0;
                    break;
                case FrequenciaLancamento.Diaria:
                    intervalo = 1;
                    break;
                case FrequenciaLancamento.Semanal:
                    intervalo = 7;
                    break;
                case FrequenciaLancamento.SemanaAlternada:
                    intervalo = 7 * 2;
                    break;
                case FrequenciaLancamento.ACada4Semanas:
                    intervalo = 7 * 4;
                    break;
                case FrequenciaLancamento.Mensalmente:
                    intervalo = 1;
                    break;
                case FrequenciaLancamento.MesesAlternados:
                    intervalo = 2;
                    break;
                case FrequenciaLancamento.ACada3Meses:
                    intervalo = 3;
                    break;
                case FrequenciaLancamento.ACada4Meses:
                    intervalo = 4;
                    break;
                case FrequenciaLancamento.DuasVezesAoAno:
                    intervalo = 6;
                    break;
                case FrequenciaLancamento.Anualmente:
                    intervalo = 1;
                    break;
                case FrequenciaLancamento.AnosAlternados:
                    intervalo = 2;
                    break;
            }
            switch (mLancamentoRecorrente.nrFrequencia)
            {
                case FrequenciaLancamento.UnicaVez:
                case FrequenciaLancamento.Diaria:
                case FrequenciaLancamento.Semanal:
                case FrequenciaLancamento.SemanaAlternada:
                case FrequenciaLancamento.ACada4Semanas:
                    // Example: Semanal series 3 is 21 days after dtLancamento; UnicaVez always
                    // returns dtLancamento since its step is 0.
                    data = mLancamentoRecorrente.dtLancamento.AddDays(nrSerie * intervalo);
                    break;

                case FrequenciaLancamento.Mensalmente:
                case FrequenciaLancamento.MesesAlternados:
                case FrequenciaLancamento.ACada3Meses:
                case FrequenciaLancamento.ACada4Meses:
                case FrequenciaLancamento.DuasVezesAoAno:
                    // Example: ACada3Meses series 2 is 6 months later. AddMonths clamps to month
                    // end, so a start on day 31 lands on the last day of a shorter month, while
                    // later series return to day 31 because each is counted from the start.
                    data = mLancamentoRecorrente.dtLancamento.AddMonths(nrSerie * intervalo);
                    break;

                case FrequenciaLancamento.Anualmente:
                case FrequenciaLancamento.AnosAlternados:
                    // Example: AnosAlternados series 2 is 4 years later; a start on February 29
                    // lands on February 28 in a year without that day.
                    data = mLancamentoRecorrente.dtLancamento.AddYears(nrSerie * intervalo);
                    break;

                // Even series fall a whole number of months after the start; odd series fall half
                // a month after the even series before them.
                case FrequenciaLancamento.DuasVezesAoMes:
                    if (nrSerie % 2 == 0)
                    {
                        data = mLancamentoRecorrente.dtLancamento.AddMonths(nrSerie / 2);
                    }
                    else
                    {
                        // Example: start on day 10 gives series 1 on day 25 of the same month and
                        // series 3 on day 25 a month later.
                        data = mLancamentoRecorrente.dtLancamento.AddMonths((nrSerie - 1) / 2);
                        // From day 16 onward the second half-month step wraps into the next month:
                        // a start on day 20 gives series 1 on day 5 of the following month.
                        if (data.Day >= 16)
                        {
                            data = data.AddDays(-15).AddMonths(1);
                        }
                        else
                        {
                            // Adding 15 days may leave the month; walking back a day at a time
                            // pins the date to its last day. A start on day 15 of a 28-day
                            // February gives series 1 on February 28.
                            int mes = data.Month;
                            data = data.AddDays(15);
                            while (data.Month != mes)
                            {
                                data = data.AddDays(-1);
                            }
                        }
                    }
                    break;
            }
            // With no frequency or an unlisted one the result stays DateTime.MinValue.
            return data;
        }

        /// <summary>
        /// Returns how many occurrences fall on or before dtFinal, counting the start as the first;
        /// int.MinValue means dtFinal is before the start or there is no frequency.
        /// </summary>
        public static int ObtemNumeroSerie(DateTime dtFinal, IMONLancamentoRecorrente mLancamentoRecorrente)
        {
            // This test compares full date and time, so a dtFinal earlier in the day than the
            // start returns int.MinValue, while the next test treats the same day as one
            // occurrence.
            if (dtFinal < mLancamentoRecorrente.dtLancamento)
            {
                return int.MinValue;
            }
            if (dtFinal.Date == mLancamentoRecorrente.dtLancamento.Date)
            {
                return 1;
            }
            if (mLancamentoRecorrente.nrFrequencia == FrequenciaLancamento.UnicaVez)
            {
                return 1;
            }
            if (mLancamentoRecorrente.nrFrequencia == FrequenciaLancamento.None)
            {
                return int.MinValue;
            }
            int nrSerie = 0;
            DateTime dtInicial = mLancamentoRecorrente.dtLancamento;
            int intervalo = 0;
            // Only day-based frequencies need a step here; month- and year-based ones ask
            // ObtemData for each date instead.
            switch (mLancamentoRecorrente.nrFrequencia)
            {
                case FrequenciaLancamento.UnicaVez:
                    intervalo = 0;
                    break;
                case FrequenciaLancamento.Diaria:
                    intervalo = 1;
                    break;
                case FrequenciaLancamento.Semanal:
                    intervalo = 7;
                    break;
                case FrequenciaLancamento.SemanaAlternada:
                    intervalo = 7 * 2;
                    break;
                case FrequenciaLancamento.ACada4Semanas:
                    intervalo = 7 * 4;
                    break;
            }
            switch (mLancamentoRecorrente.nrFrequencia)
            {
                case FrequenciaLancamento.UnicaVez:
                case FrequenciaLancamento.Diaria:
                case FrequenciaLancamento.Semanal:
                case FrequenciaLancamento.SemanaAlternada:
                case FrequenciaLancamento.ACada4Semanas:
                    // Example: weekly from day 1 with dtFinal on day 15 visits days 1, 8 and 15,
                    // stops at day 22, and returns 3.
                    while (dtInicial.Date <= dtFinal.Date)
                    {
                        dtInicial = dtInicial.AddDays(intervalo);
                        nrSerie++;
                    }
                    break;

                // Example: monthly from day 10 with dtFinal on day 9 two months later counts day
                // 10 of the first two months and returns 2.
                case FrequenciaLancamento.Mensalmente:
                case FrequenciaLancamento.MesesAlternados:
                case FrequenciaLancamento.ACada3Meses:
                case FrequenciaLancamento.ACada4Meses:
                case FrequenciaLancamento.DuasVezesAoAno:
                case FrequenciaLancamento.Anualmente:
                case FrequenciaLancamento.AnosAlternados:
                case FrequenciaLancamento.DuasVezesAoMes:
                    while (dtInicial.Date <= dtFinal.Date)
                    {
                        // Each date is the one ObtemData places, taken from dtLancamento, so a
                        // month-end clamp does not build up.
                        dtInicial = ObtemData(nrSerie + 1, mLancamentoRecorrente);
                        nrSerie++;
                    }
                    break;
            }
            // A frequency not named in either switch runs no loop and returns 0.
            return nrSerie;
        }

        /// <summary>
        /// Groups with no approval filter and returns a copy of the grouped list as an array.
        /// </summary>
        public static T[] Agrupar<T>(IMONLancamentoAgrupamento[] mLancamentos, string GroupPropertyName)
            where T : IMONLancamentoAgrupamento
        {
            return Agrupar<T>(mLancamentos, GroupPropertyName, false).ToArray<T>();
        }
        /// <summary>
        /// RetornarApenasGruposAprovados keeps only groups and entries whose combined approval is
        /// Aprovado; false passes null, which keeps everything.
        /// </summary>
        public static T[] Agrupar<T>(IMONLancamentoAgrupamento[] mLancamentos, string GroupPropertyName, bool RetornarApenasGruposAprovados)
            where T : IMONLancamentoAgrupamento
        {
            AprovacaoLancamentoFinanceiro[] aprovacoes = null;
            if(RetornarApenasGruposAprovados)
            {
                aprovacoes = new AprovacaoLancamentoFinanceiro[]{AprovacaoLancamentoFinanceiro.Aprovado};
            }
            return AgruparGeneric<T>(mLancamentos, GroupPropertyName, aprovacoes).ToArray();
        }

        /// <summary>
        /// Event-closing rows are grouped per group, date and employee by Agrupar2, with the same
        /// optional Aprovado-only filter.
        /// </summary>
        public static MMONFechamentoOnlineEventoFechado[] Agrupar(MMONFechamentoOnlineEventoFechado[] mLancamentos, string GroupPropertyName, bool RetornarApenasGruposAprovados)
        {
            AprovacaoLancamentoFinanceiro[] aprovacoes = null;
            if (RetornarApenasGruposAprovados)
            {
                aprovacoes = new AprovacaoLancamentoFinanceiro[] { AprovacaoLancamentoFinanceiro.Aprovado };
            }
            return Agrupar2(mLancamentos, GroupPropertyName, aprovacoes, true);
        }

        /// <summary>
        /// Grouping with an explicit list of accepted approval states; passing none gives an empty
        /// list, which keeps everything.
        /// </summary>
        public static T[] Agrupar<T>(IMONLancamentoAgrupamento[] mLancamentos, string GroupPropertyName, params AprovacaoLancamentoFinanceiro[] nrAprovacao)
            where T : IMONLancamentoAgrupamento
        {
            return AgruparGeneric<T>(mLancamentos, GroupPropertyName, nrAprovacao).ToArray();
        }       
        /// <summary>
        /// Folds entries that share cdAgrupamento and dtLancamento into one clone of the first such
        /// entry met, with summed gross and net values and a combined approval. Entries without a
        /// group number are kept once per cdLancamentoFinanceiro and date, and the approval filter
        /// applies to both.
        /// </summary>
        public static List<T> AgruparGeneric<T>(IMONLancamentoAgrupamento[] mLancamentos, string GroupPropertyName, AprovacaoLancamentoFinanceiro[] nrAprovacao)
            where T : IMONLancamentoAgrupamento
        {
            if (mLancamentos == null || mLancamentos.Length == 0)
            {
                return new List<T>();
            }
            List<AprovacaoLancamentoFinanceiro> lstAprovacao = new List<AprovacaoLancamentoFinanceiro>();
            if (nrAprovacao != null)
            {
                lstAprovacao.AddRange(nrAprovacao);
            }
            // Two-level lookup, group number then exact date and time, to the list of matching
            // entries; built once so each group and date is summed in a single pass.
            var grupos = mLancamentos.GroupBy(g => g.cdAgrupamento).ToDictionary(k => k.Key, v => v.GroupBy(oo => oo.dtLancamento).ToDictionary(kk => kk.Key, vv => vv.ToList()));

            // controlador records which dates have already produced output for each group number
            // or entry id, so later entries for the same pair are skipped.
            Dictionary<int, List<DateTime>> controlador = new Dictionary<int, List<DateTime>>();
            List<T> lista = new List<T>();
            foreach (IMONLancamentoAgrupamento item in mLancamentos)
            {
                if (item.cdAgrupamento != int.MinValue)
                {
                    if (!controlador.ContainsKey(item.cdAgrupamento))
                    {
                        controlador.Add(item.cdAgrupamento, new List<DateTime>());
                    }
                    if (!controlador[item.cdAgrupamento].Contains(item.dtLancamento))
                    {
                        List<IMONLancamentoAgrupamento> lancamentos = grupos[item.cdAgrupamento][item.dtLancamento];
                        // The total is a clone of the first entry met for this group and date, so
                        // its other fields come from that entry; the entry must implement
                        // ICloneable.
                        IMONLancamentoAgrupamento clone = (IMONLancamentoAgrupamento)((ICloneable)item).Clone();
                        clone.vlValorLancamento = 0;
                        clone.vlValorLiquidoNaoNulo = 0;
                        clone.nrAprovacao = AprovacaoLancamentoFinanceiro.Aprovado;
                        // Approval rolls up: any NaoAprovado wins, otherwise any AAprovar,
                        // otherwise the total stays Aprovado. Members Aprovado, AAprovar,
                        // NaoAprovado give NaoAprovado; Aprovado and AAprovar give AAprovar.
                        foreach (IMONLancamentoAgrupamento subitem in lancamentos)
	                    {
		                     clone.vlValorLancamento += subitem.vlValorLancamento;
                             clone.vlValorLiquidoNaoNulo += subitem.vlValorLiquidoNaoNulo;
                            
                             //Controle de Aprovação
                             if (subitem.nrAprovacao == AprovacaoLancamentoFinanceiro.NaoAprovado)
                             {
                                 clone.nrAprovacao = subitem.nrAprovacao;
                             }
                             else if (subitem.nrAprovacao == AprovacaoLancamentoFinanceiro.AAprovar && clone.nrAprovacao != AprovacaoLancamentoFinanceiro.NaoAprovado)
                             {
                                 clone.nrAprovacao = subitem.nrAprovacao;
                             }
	                    }
                        // When the clone has an array property with this name, it receives the
                        // group's members for this date.
                        if (GroupPropertyName != null && GroupPropertyName.Trim() != "")
                        {
                            PropertyInfo propriedade = clone.GetType().GetProperty(GroupPropertyName);
                            if(propriedade != null && propriedade.PropertyType.IsArray)
                            {
                                Type tipo = propriedade.PropertyType.GetElementType();
                                // The members go into a List of the property's element type, built
                                // and converted by reflection, so the array has exactly the type
                                // the property expects; a member of another type makes Add throw.
                                IList lista2 = (IList)typeof(List<>).MakeGenericType(tipo).GetConstructor(Type.EmptyTypes).Invoke(null);
                                for (int i = 0; i < lancamentos.Count; i++)
                                {
                                    lista2.Add(lancamentos[i]);                                    
                                }

                                object vatorArray = lista2.GetType().GetMethod("ToArray").Invoke(lista2, null);
                                propriedade.SetValue(clone, vatorArray, null);
                            }
                        }
                        // The date is marked before the filter, so a group and date whose total is
                        // filtered out is not tried again for later members.
                        controlador[item.cdAgrupamento].Add(item.dtLancamento);
                        // An empty approval list keeps every total; otherwise only totals whose
                        // combined state is listed are returned.
                        if (lstAprovacao.Contains(clone.nrAprovacao) || lstAprovacao.Count == 0)
                        {
                            lista.Add((T)clone);
                        }
                    }
                }
                else
                {
                    // Ungrouped entries are kept once per id and date and returned as the original
                    // objects, not clones.
                    if (!controlador.ContainsKey(item.cdLancamentoFinanceiro))
                    {
                        controlador.Add(item.cdLancamentoFinanceiro, new List<DateTime>());
                    }
                    if (!controlador[item.cdLancamentoFinanceiro].Contains(item.dtLancamento))
                    {
                        controlador[item.cdLancamentoFinanceiro].Add(item.dtLancamento);
                        if (lstAprovacao.Contains(item.nrAprovacao) || lstAprovacao.Count == 0)
                        {
                            lista.Add((T)item);
                        }
                    }
                }
            }
            return lista;
        }

        //Esse metodo serve para resolver o problema do agrupamento que temos. Nele, para cada tipo de objeto que precisa de uma regra diferente, podemos passar a source de cada um como parametro
        public static List<T> AgruparGenericAction<T>(T[] mLancamentos, AprovacaoLancamentoFinanceiro[] nrAprovacao, Func<T,int> funChave, Func<T[], Dictionary<T, Dictionary<DateTime, List<T>>>> funcGroupBy)
			where T : IMONLancamentoAgrupamento
		{
			// No group property and no update callback; keys are ints and each member's
			// dtLancamento is its date key.
			return AgruparGenericAction<T, int>(mLancamentos, nrAprovacao, null, funChave, funcGroupBy, null);
		}

		public static List<T> AgruparGenericAction<T>(T[] mLancamentos, AprovacaoLancamentoFinanceiro[] nrAprovacao, Func<T, int> funChave, Func<T[], Dictionary<T, Dictionary<DateTime, List<T>>>> funcGroupBy, Func<List<T>, T, bool> funcUpdateGroup)
			where T : IMONLancamentoAgrupamento
		{
			// As above, with funcUpdateGroup run on each multi-member total.
			return AgruparGenericAction<T, int>(mLancamentos, nrAprovacao, null, funChave, funcGroupBy, funcUpdateGroup);
		}

		public static List<T> AgruparGenericAction<T, K>(T[] mLancamentos, AprovacaoLancamentoFinanceiro[] nrAprovacao,string GroupPropertyName, Func<T, int> funChave, Func<T[], Dictionary<T, Dictionary<DateTime, List<T>>>> funcGroupBy, Func<List<T>, T, bool> funcUpdateGroup)
			where T : IMONLancamentoAgrupamento
		{
			// The K type argument is not used; the call fixes int keys and each member's
			// dtLancamento as the date key.
			return AgruparGenericAction<T, int, DateTime>(mLancamentos, nrAprovacao, GroupPropertyName, funChave, funcGroupBy, funcUpdateGroup, lanc => lanc.dtLancamento);
		}

		/// <summary>
		/// Grouping driven by caller-supplied functions. funcGroupBy maps a representative item to
		/// sub-groups keyed by U; funChave gives each representative its key for duplicate
		/// tracking, and funChaveDateTime gives a single item's U key. Multi-member sub-groups
		/// become summed clones, one-member sub-groups pass through unchanged.
		/// </summary>
		public static List<T> AgruparGenericAction<T, K, U>(T[] mLancamentos, AprovacaoLancamentoFinanceiro[] nrAprovacao,string GroupPropertyName, Func<T, K> funChave, Func<T[], Dictionary<T,Dictionary<U,List<T>>>> funcGroupBy, Func<List<T>, T, bool> funcUpdateGroup, Func<T, U> funChaveDateTime)
            where T : IMONLancamentoAgrupamento
        {
            if (mLancamentos == null || mLancamentos.Length == 0)
            {
                return new List<T>();
            }
            List<AprovacaoLancamentoFinanceiro> lstAprovacao = new List<AprovacaoLancamentoFinanceiro>();
            if (nrAprovacao != null)
            {
                lstAprovacao.AddRange(nrAprovacao);
            }

            // Output order follows the enumeration of the dictionary funcGroupBy returns, not the
            // input array.
            var grupos = funcGroupBy.Invoke(mLancamentos);
            Dictionary<K, List<U>> controlador = new Dictionary<K, List<U>>();
            List<T> lista = new List<T>();
			foreach (KeyValuePair<T, Dictionary<U, List<T>>> item in grupos)
			{
				// Representatives with the same funChave value share one set of seen sub-keys, so
				// a sub-key already emitted under one is skipped under the other.
				K key = funChave.Invoke(item.Key);
				if(item.Value.Count > 0)
				{
					foreach (var subItem in item.Value)
					{
						if (subItem.Value.Count > 1)
						{
							if (!controlador.ContainsKey(key))
							{
								controlador.Add(key, new List<U>());
							}
							if (!controlador[key].Contains(subItem.Key))
							{
								// The total is a clone of the first member of the sub-group, with
								// its values zeroed and approval reset before summing.
								IMONLancamentoAgrupamento clone = (IMONLancamentoAgrupamento)subItem.Value[0].Clone();
								clone.vlValorLancamento = 0;
                                clone.vlValorLiquidoNaoNulo = 0;
								clone.nrAprovacao = AprovacaoLancamentoFinanceiro.Aprovado;
								foreach (T itemRecorrente in subItem.Value)
								{
									IMONLancamentoAgrupamento lanc = (IMONLancamentoAgrupamento)itemRecorrente;
									clone.vlValorLancamento += lanc.vlValorLancamento;
                                    clone.vlValorLiquidoNaoNulo += lanc.vlValorLiquidoNaoNulo;

									//Controle de Aprovação
									if (lanc.nrAprovacao == AprovacaoLancamentoFinanceiro.NaoAprovado)
									{
										clone.nrAprovacao = lanc.nrAprovacao;
									}
									else if (lanc.nrAprovacao == AprovacaoLancamentoFinanceiro.AAprovar && clone.nrAprovacao != AprovacaoLancamentoFinanceiro.NaoAprovado)
									{
										clone.nrAprovacao = lanc.nrAprovacao;
									}
								}
								// The callback gets the members and the total after summing and
								// approval; its bool result is ignored.
								if (funcUpdateGroup != null)
								{
									funcUpdateGroup.Invoke(subItem.Value, (T)clone);
								}
								if (GroupPropertyName != null && GroupPropertyName.Trim() != "")
								{
									PropertyInfo propriedade = clone.GetType().GetProperty(GroupPropertyName);
									// As in AgruparGeneric, only an array-typed property is
									// filled, with members converted into an array of its element
									// type.
									if (propriedade != null && propriedade.PropertyType.IsArray)
									{
										Type tipo = propriedade.PropertyType.GetElementType();
										IList lista2 = (IList)typeof(List<>).MakeGenericType(tipo).GetConstructor(Type.EmptyTypes).Invoke(null);
										for (int i = 0; i < subItem.Value.Count; i++)
										{
											lista2.Add(subItem.Value[i]);
										}

										object vatorArray = lista2.GetType().GetMethod("ToArray").Invoke(lista2, null);
										propriedade.SetValue(clone, vatorArray, null);
									}
								}
								// Records the sub-key, the same date the check above tests.
								controlador[key].Add(subItem.Key);
								if (lstAprovacao.Contains(clone.nrAprovacao) || lstAprovacao.Count == 0)
								{
									lista.Add((T)clone);
								}
							}
						}
						else if(subItem.Value.Count == 1)
						{
							// A one-member sub-group is returned as that member itself; it is
							// tracked by funChaveDateTime of the member rather than by the
							// sub-key.
							if (!controlador.ContainsKey(key))
							{
								controlador.Add(key, new List<U>());
							}
							if (!controlador[key].Contains(funChaveDateTime.Invoke(subItem.Value[0])))
							{
								controlador[key].Add(funChaveDateTime.Invoke(subItem.Value[0]));
								if (lstAprovacao.Contains(subItem.Value[0].nrAprovacao) || lstAprovacao.Count == 0)
								{
									lista.Add(subItem.Value[0]);
								}
							}
						}
						else if (subItem.Value == null || subItem.Value.Count == 0)
						{
							// An empty sub-group falls back to the representative item, tracked by
							// its own funChaveDateTime value.
							if (!controlador.ContainsKey(key))
							{
								controlador.Add(key, new List<U>());
							}
							if (!controlador[key].Contains(funChaveDateTime.Invoke(item.Key)))
							{
								controlador[key].Add(funChaveDateTime.Invoke(item.Key));
								if (lstAprovacao.Contains(item.Key.nrAprovacao) || lstAprovacao.Count == 0)
								{
									lista.Add(item.Key);
								}
							}
						}
					}
				}
            }
            return lista;
        }

        /// <summary>
        /// Sums event-closing rows per group, adjusted start date and employee name, producing one
        /// clone per employee. Null input returns null, an empty array is returned as it is, and
        /// porDataEFuncionario does not change the result.
        /// </summary>
        public static MMONFechamentoOnlineEventoFechado[] Agrupar2(MMONFechamentoOnlineEventoFechado[] mLancamentos, string GroupPropertyName, AprovacaoLancamentoFinanceiro[] nrAprovacao, bool porDataEFuncionario)
        {
            if (mLancamentos == null)
            {
                return null;
            }
            if (mLancamentos.Length == 0)
            {
                return mLancamentos;
            }

            System.Collections.ArrayList lstAprovacao = new System.Collections.ArrayList();
            if (nrAprovacao != null)
            {
                lstAprovacao.AddRange(nrAprovacao);
            }

            // The collection is built over the cdAgrupamento property and queried with a group
            // number to get that group's events.
            MessageIdsCollection grupos = new MessageIdsCollection(mLancamentos, "cdAgrupamento");
            Hashtable controlador = new Hashtable();
            ArrayList lista = new ArrayList();
            foreach (MMONFechamentoOnlineEventoFechado item in mLancamentos)
            {
                if (item.cdAgrupamento != int.MinValue)
                {
                    if (!controlador.ContainsKey(item.cdAgrupamento))
                    {
                        controlador.Add(item.cdAgrupamento, new ArrayList());
                    }
                    // Groups are split by dtInicioValorAjustado rather than dtLancamento, and each
                    // total takes that date as its dtLancamento.
                    if (!((ArrayList)controlador[item.cdAgrupamento]).Contains(item.dtInicioValorAjustado))
                    {
                        MMONFechamentoOnlineEventoFechado[] eventosAgrupados;

                        eventosAgrupados = (MMONFechamentoOnlineEventoFechado[])grupos.GetArray(item.cdAgrupamento);

                        MMONFechamentoOnlineEventoFechado[] eventosData;
                        // The group's events are narrowed again to those with the same adjusted
                        // start date.
                        eventosData = (MMONFechamentoOnlineEventoFechado[])new MessageIdsCollection(eventosAgrupados, "dtInicioValorAjustado").GetArray(item.dtInicioValorAjustado);

                        // Tracks which employee names already produced a kept total for this group
                        // and date.
                        Hashtable totaisPorFuncionario = new Hashtable();
                        foreach (MMONFechamentoOnlineEventoFechado evendoPorData in eventosData)
                        {
                            if (!totaisPorFuncionario.ContainsKey(evendoPorData.dsNomeFuncionario))
                            {
                                MMONFechamentoOnlineEventoFechado[] eventosFuncionario;
                                eventosFuncionario = (MMONFechamentoOnlineEventoFechado[])new MessageIdsCollection(eventosData, "dsNomeFuncionario").GetArray(evendoPorData.dsNomeFuncionario);

                                // Each employee total is a framework clone of the entry that
                                // opened the group and date, with only the name, sums, approval
                                // and date replaced.
                                MMONFechamentoOnlineEventoFechado clone = (MMONFechamentoOnlineEventoFechado)Cloner.CloneMessage((TORMETO.Framework.IMessage)item);
                                clone.dsNomeFuncionario = evendoPorData.dsNomeFuncionario;
                                clone.vlValorLancamento = 0;
                                clone.vlValorLiquidoNaoNulo = 0;
                                clone.nrAprovacao = AprovacaoLancamentoFinanceiro.Aprovado;
                                clone.dtLancamento = item.dtInicioValorAjustado;
                                foreach (MMONFechamentoOnlineEventoFechado subitem in eventosFuncionario)
                                {
                                    // An event's net value is the same field as its gross value, so
                                    // one sum fills both; a second sum would count it twice.
                                    clone.vlValorLancamento += subitem.vlValorLancamento;

                                    //Controle de Aprovação
                                    if (subitem.nrAprovacao == AprovacaoLancamentoFinanceiro.NaoAprovado)
                                    {
                                        clone.nrAprovacao = subitem.nrAprovacao;
                                    }
                                    else if (subitem.nrAprovacao == AprovacaoLancamentoFinanceiro.AAprovar && clone.nrAprovacao != AprovacaoLancamentoFinanceiro.NaoAprovado)
                                    {
                                        clone.nrAprovacao = subitem.nrAprovacao;
                                    }
                                }
                                if (GroupPropertyName != null && GroupPropertyName.Trim() != "")
                                {
                                    // No array check here: the property receives the employee's
                                    // event array as it is, so its type must accept that array.
                                    PropertyInfo propriedadeEventos = clone.GetType().GetProperty(GroupPropertyName);
                                    if (propriedadeEventos != null)
                                    {
                                        propriedadeEventos.SetValue(clone, eventosFuncionario, null);
                                    }
                                }

                                //Onde as linhas totalizadoras decidem continuar
                                ((ArrayList)controlador[item.cdAgrupamento]).Add(item.dtInicioValorAjustado);
                                // Only kept totals are recorded per employee, so an employee whose
                                // total was filtered out is summed again if a later event carries
                                // the same name.
                                if (lstAprovacao.Contains(clone.nrAprovacao) || lstAprovacao.Count == 0)
                                {
                                    lista.Add(clone);
                                    totaisPorFuncionario.Add(evendoPorData.dsNomeFuncionario, clone.vlValorLancamento);
                                }
                            }
                        }

                    }
                }
                else
                {
                    // Ungrouped events are kept once per id and adjusted start date.
                    if (!controlador.ContainsKey(item.cdLancamentoFinanceiro))
                    {
                        controlador.Add(item.cdLancamentoFinanceiro, new ArrayList());
                    }
                    if (!((ArrayList)controlador[item.cdLancamentoFinanceiro]).Contains(item.dtInicioValorAjustado))
                    {
                        ((ArrayList)controlador[item.cdLancamentoFinanceiro]).Add(item.dtInicioValorAjustado);
                        if (lstAprovacao.Contains(item.nrAprovacao) || lstAprovacao.Count == 0)
                        {
                            lista.Add(item);
                        }
                    }
                }
            }

            return (MMONFechamentoOnlineEventoFechado[])lista.ToArray(typeof(MMONFechamentoOnlineEventoFechado));
        }

        /// <summary>
        /// Groups entries by cdAgrupamento and dtLancamento, then splits each group and date into
        /// unpaid and paid employee entries, emitting one total per approval state in each part.
        /// Null input returns null and an empty array is returned as it is.
        /// </summary>
        public static IMONLancamentoAgrupamento[] Agrupar3(IMONLancamentoAgrupamento[] mLancamentos, string GroupPropertyName, AprovacaoLancamentoFinanceiro[] nrAprovacao)
        {
            if (mLancamentos == null)
            {
                return null;
            }
            if (mLancamentos.Length == 0)
            {
                return mLancamentos;
            }

            System.Collections.ArrayList lstAprovacao = new System.Collections.ArrayList();
            if (nrAprovacao != null)
            {
                lstAprovacao.AddRange(nrAprovacao);
            }

            // The result array takes the first input's runtime type, so every returned row must be
            // assignable to it.
            Type tipo = mLancamentos[0].GetType();
            MessageIdsCollection grupos = new MessageIdsCollection(mLancamentos, "cdAgrupamento");
            Hashtable controlador = new Hashtable();
            ArrayList lista = new ArrayList();
            foreach (IMONLancamentoAgrupamento item in mLancamentos)
            {
                if (item.cdAgrupamento != int.MinValue)
                {
                    if (!controlador.ContainsKey(item.cdAgrupamento))
                    {
                        controlador.Add(item.cdAgrupamento, new ArrayList());
                    }
                    if (!((ArrayList)controlador[item.cdAgrupamento]).Contains(item.dtLancamento))
                    {
                        IMONLancamentoAgrupamento[] agrupados;
                        agrupados = (IMONLancamentoAgrupamento[])grupos.GetArray(item.cdAgrupamento);
                        IMONLancamentoAgrupamento[] agrupadosData;
                        agrupadosData = (IMONLancamentoAgrupamento[])new MessageIdsCollection(agrupados, "dtLancamento").GetArray(item.dtLancamento);
                        // Only MMONLancamentoFinanceiroParaFuncionario entries are sorted by
                        // inPago into the two parts; entries of other types are in neither and are
                        // not summed.
                        ArrayList agrAPagar = new ArrayList();
                        ArrayList agrRecebidos = new ArrayList();
                        Type tipoInterno = typeof(MMONLancamentoFinanceiroParaFuncionario);
                        foreach (IMONLancamentoAgrupamento agr in agrupadosData)
                        {
                            if (agr is MMONLancamentoFinanceiroParaFuncionario)
                            {
                                if (((MMONLancamentoFinanceiroParaFuncionario)agr).inPago)
                                {
                                    agrRecebidos.Add(agr);
                                }
                                else
                                {
                                    agrAPagar.Add(agr);
                                }
                            }
                            // The arrays below are typed by the last member's runtime type.
                            tipoInterno = agr.GetType();
                        }
                        // The unpaid part is processed before the paid part, so unpaid totals come
                        // first for each group and date.
                        foreach (IMONLancamentoAgrupamento[] itensAgrupados in new IMONLancamentoAgrupamento[][]{
                                (IMONLancamentoAgrupamento[])agrAPagar.ToArray(tipoInterno), 
                                (IMONLancamentoAgrupamento[])agrRecebidos.ToArray(tipoInterno)})
                        {
                            if (itensAgrupados != null && itensAgrupados.Length > 0)
                            {
                                // A zeroed clone of the part's first entry serves as a template
                                // for three per-state totals.
                                IMONLancamentoAgrupamento clone = (IMONLancamentoAgrupamento)((ICloneable)itensAgrupados[0]).Clone();
                                clone.vlValorLancamento = 0;
                                clone.vlValorLiquidoNaoNulo = 0;
                                clone.nrAprovacao = AprovacaoLancamentoFinanceiro.Aprovado;
                                Hashtable clonesPorAprovacao = new Hashtable();
                                Hashtable itensPorAprovacao = new Hashtable();

								// One total per approval state, each cloned from the zeroed
								// template.
								clonesPorAprovacao[AprovacaoLancamentoFinanceiro.NaoAprovado] = (IMONLancamentoAgrupamento)((ICloneable)clone).Clone();
								clonesPorAprovacao[AprovacaoLancamentoFinanceiro.AAprovar] = (IMONLancamentoAgrupamento)((ICloneable)clone).Clone();
								clonesPorAprovacao[AprovacaoLancamentoFinanceiro.Aprovado] = (IMONLancamentoAgrupamento)((ICloneable)clone).Clone();

								itensPorAprovacao[AprovacaoLancamentoFinanceiro.NaoAprovado] = new ArrayList();
								itensPorAprovacao[AprovacaoLancamentoFinanceiro.AAprovar] = new ArrayList();
								itensPorAprovacao[AprovacaoLancamentoFinanceiro.Aprovado] = new ArrayList();

                                foreach (IMONLancamentoAgrupamento subitem in itensAgrupados)
                                {
									// Each entry is added to the total of its own approval state;
									// the totals are not combined into one state as in the other
									// groupings.
									IMONLancamentoAgrupamento clonePorAprovacao = (IMONLancamentoAgrupamento)clonesPorAprovacao[subitem.nrAprovacao];
									clonePorAprovacao.vlValorLancamento += subitem.vlValorLancamento;
									clonePorAprovacao.vlValorLiquidoNaoNulo += subitem.vlValorLiquidoNaoNulo;
									clonePorAprovacao.nrAprovacao = subitem.nrAprovacao;
                                    // Area-aware totals take dsArea from the last entry of that
                                    // state.
                                    if (clonePorAprovacao is IMONLancamentoAgrupamentoArea)
                                    {
                                        ((IMONLancamentoAgrupamentoArea)clonePorAprovacao).dsArea = ((IMONLancamentoAgrupamentoArea)subitem).dsArea;
                                    }
									((ArrayList)itensPorAprovacao[subitem.nrAprovacao]).Add(subitem);
                                }


								{
									// Emits each state's total when the filter allows it and the
									// state has members; the order follows Hashtable enumeration.
									foreach (AprovacaoLancamentoFinanceiro keyAprovacao in clonesPorAprovacao.Keys)
									{
										if(lstAprovacao.Contains(keyAprovacao) || lstAprovacao.Count == 0)
										{
											IMONLancamentoAgrupamento msg = (IMONLancamentoAgrupamento)clonesPorAprovacao[keyAprovacao];
											// Members are put into an array of the total's runtime
											// type and assigned to the group property without a
											// type check.
											object[] mensagensPorAprovacao = (object[])((ArrayList)itensPorAprovacao[keyAprovacao]).ToArray(msg.GetType());
											if(mensagensPorAprovacao != null && mensagensPorAprovacao.Length > 0)
											{
												if (GroupPropertyName != null && GroupPropertyName.Trim() != "")
												{
													PropertyInfo propriedade = msg.GetType().GetProperty(GroupPropertyName);
													if (propriedade != null)
													{
														propriedade.SetValue(msg, mensagensPorAprovacao, null);
													}
												}
												lista.Add(msg);
											}
										}
									}
								}

                            }
						}
                        ((ArrayList)controlador[item.cdAgrupamento]).Add(item.dtLancamento);
                    }
                }
                else
                {
                    if (!controlador.ContainsKey(item.cdLancamentoFinanceiro))
                    {
                        controlador.Add(item.cdLancamentoFinanceiro, new ArrayList());
                    }
                    if (!((ArrayList)controlador[item.cdLancamentoFinanceiro]).Contains(item.dtLancamento))
                    {
                        ((ArrayList)controlador[item.cdLancamentoFinanceiro]).Add(item.dtLancamento);
                        if (lstAprovacao.Contains(item.nrAprovacao) || lstAprovacao.Count == 0)
                        {
                            lista.Add(item);
                        }
                    }
                }
            }
            // Example: one group and date with two unpaid Aprovado, one unpaid AAprovar and one
            // paid Aprovado entry gives three rows: two unpaid totals and one paid total.
            mLancamentos = (IMONLancamentoAgrupamento[])lista.ToArray(tipo);
            return mLancamentos;
        }

        /// <summary>
        /// Sets cdAgrupamento to 1 on every input entry, changing the caller's objects, so all
        /// entries fall into a single group and are totalled per date.
        /// </summary>
        public static T[] AgruparNovo<T>(IMONLancamentoAgrupamento[] mLancamentos, string GroupPropertyName)
            where T : IMONLancamentoAgrupamento
        {
            for (int i = 0; i < mLancamentos.Length; i++)
            {
                mLancamentos[i].cdAgrupamento = 1;
            }
            return Agrupar<T>(mLancamentos, GroupPropertyName, false);
        }

        /// <summary>
        /// Groups financial entries by cdAgrupamento and dtLancamento into cloned totals with
        /// summed gross and net values and combined approval, with no approval filter. Null input
        /// returns null and an empty array is returned as it is.
        /// </summary>
        public static MMONLancamentoFinanceiro[] Agrupar(MMONLancamentoFinanceiro[] mLancamentos)
        {
            if (mLancamentos == null)
            {
                return null;
            }
            if (mLancamentos.Length == 0)
            {
                return mLancamentos;
            }
            Type tipo = mLancamentos[0].GetType();
            MessageIdsCollection grupos = new MessageIdsCollection(mLancamentos, "cdAgrupamento");
            Hashtable controlador = new Hashtable();
            ArrayList lista = new ArrayList();
            foreach (IMONLancamentoAgrupamento item in mLancamentos)
            {
                if (item.cdAgrupamento != int.MinValue)
                {
                    if (!controlador.ContainsKey(item.cdAgrupamento))
                    {
                        controlador.Add(item.cdAgrupamento, new ArrayList());
                    }
                    if (!((ArrayList)controlador[item.cdAgrupamento]).Contains(item.dtLancamento))
                    {
                        MMONLancamentoFinanceiro[] agrupados;
                        agrupados = (MMONLancamentoFinanceiro[])grupos.GetArray(item.cdAgrupamento);
                        MMONLancamentoFinanceiro[] agrupadosData;
                        agrupadosData = (MMONLancamentoFinanceiro[])new MessageIdsCollection(agrupados, "dtLancamento").GetArray(item.dtLancamento);
                        MMONLancamentoFinanceiro clone = (MMONLancamentoFinanceiro)((ICloneable)item).Clone();
                        clone.vlValorLancamento = 0;
                        clone.vlValorLiquido = 0;
                        clone.nrAprovacao = AprovacaoLancamentoFinanceiro.Aprovado;
                        foreach (MMONLancamentoFinanceiro subitem in agrupadosData)
                        {
                            clone.vlValorLancamento += subitem.vlValorLancamento;
                            // decimal.MinValue counts as no net value and adds zero; members with
                            // net 100 and decimal.MinValue give a total net of 100.
                            clone.vlValorLiquido += subitem.vlValorLiquido != decimal.MinValue ? subitem.vlValorLiquido : 0;

                            if (subitem.nrAprovacao == AprovacaoLancamentoFinanceiro.NaoAprovado)
                            {
                                clone.nrAprovacao = subitem.nrAprovacao;
                            }
                            else if (subitem.nrAprovacao == AprovacaoLancamentoFinanceiro.AAprovar && clone.nrAprovacao != AprovacaoLancamentoFinanceiro.NaoAprovado)
                            {
                                clone.nrAprovacao = subitem.nrAprovacao;
                            }
                        }
                        ((ArrayList)controlador[item.cdAgrupamento]).Add(item.dtLancamento);
                        // Every total is returned whatever its combined approval.
                        lista.Add(clone);
                    }
                }
                else
                {
                    if (!controlador.ContainsKey(item.cdLancamentoFinanceiro))
                    {
                        controlador.Add(item.cdLancamentoFinanceiro, new ArrayList());
                    }
                    if (!((ArrayList)controlador[item.cdLancamentoFinanceiro]).Contains(item.dtLancamento))
                    {
                        ((ArrayList)controlador[item.cdLancamentoFinanceiro]).Add(item.dtLancamento);
                        lista.Add(item);
                    }
                }
            }
            mLancamentos = (MMONLancamentoFinanceiro[])lista.ToArray(tipo);
            return mLancamentos;
        }

        /// <summary>
        /// Keeps entries whose approval is in nrAprovacao; a null or empty list keeps all. Null or
        /// empty input is returned as it is, and the result takes the first entry's runtime type.
        /// </summary>
        public static IMONLancamentoAgrupamento[] Filtrar(IMONLancamentoAgrupamento[] mLancamentos, AprovacaoLancamentoFinanceiro[] nrAprovacao)
        {
            if (mLancamentos == null || mLancamentos.Length == 0)
            {
                return mLancamentos;
            }
            ArrayList lstAprovacao = nrAprovacao != null ? new ArrayList(nrAprovacao) : new ArrayList();
            Type tipo = mLancamentos[0].GetType();
            ArrayList lista = new ArrayList();
            foreach (IMONLancamentoAgrupamento item in mLancamentos)
            {
                if (lstAprovacao.Contains(item.nrAprovacao) || lstAprovacao.Count == 0)
                {
                    lista.Add(item);
                }
            }
            mLancamentos = (IMONLancamentoAgrupamento[])lista.ToArray(tipo);
            return mLancamentos;
        }

        /// <summary>
        /// Returns each transfer followed by a framework clone with the value negated, so a
        /// transfer of 50 appears as 50 and -50; other entries pass through. Null input returns
        /// null.
        /// </summary>
        [Obsolete("Tentar usar o outro metodo")]
        public static MMONLancamentoFinanceiroSimples[] DuplicaTransferencias(MMONLancamentoFinanceiroSimples[] lancamentos, Type tipoDosLancamentos)
        {
            if (lancamentos == null)
            {
                return lancamentos;
            }
            System.Collections.ArrayList listaDeLancamentos = new System.Collections.ArrayList();
            foreach (MMONLancamentoFinanceiroSimples item in lancamentos)
            {
                if (item.nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia)
                {
                    MMONLancamentoFinanceiroSimples itemCopia = (MMONLancamentoFinanceiroSimples)Cloner.CloneMessage(item);
                    itemCopia.vlValorLancamento = item.vlValorLancamento * -1;
                    listaDeLancamentos.Add(item);
                    listaDeLancamentos.Add(itemCopia);
                }
                else
                {
                    listaDeLancamentos.Add(item);
                }
            }
            return (MMONLancamentoFinanceiroSimples[])listaDeLancamentos.ToArray(tipoDosLancamentos);
        }

        /// <summary>
        /// Appends a negated framework clone of every transfer to the end of the list; the
        /// originals stay where they are.
        /// </summary>
        public static void DuplicaTransferencias<T>(ref List<T> lancamentos) where T : MRptTransacoesPorCategoriaBase
        {
            // ToList takes a snapshot of the transfers, because adding to the list while
            // enumerating it would throw InvalidOperationException.
            foreach (var item in lancamentos.Where(w => w.nrModalidade == ModalidadeDeLancamentoFinanceiro.Transferencia).ToList())
            {
                T itemCopia = (T)Cloner.CloneMessage(item);
                itemCopia.vlValorLancamento = item.vlValorLancamento * -1;
                lancamentos.Add(itemCopia);
            }
        }

        /// <summary>
        /// Applies the same reference day and pending count to every entry in the array.
        /// </summary>
        public static void ColocaMensagemDeAtrasoOcorrencia(MMONLancamentoContaPagarReceber[] Lancamentos, DateTime DiaReferencia, int LancAtrasados)
        {
            foreach (MMONLancamentoContaPagarReceber item in Lancamentos)
            {
                ColocaMensagemDeAtrasoOcorrencia(item, DiaReferencia, LancAtrasados);
            }

        }

        /// <summary>
        /// Sets the overdue message, day count and pending count on one entry. The message is
        /// cleared first, so an entry that is on time or has no pending operations ends with a null
        /// message.
        /// </summary>
        public static void ColocaMensagemDeAtrasoOcorrencia(MMONLancamentoContaPagarReceber LancamentoDoDia, DateTime DiaReferencia, int LancAtrasados)
        {

            LancamentoDoDia.MensagemAtraso = null;
            if (LancAtrasados == 0)
            {
                // A zero count returns before the day and pending counts are set, leaving any
                // earlier values in place.
                return;
            }

            // An entry dated on or after the reference day is not overdue.
            if (LancamentoDoDia.dtLancamento.Date >= DiaReferencia.Date)
            {
                return;
            }

            // Whole days between the two calendar dates; an entry three days before the reference
            // day gets 3.
            int DiasAtrasados = (DiaReferencia.Date - LancamentoDoDia.dtLancamento.Date).Days;
            string Msg = null;
            // The day word is singular only for exactly one day.
            if (DiasAtrasados == 1)
            {
                Msg = "Esta transação está atrasada há " + DiasAtrasados.ToString() + " dia";
            }
            else
            {
                Msg = "Esta transação está atrasada há " + DiasAtrasados.ToString() + " dias";
            }
            // The pending-operations phrase is singular only for exactly one; any other count,
            // including a negative one, uses the plural.
            if (LancAtrasados == 1)
            {
                Msg = Msg + " (1 operação pendente)";
            }
            else
            {
                Msg = Msg + " (" + LancAtrasados.ToString() + " operações pendentes)";
            }
            LancamentoDoDia.MensagemAtraso = Msg;
            LancamentoDoDia.nrDiasAtrasados = DiasAtrasados;
            LancamentoDoDia.nrOperacoesPendentes = LancAtrasados;

        }
        /// <summary>
        /// Closes a generic definition over innerType and calls the constructor matching args;
        /// passing List&lt;&gt; and int yields an empty List&lt;int&gt;.
        /// </summary>
        public static object CreateGeneric(Type generic, Type innerType, params object[] args)
        {
            generic = generic.MakeGenericType(new Type[] { innerType });
            return Activator.CreateInstance(generic, args);
        }
        /// <summary>
        /// Caches array types and XML serializers for array types in static Hashtables shared
        /// across threads; writes take a lock on the table being changed.
        /// </summary>
        internal class GeradorDeRecursos
        {
            /// <summary>
            /// Serializers keyed by the type's Name, or by two Names joined with a comma for
            /// renamed element types.
            /// </summary>
            private static Hashtable _Serializers = new Hashtable();

            /// <summary>
            /// Maps an element type to its one-dimensional array type.
            /// </summary>
            private static Hashtable _TipoDaLista = new Hashtable();

            private static string GetChaveCombinacaoTipos(Type tipoOrigem, Type tipoDestino)
            {
                return string.Format("{0},{1}",
                    tipoOrigem.Name,
                    tipoDestino.Name
                );
            }

            private static string GetChaveTipo(Type tipo)
            {
                return tipo.Name;
            }

            /// <summary>
            /// Builds the array type through a zero-length Array.CreateInstance, so a type T maps
            /// to T[].
            /// </summary>
            private static Type GetTipoDaLista(Type tipo)
            {
                if (!_TipoDaLista.ContainsKey(tipo))
                {
                    lock (_TipoDaLista)
                    {
                        _TipoDaLista.Add(tipo, Array.CreateInstance(tipo, 0).GetType());
                    }
                }
                return (System.Type)_TipoDaLista[tipo];
            }


            /// <summary>
            /// Serializer for arrays of tipo, created once per key and reused afterwards.
            /// </summary>
            public static XmlSerializer GetListSerializer(Type tipo)
            {

                var chave = GetChaveTipo(tipo);
                if (!_Serializers.ContainsKey(chave))
                {
                    lock (_Serializers)
                    {
                        _Serializers.Add(chave, new XmlSerializer(GetTipoDaLista(tipo)));
                    }
                }
                return (XmlSerializer)_Serializers[chave];

            }

            /// <summary>
            /// Serializer for arrays of tipoOrigem whose elements are written and read under
            /// tipoDestino's type name.
            /// </summary>
            public static XmlSerializer GetListSerializer(Type tipoOrigem, Type tipoDestino)
            {

                var chave = GetChaveCombinacaoTipos(tipoOrigem, tipoDestino);
                if (!_Serializers.ContainsKey(chave))
                {
                    lock (_Serializers)
                    {
                        // The override replaces the XML type name of tipoOrigem with
                        // tipoDestino.Name; the cache key holds both names so each pairing has its
                        // own serializer.
                        XmlAttributes attrs = new XmlAttributes();
                        attrs.XmlType = new XmlTypeAttribute(tipoDestino.Name);
                        XmlAttributeOverrides attrOverrides = new XmlAttributeOverrides();
                        attrOverrides.Add(tipoOrigem, attrs);
                        XmlSerializer serializer = new XmlSerializer(GetTipoDaLista(tipoOrigem), attrOverrides);

                        _Serializers.Add(chave, serializer);
                    }
                }
                return (XmlSerializer)_Serializers[chave];

            }

        }

    }


}
