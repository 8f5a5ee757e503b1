// Helpers of Module1.DBaseConnectorInfo.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

unsafe internal partial class Module1
{
    internal static void DisposeGoodsManager(ref VelveTo.Office.Goods.impl.COfficeGoodsManagerCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
    }

}
