// Helpers of Module1.CompletedGoodsDocuments.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using RenreTixLib.SysDef.Misc;
using std;

unsafe internal partial class Module1
{
    internal static void
 DisposeCompletedDocClient(
   ref VelveTo.Office.Goods.CompletedGoodsDocuments.impl.CCompletedDocCli Obj
 )
    {
      if (Obj != null)
      {
        Obj.Dispose();
      }
      Obj = null;
    }

}
