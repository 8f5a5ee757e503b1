// Helpers of Module1.DepartmentsDocument.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using VelveTo.Office.Goods.DescriptionDocuments.impl;
using GK = Selsavio.GkTypes.BasicDefinitions;

unsafe internal partial class Module1
{
    internal static void DisposeDepartmentDescriptionDocument(ref CDepartmentDescriptionDocumentCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }

        Obj = null;
    }

    internal static void DisposeDepartmentDescriptionList(ref CDepartmentDescriptionListCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }

        Obj = null;
    }

    internal static void DisposeGoodDescriptionList(ref CGoodDescriptionListCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }

        Obj = null;
    }

    internal static void DisposeCountryDescriptionList(ref CCountryDescriptionListCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }

        Obj = null;
    }

    internal static void DisposeMeasureUnitDescriptionList(ref CMeasureUnitDescriptionListCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }

        Obj = null;
    }

    internal static void DisposeStoreDescriptionList(ref CStoreDescriptionListCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }

        Obj = null;
    }

    internal static void DisposeSupplierDescriptionList(ref CSupplierDescriptionListCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }

        Obj = null;
    }

    internal static void DisposeWarehouseDescriptionList(ref CWarehouseDescriptionListCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }

        Obj = null;
    }

}
