/*
 * Orders numbered items for sorting: a missing item sorts first, then an item whose number is
 * missing, and two numbered items are ranked by the shared number-value comparer.
 */
using System.Collections.Generic;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Common;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.Common.impl
{
    internal class NumableComparer<TNum> : IComparer<INumable<TNum>>
    {
        #region Methods
        public int Compare(INumable<TNum> x, INumable<TNum> y)
        {
            // Two missing items count as equal, and a missing item sorts before any present one,
            // so lists with gaps can still be sorted.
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

            IValue<CoreCs.BaseTypes.Num<TNum>> xNum = x.Num;
            IValue<CoreCs.BaseTypes.Num<TNum>> yNum = y.Num;

            // The same null ordering applies one level down: an item without a number sorts before
            // one that has it.
            if (xNum == null && yNum == null)
            {
                return 0;
            }

            if (xNum == null)
            {
                return -1;
            }

            if (yNum == null)
            {
                return 1;
            }

            return NumValueComparer<TNum>.Compare(xNum, yNum);
        }
        #endregion Methods
    }
}
