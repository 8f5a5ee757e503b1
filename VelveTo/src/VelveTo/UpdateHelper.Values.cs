using System;
using CoreCli;
using LibCoreCli;

namespace VelveTo
{
    partial class UpdateHelper
    {
        // a date read from a native object (OLE date; none when the native value is empty)
        public static unsafe DateTime? ToNullableDateTime(Selsavio.GkMisc.CDateTime* NativeValue)
        {
            return global::Module1.IsDateTimeEmpty(NativeValue) ? (DateTime?)null : DateTime.FromOADate(*(double*)NativeValue);
        }
    }
}
