/*
 * Copies a native buffer of int codes into a managed list, wrapping each code in a Result.
 */
using System.Collections.Generic;

using std;
using CoreCli;

namespace VelveTo.Helpers
{
    class ErrorsHelper
    {
        public static unsafe IList<Result> CopyErrors(ByteBufferKv* SourceList, IList<Result> DestList)
        {
            // A null destination yields null without touching the source.
            if (DestList == null)
            {
                return null;
            }

            DestList.Clear();

            // The span from _Myfirst to _Mylast is read as bytes, so 12 bytes give three codes.
            for (uint i = 0; i < (SourceList->_Mylast - SourceList->_Myfirst) / sizeof(int); ++i)
            {
                Result Current = new Result(*(int*)(i * sizeof(int) + SourceList->_Myfirst));
                DestList.Add(Current);
            }

            return DestList;
        }
    }
}
