/*
 * Lower-bound binary searches over data sorted ascending by time or by a key. Each returns the
 * first index whose value is not less than the target, or the count when every value is below it,
 * and 0 for empty input.
 */
using System;
using System.Collections.Generic;
using CoreCli.Log;
using GkLogViewTypesLib.DataLayer.v2;

namespace GkLogViewLib.Models.DataSource
{
    internal static class LogRecordsBinarySearch
    {
        /// <summary>
        /// Example with times 1,3,3,5 and date 3: the range is [0,4); middle 2 is not below 3, so
        /// Right=2; middle 1 gives Right=1; middle 0 is below, so Left=1, and 1 is returned.
        /// </summary>
        public static uint FindFirstValidDateIndex(ILogFile LogFile, DateTime FilterIncludeDate, ILog Log)
        {
            var NumOfRecords = LogFile.RecordsCount;
            if (NumOfRecords == 0)
            {
                return 0;
            }

            uint Iteration = 0;
            uint Left = 0;
            var Right = NumOfRecords;
            while (Left != Right)
            {
                Iteration++;
                var MiddleIndex = (Left + Right)/2;
                var MiddleElement = LogFile.GetRecordData(MiddleIndex);
                var MiddleTime = MiddleElement.Time;
                var Result = MiddleTime < FilterIncludeDate;

                if (Result)
                {
                    Left = MiddleIndex + 1;
                }
                else
                {
                    Right = MiddleIndex;
                }
            }
            // Iteration grows by one per halving, so it stays near log2 of the record count.
            Log.TraceWithTid("Found in {0} iterations", Iteration);

            return Right;
        }


        /// <summary>
        /// Unlike the record version, this checks the last element first, so a key past the end
        /// returns Count without a search.
        /// </summary>
        public static uint FindFirstValidIndex<T, TKey>(this IList<T> List, Func<T, TKey> KeySelector, TKey Key)
            where TKey : IComparable<TKey>
        {
            var NumOfRecords = (uint) List.Count;
            if (NumOfRecords == 0)
            {
                return 0;
            }

            if (KeySelector(List[List.Count - 1]).CompareTo(Key) < 0)
            {
                return (uint) List.Count;
            }

            uint Left = 0;
            var Right = NumOfRecords;
            while (Left != Right)
            {
                var MiddleIndex = (Left + Right)/2;
                var MiddleElement = List[(int) MiddleIndex];
                var KeyToFind = KeySelector(MiddleElement);
                var Result = KeyToFind.CompareTo(Key) < 0;

                if (Result)
                {
                    Left = MiddleIndex + 1;
                }
                else
                {
                    Right = MiddleIndex;
                }
            }

            return Right;
        }
    }
}
