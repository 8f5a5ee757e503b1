/*
 * Orders identifiable items by Id: two null items are equal, and a null item sorts before a
 * non-null one. Otherwise an Id for which the ! operator is true becomes null, and
 * NullableComparer decides the result; for example, Ids 3 and 7 are compared as 3 and 7.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.Common.impl
{
    public class IdentifiableComparer<TId> : IComparer<IIdentifiable<TId>>
        where TId : struct
    {
        #region Methods
        public int Compare(IIdentifiable<TId> x, IIdentifiable<TId> y)
        {
            if (x == null && y == null)
            {
                return 0;
            }

            if (x == null)
            {
                return -1;
            }

            if (y == null)
            {
                return 1;
            }

            System.Nullable<uint> i = !x.Id ? (uint?) null : x.Id.GetValue();
            System.Nullable<uint> j = !y.Id ? (uint?) null : y.Id.GetValue();

            return NullableComparer.Compare(i, j);
        }
        #endregion Methods
    }
}
