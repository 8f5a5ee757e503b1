/*
 * Declares delegate types for native callbacks that use the cdecl calling convention. They cover
 * connection state changes, incoming messages, send completion and disconnection.
 */
using System.Runtime.InteropServices;

namespace CoreCli.GkInterProcess.impl
{
    /// <summary>
    /// The connection flag arrives as a one-byte native bool.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    unsafe delegate void StateChangedDelegate([MarshalAs(UnmanagedType.U1)] bool IsConnected);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    unsafe delegate void MessageIncomeDelegate(Selsavio.InterProcess.CGkInterProcessDefs.CMessage* Message);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    unsafe delegate void MessageSendCompleteDelegate(Selsavio.InterProcess.CGkInterProcessDefs.CSendingId* Id, Selsavio.TResultStuff.CResultHelper* Result);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    unsafe delegate void DisconnectedDelegate();
}
