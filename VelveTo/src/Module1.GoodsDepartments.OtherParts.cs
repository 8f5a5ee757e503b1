// Helpers of Module1.GoodsDepartments.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using System;
using System.Runtime.InteropServices;
using Selsavio.GkTypes;
using BasicDefinitions = Selsavio.GkTypes.BasicDefinitions;

unsafe internal partial class Module1
{
    internal static void DisposeDepartmentCli(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CDepartmentCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
    }

}
