/*
 * Compares two IValue<Num<TNum>> by their wrapped Num. Values for which !Num holds sort first, and
 * two such values count as equal; otherwise the Num < operator decides.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Common.impl
{
    internal class NumValueComparer<TNum>
    {
        public static int Compare(IValue<Num<TNum>> x, IValue<Num<TNum>> y)
        {
            var numX = x.Value;
            var numY = y.Value;
            if (numX == numY)
            {
                return 0;
            }
            // Two values that both fail the check compare as equal even when == says they differ.
            if (!numX && !numY)
            {
                return 0;
            }
            if (!numX)
            {
                return -1;
            }
            if (!numY)
            {
                return 1;
            }
            return (numX < numY)
                ? -1
                : 1;
        }
    }
}
