/*
 * Models a date range where each end may be null, and a null end is treated as open. It supports
 * membership tests, an emptiness check, clamping, intersection, union and value equality;
 * Interseccao and Uniao return new instances.
 */
using System;

namespace TORMETO.LawOffice.Messages.Comum
{
    [Serializable()]
    public class IntervaloData
    {
        public IntervaloData()
        {
        }

        public IntervaloData(DateTime? inicio, DateTime? fim)
        {
            Inicio = inicio;
            Fim = fim;
        }


        public DateTime? Inicio { get; set; }
        public DateTime? Fim { get; set; }
        /// <summary>
        /// Empty only when both ends are set and Inicio is after Fim, so Inicio Jan 10 with Fim Jan
        /// 5 gives true; an open end on either side gives false.
        /// </summary>
        public bool EVazio
        {
            get
            {
                if (Inicio == null || Fim == null)
                {
                    return false;
                }

                return Inicio > Fim;
            }
        }

        /// <summary>
        /// Both bounds are inclusive and a null bound places no limit, so with Inicio Jan 1 and Fim
        /// Jan 31, Jan 31 is inside and Feb 1 is not.
        /// </summary>
        public bool EstaNoIntervalo(DateTime data)
        {
            bool ret = true;

            if (Inicio != null)
            {
                if (data < Inicio)
                {
                    ret = false;
                }
            }

            if (Fim != null)
            {
                if (data > Fim)
                {
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Comparing a null end yields false, so null ends are left untouched; only a set end
        /// earlier than 1900-01-01, such as DateTime.MinValue, is replaced.
        /// </summary>
        public void CorrigeIntervalo()
        {
            if (this.Inicio < new DateTime(1900, 1, 1))
            {
                this.Inicio = new DateTime(1900, 1, 1);
            }

            if (this.Fim < new DateTime(1900, 1, 1))
            {
                this.Fim = new DateTime(9998, 1, 1);
            }
        }

        /// <summary>
        /// A null end defers to the other interval's end; otherwise the later start and the earlier
        /// end win, so [Jan 1, Jan 31] with [Jan 15, open] gives [Jan 15, Jan 31]. Disjoint inputs
        /// give Inicio after Fim, which EVazio reports.
        /// </summary>
        public IntervaloData Interseccao(IntervaloData intervalo)
        {
            DateTime? inicio = null;

            if (Inicio == null)
            {
                inicio = intervalo.Inicio;
            }
            else
            {
                if (intervalo.Inicio == null)
                {
                    inicio = Inicio;
                }
                else
                {
                    inicio = intervalo.Inicio > Inicio ? intervalo.Inicio : Inicio;
                }
            }

            DateTime? fim = null;
            if (Fim == null)
            {
                fim = intervalo.Fim;
            }
            else
            {
                if (intervalo.Fim == null)
                {
                    fim = Fim;
                }
                else
                {
                    fim = intervalo.Fim < Fim ? intervalo.Fim : Fim;
                }
            }

            return new IntervaloData(inicio, fim);
        }

        /// <summary>
        /// A null end on either side stays open in the result, since an open end reaches past any
        /// date; otherwise the earlier start and the later end are kept.
        /// </summary>
        public IntervaloData Uniao(IntervaloData intervalo)
        {
            DateTime? inicio = null;

            if (Inicio == null)
            {
                inicio = Inicio;
            }
            else if (intervalo.Inicio == null)
            {
                inicio = intervalo.Inicio;
            }
            else
            {
                inicio = intervalo.Inicio < Inicio ? intervalo.Inicio : Inicio;
            }

            DateTime? fim = null;
            if (Fim == null)
            {
                fim = Fim;
            }
            else if (intervalo.Fim == null)
            {
                fim = intervalo.Fim;
            }
            else
            {
                fim = intervalo.Fim > Fim ? intervalo.Fim : Fim;
            }

            return new IntervaloData(inicio, fim);
        }

        public override bool Equals(object obj)
        {
            IntervaloData intervalo = obj as IntervaloData;
            if (intervalo == null)
            {
                return false;
            }

            if (intervalo.Inicio == this.Inicio && intervalo.Fim == this.Fim)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        
        /// <summary>
        /// Null ends hash as DateTime.MinValue, so intervals that are equal under Equals always get
        /// the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 13;
            DateTime inicio = this.Inicio ?? DateTime.MinValue;
            DateTime fim = this.Fim ?? DateTime.MinValue;

            return (hash * 7 + inicio.GetHashCode()) * 7 + fim.GetHashCode();
        }
    }
}
