// Helpers of Module1.GoodsDictionaries.cs for classes of other parts of the assembly (moved here so that the rest of that file builds on its own).
using System;

unsafe internal partial class Module1
{
    internal static void DisposeSupplier(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CSupplierCli Obj)
    {
        VelveTo.Office.Goods.DescriptionDocuments.impl.CSupplierCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeSupplierDescriptionDocument(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CSupplierDescriptionDocumentCli Obj)
    {
        VelveTo.Office.Goods.DescriptionDocuments.impl.CSupplierDescriptionDocumentCli a = Obj;
        if (!object.Equals(a, null))
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeWarehouse(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CWarehouseCli Obj)
    {
        VelveTo.Office.Goods.DescriptionDocuments.impl.CWarehouseCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeWarehouseDescriptionDocument(ref VelveTo.Office.Goods.DescriptionDocuments.impl.CWarehouseDescriptionDocumentCli Obj)
    {
        VelveTo.Office.Goods.DescriptionDocuments.impl.CWarehouseDescriptionDocumentCli a = Obj;
        if (!object.Equals(a, null))
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeBarcodeData(ref VelveTo.Office.Goods.InventoryList.impl.CBarcodeDataCli Obj)
    {
        VelveTo.Office.Goods.InventoryList.impl.CBarcodeDataCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeCountryData(ref VelveTo.Office.Goods.InventoryList.impl.CCountryDataCli Obj)
    {
        VelveTo.Office.Goods.InventoryList.impl.CCountryDataCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeDepartmentData(ref VelveTo.Office.Goods.InventoryList.impl.CDepartmentDataCli Obj)
    {
        VelveTo.Office.Goods.InventoryList.impl.CDepartmentDataCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeGoodData(ref VelveTo.Office.Goods.InventoryList.impl.CGoodDataCli Obj)
    {
        VelveTo.Office.Goods.InventoryList.impl.CGoodDataCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeCountriesDictionary(ref VelveTo.Office.Goods.InventoryList.impl.CCountriesDictionaryCli Obj)
    {
        VelveTo.Office.Goods.InventoryList.impl.CCountriesDictionaryCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeDepartmentsDictionary(ref VelveTo.Office.Goods.InventoryList.impl.CDepartmentsDictionaryCli Obj)
    {
        VelveTo.Office.Goods.InventoryList.impl.CDepartmentsDictionaryCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeGoodsDictionary(ref VelveTo.Office.Goods.InventoryList.impl.CGoodsDictionaryCli Obj)
    {
        VelveTo.Office.Goods.InventoryList.impl.CGoodsDictionaryCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeMeasureUnitsDictionary(ref VelveTo.Office.Goods.InventoryList.impl.CMeasureUnitsDictionaryCli Obj)
    {
        VelveTo.Office.Goods.InventoryList.impl.CMeasureUnitsDictionaryCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeNodesDictionary(ref VelveTo.Office.Goods.InventoryList.impl.CNodesDictionaryCli Obj)
    {
        VelveTo.Office.Goods.InventoryList.impl.CNodesDictionaryCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeBarcodesDictionary(ref VelveTo.Office.Goods.InventoryList.impl.CBarcodesDictionaryCli Obj)
    {
        VelveTo.Office.Goods.InventoryList.impl.CBarcodesDictionaryCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeMeasureUnitData(ref VelveTo.Office.Goods.InventoryList.impl.CMeasureUnitDataCli Obj)
    {
        VelveTo.Office.Goods.InventoryList.impl.CMeasureUnitDataCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeNodeData(ref VelveTo.Office.Goods.InventoryList.impl.CNodeDataCli Obj)
    {
        VelveTo.Office.Goods.InventoryList.impl.CNodeDataCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

    internal static void DisposeDecomeDocumentItem(ref VelveTo.Office.Goods.InventoryMovementDocuments.impl.CDecomeDocumentItemCli Obj)
    {
        VelveTo.Office.Goods.InventoryMovementDocuments.impl.CDecomeDocumentItemCli a = Obj;
        if (a != null)
        {
            a.Dispose();
        }
        Obj = null;
        return;
    }

}
