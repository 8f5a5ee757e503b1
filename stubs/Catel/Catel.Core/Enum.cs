// Stand-in for Catel (Catel.Core): typed enum helpers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Catel
{
    public static class Enum<TEnum> where TEnum : struct, IComparable, IFormattable
    {
        public static List<TEnum> GetValues()
        {
            return System.Enum.GetValues(typeof(TEnum)).Cast<TEnum>().ToList();
        }

        public static TEnum Parse(string input, bool ignoreCase = false)
        {
            return (TEnum)System.Enum.Parse(typeof(TEnum), input, ignoreCase);
        }

        public static bool TryParse(string input, out TEnum result)
        {
            return System.Enum.TryParse(input, out result);
        }

        public static class Flags
        {
            public static TEnum SetFlag(TEnum flags, TEnum flagToSet)
            {
                return FromLong(ToLong(flags) | ToLong(flagToSet));
            }

            public static TEnum ClearFlag(TEnum flags, TEnum flagToClear)
            {
                return FromLong(ToLong(flags) & ~ToLong(flagToClear));
            }

            public static bool IsFlagSet(TEnum flags, TEnum flagToFind)
            {
                long flag = ToLong(flagToFind);
                return (ToLong(flags) & flag) == flag;
            }

            private static long ToLong(TEnum value)
            {
                return Convert.ToInt64(value);
            }

            private static TEnum FromLong(long value)
            {
                return (TEnum)System.Enum.ToObject(typeof(TEnum), value);
            }
        }
    }
}
