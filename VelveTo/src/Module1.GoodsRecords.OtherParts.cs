// Helpers of Module1.GoodsRecords.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using std;
using Selsavio;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using VelveTo.Office.Goods.DescriptionDocuments.impl;
using GkMisc = Selsavio.GkMisc;
using GkTypes = Selsavio.GkTypes;
using SharedPtr = Selsavio.SharedPtr;
using TResultStuff = Selsavio.TResultStuff;

unsafe internal partial class Module1
{
    internal static void DisposeGoodCli(ref CGoodCli Obj)
  {
    if (Obj != null)
      Obj.Dispose();
    Obj = null;
  }

}
