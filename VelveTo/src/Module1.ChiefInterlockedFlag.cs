/*
 * Writes a bool into a flag through a native interlocked exchange and reports whether the call
 * returned nonzero.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetFlagFromBool(global::Selsavio.CMyInterlockedFlag* target, bool* fVal)
    {
        // True maps to 0xFFFF and false to 0.
        int _Desired = *fVal ? 0xFFFF : 0;
        return InterlockedExchangeNative((int*)target, _Desired) != 0;
    }
}
