// Helpers of Module1.SalesBarcodeCollectors.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using System;

unsafe internal partial class Module1
{
    internal static void DisposeCollectorCli(ref VelveTo.SalesManager.BarcodeCollectorManager.impl.CBarcodeCollectorCli Obj)
  {
    if (Obj != null && Obj is IDisposable disposable)
      disposable.Dispose();
    Obj = null;
  }

}
