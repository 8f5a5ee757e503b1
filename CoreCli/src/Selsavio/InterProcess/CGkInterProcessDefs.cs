/*
 * CSendingId is an 8-byte sequential pair of SupervisorId and AppHandlerId. Its Ctor is empty, so
 * both fields keep whatever values they already had.
 */
using System.Diagnostics.Contracts;
using System.Runtime.InteropServices;  // DllImport, StructLayout
using Selsavio.TResultStuff;
using Selsavio;

using Result = Selsavio.TResultStuff.CResultHelper;

namespace Selsavio.InterProcess
{
  //  NativeCppClass
  unsafe public partial struct CGkInterProcessDefs
  {
    //  NativeCppClass
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    unsafe public struct CSendingId
    {
      public uint SupervisorId;
      public uint AppHandlerId;

      public static void Ctor(CSendingId* This)
      {
      }
    }
  }

}
