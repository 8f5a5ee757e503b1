/*
 * Orders Id<T> keys by their underlying values using CompareTo; for example, ids 3 and 7 compare
 * as negative.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Support.Tickets.stubs
{
    internal class IdComparer<T> : IComparer<Id<T>> where T : struct
    {
        public int Compare(Id<T> x, Id<T> y)
        {
            return x.GetValue().CompareTo(y.GetValue());
        }
    }
}
