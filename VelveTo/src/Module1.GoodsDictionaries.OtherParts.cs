// Helpers of Module1.GoodsDictionaries.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using System;

unsafe internal partial class Module1
{
    internal static void DisposeSupplier(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CSupplierCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeSupplierDescriptionDocument(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CSupplierDescriptionDocumentCli Obj)
    {
        if (!object.Equals(Obj, null))
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeWarehouse(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CWarehouseCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeWarehouseDescriptionDocument(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CWarehouseDescriptionDocumentCli Obj)
    {
        if (!object.Equals(Obj, null))
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeBarcodeData(ref VelveTo.Office.Goods.InventoryList.impl.CBarcodeDataCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeCountryData(ref VelveTo.Office.Goods.InventoryList.impl.CCountryDataCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeDepartmentData(ref VelveTo.Office.Goods.InventoryList.impl.CDepartmentDataCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeGoodData(ref VelveTo.Office.Goods.InventoryList.impl.CGoodDataCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeCountriesDictionary(ref VelveTo.Office.Goods.InventoryList.impl.CCountriesDictionaryCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeDepartmentsDictionary(ref VelveTo.Office.Goods.InventoryList.impl.CDepartmentsDictionaryCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeGoodsDictionary(ref VelveTo.Office.Goods.InventoryList.impl.CGoodsDictionaryCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeMeasureUnitsDictionary(ref VelveTo.Office.Goods.InventoryList.impl.CMeasureUnitsDictionaryCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeNodesDictionary(ref VelveTo.Office.Goods.InventoryList.impl.CNodesDictionaryCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeBarcodesDictionary(ref VelveTo.Office.Goods.InventoryList.impl.CBarcodesDictionaryCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeMeasureUnitData(ref VelveTo.Office.Goods.InventoryList.impl.CMeasureUnitDataCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeNodeData(ref VelveTo.Office.Goods.InventoryList.impl.CNodeDataCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeDecomeDocumentItem(ref VelveTo.Office.Goods.InventoryMovementDocuments.impl.CDecomeDocumentItemCli Obj)
    {
        if (Obj != null)
        {
            Obj.Dispose();
        }
        Obj = null;
        return;
    }

}
