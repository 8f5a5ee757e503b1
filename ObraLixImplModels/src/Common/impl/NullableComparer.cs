/*
 * Orders nullable uints with null before any value: Compare(null, 5) is -1, Compare(3, 5) is -1,
 * and Compare(null, null) is 0.
 */
namespace ObraLixImpl.Models.Common.impl
{
    internal class NullableComparer
    {
        public static int Compare(uint? X, uint? Y)
        {
            if (X == Y)
                return 0;

            if (X == null)
                return -1;
            if (Y == null)
                return 1;

            return ((X < Y))
                       ? -1
                       : 1;
        }
    }
}
