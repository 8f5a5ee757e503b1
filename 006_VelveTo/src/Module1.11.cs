using System;

unsafe partial class Module1
{
    internal static void* ScalarDeleteNode(Collections.NodeBlock* a, uint b)
    {
        GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr = (GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)a + 12);
        DestroyNodeData(_Ptr);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static void DestroyNode(Collections.NodeBlock* _Ptr)
    {
        GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr1 = (GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)_Ptr + 12);
        DestroyNodeData(_Ptr1);
        return;
    }
    internal static void DestroyNodeWithAllocator(Collections.NativeBagSort* a, Collections.NodeBlock* _Ptr)
    {
        GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr1 = (GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)_Ptr + 12);
        DestroyNodeData(_Ptr1);
        return;
    }
    internal static void DestroyNodeViaAllocator(Collections.NativeBagSort* _Alval, Collections.NodeBlock* _Pdest)
    {
        GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr = (GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)_Pdest + 12);
        DestroyNodeData(_Ptr);
        return;
    }
    internal static void DestroyNodeRangeTagged(Collections.NodeBlock* _First, Collections.NodeBlock* _Last, Collections.NativeBagSort* _Al, Collections._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            do
            {
                GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr = (GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)_First + 12);
                DestroyNodeData(_Ptr);
                _First = (Collections.NodeBlock*)((IntPtr)_First + 276);
            }
            while (_First != _Last);
        }
        return;
    }
    internal static Collections._Nonscalar_ptr_iterator_tag GetNonscalarIteratorTag(Collections.NodeBlock* a, Collections.NodeBlock* b)
    {
        Collections._Nonscalar_ptr_iterator_tag h = default(Collections._Nonscalar_ptr_iterator_tag);

        return h;
    }
    internal static void DestroyNodeRangeWithAllocator(Collections.NodeBlock* _First, Collections.NodeBlock* _Last, Collections.NativeBagSort* _Al)
    {
        Collections.NodeBlock* a = _First;
        if (_First != _Last)
        {
            do
            {
                GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr = (GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)a + 12);
                DestroyNodeData(_Ptr);
                a = (Collections.NodeBlock*)((IntPtr)a + 276);
            }
            while (a != _Last);
        }
        return;
    }
    internal static void DestroyNodeRangeOwned(Collections.NodeVector* a, Collections.NodeBlock* _First, Collections.NodeBlock* _Last)
    {
        Collections.NodeBlock* b = _First;
        if (_First != _Last)
        {
            do
            {
                GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr = (GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)b + 12);
                DestroyNodeData(_Ptr);
                b = (Collections.NodeBlock*)((IntPtr)b + 276);
            }
            while (b != _Last);
        }
        return;
    }
    internal static void FreeNodeBlock(Collections.NativeBagSort* a, Collections.NodeBlock* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
        return;
    }
    internal static void ClearNodeVector(Collections.NodeVector* a)
    {
        Collections.NodeBlock* b;
        Collections.NodeBlock* h;

        if (*(int*)a != 0)
        {
            aogi((Collections._Container_base0*)a);
            h = *(Collections.NodeBlock**)((IntPtr)a + 4);
            for (b = *(Collections.NodeBlock**)a; b != h; b = (Collections.NodeBlock*)((IntPtr)b + 276))
            {
                GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr = (GasKit.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)b + 12);
                DestroyNodeData(_Ptr);
            }
            delete(*(void**)a);
        }
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 8) = 0;
        return;
    }
    internal static void ResetNodeVector(Collections.NodeVector* a)
    {
        ClearNodeVector(a);
        return;
    }
    internal static int DecrementRefCount5(int* Addend)
    {
        int a;

        a = aohk(Addend);
        return a;
    }
    internal static int IncrementRefCount5(int* Addend)
    {
        int b;

        b = aohl(Addend);
        return b;
    }
    internal static bool HasFlagBit2(GasKit.GkTypes.FlagSet3* a)
    {
        return (byte)(*(int*)((IntPtr)a + 4) >> 2 & 1) != 0;
    }
    internal static bool HasFlagBit2Value(GasKit.GkTypes.FlagSet3.CFlags* a)
    {
        return (byte)(*(int*)a >> 2 & 1) != 0;
    }
    internal static uint GetBit2Mask()
    {
        return 4;
    }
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
    internal static void* DestroyDocumentNodesSupplier(GasKit.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* a, uint b)
    {
        DestructDocumentNodesSupplier(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static GasKit.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* CopyDocumentNodesSupplier(GasKit.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* a, GasKit.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* b)
    {
        GasKit.DBaseAgentGoods.CDocumentNodes* _Right;
        GasKit.DBaseAgentGoods.CDocumentNodes* _Left;

        _Right = (GasKit.DBaseAgentGoods.CDocumentNodes*)b;
        _Left = (GasKit.DBaseAgentGoods.CDocumentNodes*)a;
        AssignDocumentNodes(_Left, _Right);
        return a;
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
    internal static int DecrementSupplierRefCount(int* Addend)
    {
        int a;

        a = aohk(Addend);
        return a;
    }
    internal static int IncrementSupplierRefCount(int* Addend)
    {
        int b;

        b = aohl(Addend);
        return b;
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
    internal static void* DestroyDocumentNodesWarehouse(GasKit.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* a, uint b)
    {
        DestructDocumentNodesWarehouse(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static GasKit.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* CopyDocumentNodesWarehouse(GasKit.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* a, GasKit.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* b)
    {
        GasKit.DBaseAgentGoods.CDocumentNodes* _Right;
        GasKit.DBaseAgentGoods.CDocumentNodes* _Left;

        _Right = (GasKit.DBaseAgentGoods.CDocumentNodes*)b;
        _Left = (GasKit.DBaseAgentGoods.CDocumentNodes*)a;
        AssignDocumentNodes(_Left, _Right);
        return a;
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
    internal static int DecrementWarehouseRefCount(int* Addend)
    {
        int a;

        a = aohk(Addend);
        return a;
    }
    internal static int IncrementWarehouseRefCount(int* Addend)
    {
        int b;

        b = aohl(Addend);
        return b;
    }
    internal static bool IsGngSessionNotActive(GasKit.DBaseAgentGoods.CDBaseAgentGoodsGngSession* a)
    {
        int h;
        bool b = IsGngSessionActive(a);
        if (b)
        {
            h = 0;
        }
        else
        {
            h = 1;
        }
        return (byte)h != 0;
    }
    internal static void* DestroyGngSession(GasKit.DBaseAgentGoods.CDBaseAgentGoodsGngSession* a, uint b)
    {
        DestructGngSession(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static bool IsGngStatusInactive(GasKit.DBaseAgentGoods.CDBaseAgentGoodsGngSession.CStatus* a)
    {
        int h;
        bool b = IsGngStatusActive(a);
        if (b)
        {
            h = 0;
        }
        else
        {
            h = 1;
        }
        return (byte)h != 0;
    }
    internal static void ClearGoodsImportResult(GasKit.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* a)
    {
        GasKit.TResultStuff.CResultHelper* _Left;

        _Left = (GasKit.TResultStuff.CResultHelper*)a;
        aogk(_Left);
        return;
    }
    internal static void* DestroyGoodsImportDataHelper(GasKit.DBaseAgentGoods.CGoodsDictsImportDataHelper* a, uint b)
    {
        DestructGoodsImportDataHelper(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static GasKit.UIntValue* InitUInt(GasKit.UIntValue* a, uint InitVal)
    {
        *(int*)a = (int)InitVal;
        return a;
    }
    internal static GasKit.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct.CDictChanges* ResetDictChanges(GasKit.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct.CDictChanges* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 8) = 0;
        return a;
    }
    internal static void* DestroyGoodsImportResult(GasKit.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* a, uint b)
    {
        GasKit.TResultStuff.CResultHelper* _Left;

        _Left = (GasKit.TResultStuff.CResultHelper*)a;
        aogk(_Left);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static void* DestroyBarcodesDict(GasKit.DBaseAgentGoods.CDBaseAgentGoodsDictBarcodes* a, uint b)
    {
        DestructBarcodesDict(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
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
    internal static void* DestroyCountriesDict(GasKit.DBaseAgentGoods.CDBaseAgentGoodsDictCountries* a, uint b)
    {
        DestructCountriesDict(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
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
    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkTypes.GoodsIdPair* CopyGoodsIdPair(GasKit.GkTypes.GoodsIdPair* b, GasKit.GkTypes.GoodsIdPair* a)
    {
        *(int*)b = *(int*)a;
        GasKit.GkTypes.GoodsIdPair* h = (GasKit.GkTypes.GoodsIdPair*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkTypes.GoodsIdRange* CopyGoodsIdRange(GasKit.GkTypes.GoodsIdRange* b, GasKit.GkTypes.GoodsIdRange* a)
    {
        *(int*)b = *(int*)a;
        GasKit.GkTypes.GoodsIdRange* h = (GasKit.GkTypes.GoodsIdRange*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkTypes.CIdGoodsCountry* CopyGoodsCountryId2(GasKit.GkTypes.CIdGoodsCountry* b, GasKit.GkTypes.CIdGoodsCountry* a)
    {
        *(int*)b = *(int*)a;
        GasKit.GkTypes.CIdGoodsCountry* h = (GasKit.GkTypes.CIdGoodsCountry*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    internal static void* DestroyDepartmentsDict(GasKit.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* a, uint b)
    {
        DestructDepartmentsDict(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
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
    internal static bool IsSpecialMeasureKind2(int MeasureKind)
    {
        switch (MeasureKind)
        {
            case 291:
            case 203:
            case 207:
                return true;
            default:
                return false;
        }
    }
    internal static bool IsSpecialMeasureKindField(GasKit.GkTypes.BasicDefinitions.AmeFlagsStruct* a)
    {
        int b = *(int*)((IntPtr)a + 8) << 14 >> 19;
        switch (b)
        {
            case 291:
            case 203:
            case 207:
                return true;
            default:
                return false;
        }
    }
    internal static bool IsNonSpecialAmountUnit(GasKit.GkTypes.CGoodsAmountUnit* a)
    {
        int b;
        if (!IsNotDefined((GasKit.GkTypes.AmountQualifier*)a))
        {
            b = *(int*)((IntPtr)a + 8) << 14 >> 19;
            switch (b)
            {
                case 291:
                case 203:
                case 207:
                    return false;
            }
        }
        return true;
    }
    internal static void* DestroyGoodsListDict(GasKit.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* a, uint b)
    {
        DestructGoodsListDict(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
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
    internal static void* DestroyUnitsDict(GasKit.DBaseAgentGoods.CDBaseAgentGoodsDictUnits* a, uint b)
    {
        DestructUnitsDict(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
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
    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkTypes.IdMeasure* CopyUnitIdPair(GasKit.GkTypes.IdMeasure* b, GasKit.GkTypes.IdMeasure* a)
    {
        *(int*)b = *(int*)a;
        GasKit.GkTypes.IdMeasure* h = (GasKit.GkTypes.IdMeasure*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkTypes.IdValue2* CopyUnitIdRange(GasKit.GkTypes.IdValue2* b, GasKit.GkTypes.IdValue2* a)
    {
        *(int*)b = *(int*)a;
        GasKit.GkTypes.IdValue2* h = (GasKit.GkTypes.IdValue2*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkTypes.CIdGoodsUnit* CopyGoodsUnitId2(GasKit.GkTypes.CIdGoodsUnit* b, GasKit.GkTypes.CIdGoodsUnit* a)
    {
        *(int*)b = *(int*)a;
        GasKit.GkTypes.CIdGoodsUnit* h = (GasKit.GkTypes.CIdGoodsUnit*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    internal static void* DestroyNodesDict(GasKit.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* a, uint b)
    {
        DestructNodesDict(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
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
    internal static GasKit.GkTypes.CamHandle* InitMeasureKindsWithPrecision(GasKit.GkTypes.CamHandle* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((IntPtr)a + 4)) & 16382;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((IntPtr)a + 4)) & 134201344;
        return a;
    }
    internal static GasKit.GkTypes.MeasureKindId* InitMeasureKinds(GasKit.GkTypes.MeasureKindId* a, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((IntPtr)a + 4)) & 16382;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((IntPtr)a + 4)) & 134201344;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & -2;
        return a;
    }
    internal static GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind4()
    {
        return (GasKit.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1319;
    }
    internal static void SetRawMeasureKinds(GasKit.GkTypes.CamHandle* a, uint* Val)
    {
        *(int*)a = *(int*)Val;
        return;
    }
    internal static void SetMeasureKindsFlag(GasKit.GkTypes.CamHandle* a, bool fState)
    {
        int h;
        if (!fState)
        {
            h = 0;
        }
        else
        {
            h = 1;
        }
        int b = h;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) ^ (*(int*)((IntPtr)a + 4) ^ b) & 1;
        return;
    }
    internal static GasKit.GkTypes.MeasureKindId* ClearMeasureKindId(GasKit.GkTypes.MeasureKindId* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & -2;
        return a;
    }
    internal static GasKit.GkTypes.MeasureKindId* SetMeasureKindIdValue(GasKit.GkTypes.MeasureKindId* a, uint Val)
    {
        int b;
        int h;
        if (Val != 0)
        {
            b = *(int*)((IntPtr)a + 4) << 18 >> 19;
            if (b != 0 && b != 1001)
            {
                h = *(int*)((IntPtr)a + 4) | 1;
                *(int*)a = (int)Val;
                *(int*)((IntPtr)a + 4) = h;
                return a;
            }
        }
        h = *(int*)((IntPtr)a + 4) & -2;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = h;
        return a;
    }
    internal static void SetGoodsNodeId(GasKit.GkTypes.CIdGoodsNode* a, uint Val)
    {
        GasKit.GkTypes.MeasureKindId* _Out = (GasKit.GkTypes.MeasureKindId*)a;
        SetMeasureKindIdValue(_Out, Val);
        return;
    }
    internal static GasKit.GkTypes.CIdGoodsNode* InitGoodsNodeWithId(GasKit.GkTypes.CIdGoodsNode* a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & -13745 | 2638;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & -2;
        GasKit.GkTypes.MeasureKindId* _Out = (GasKit.GkTypes.MeasureKindId*)a;
        SetMeasureKindIdValue(_Out, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkTypes.CamHandle* CopyMeasureKinds(GasKit.GkTypes.CamHandle* b, GasKit.GkTypes.CamHandle* a)
    {
        *(int*)b = *(int*)a;
        GasKit.GkTypes.CamHandle* h = (GasKit.GkTypes.CamHandle*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkTypes.MeasureKindId* CopyMeasureKindId(GasKit.GkTypes.MeasureKindId* b, GasKit.GkTypes.MeasureKindId* a)
    {
        *(int*)b = *(int*)a;
        GasKit.GkTypes.MeasureKindId* h = (GasKit.GkTypes.MeasureKindId*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    internal static void DestroyGoodsNodeId(GasKit.GkTypes.CIdGoodsNode* a)
    {
        return;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static GasKit.GkTypes.CIdGoodsNode* CopyGoodsNodeId2(GasKit.GkTypes.CIdGoodsNode* b, GasKit.GkTypes.CIdGoodsNode* a)
    {
        *(int*)b = *(int*)a;
        GasKit.GkTypes.CIdGoodsNode* h = (GasKit.GkTypes.CIdGoodsNode*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    internal static bool HasNonDefaultMeasureKinds(GasKit.GkTypes.CamHandle* a)
    {
        int h = *(int*)((IntPtr)a + 4);
        if ((h & 1) != 0 && (h & 16382) != 0)
        {
            return false;
        }
        return true;
    }
    internal static bool HasMeasureKindValue(GasKit.GkTypes.MeasureKindId* a)
    {
        int h;
        int b = *(int*)((IntPtr)a + 4);
        if ((b & 1) != 0 && (b & 16382) != 0)
        {
            h = 0;
        }
        else
        {
            h = 1;
        }
        return (byte)h == 0;
    }
    internal static uint GetRawMeasureBits(GasKit.GkTypes.CamHandle* a)
    {
        uint b = (uint)(*(int*)a);

        return b;
    }
    internal static uint GetRawMeasureData(GasKit.GkTypes.CamHandle* a)
    {
        uint b = (uint)(*(int*)a);

        return b;
    }
    internal static uint GetMeasureKindIdOrZero(GasKit.GkTypes.MeasureKindId* a)
    {
        int b;
        uint h;
        if (!HasMeasureKindValue(a))
        {
            b = 0;
        }
        else
        {
            b = *(int*)a;
        }
        h = (uint)b;
        return h;
    }
    internal static void ReleaseMeasureKinds(GasKit.GkTypes.CamHandle* a)
    {
        return;
    }
    internal static void ReleaseMeasureKindId(GasKit.GkTypes.MeasureKindId* a)
    {
        return;
    }
    internal static void ReleaseGoodsNode(GasKit.GkTypes.CIdGoodsNode* a)
    {
        return;
    }
    internal static bool IsDecomeEditInactive(GasKit.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* a)
    {
        int h;
        GasKit.DBaseAgentGoods.CDBaseDocumentEditGoods* _Left = (GasKit.DBaseAgentGoods.CDBaseDocumentEditGoods*)a;
        bool b = IsDocumentEditActive(_Left);

        if (b)
        {
            h = 0;
        }
        else
        {
            h = 1;
        }
        return (byte)h != 0;
    }
    internal static bool IsDecomeDataInactive(GasKit.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome.CDocDecomeData* a)
    {
        int h;
        GasKit.DBaseAgentGoods.CDBaseDocumentEditGoods.CDocRecord* _Left = (GasKit.DBaseAgentGoods.CDBaseDocumentEditGoods.CDocRecord*)a;
        bool b = IsDocRecordActive(_Left);

        if (b)
        {
            h = 0;
        }
        else
        {
            h = 1;
        }
        return (byte)h != 0;
    }
    internal static void ReleaseTypesDefBlock(GasKit.DBaseAgent.CTypesDef.TypesDefBlock* a)
    {
        return;
    }
    internal static bool HasCommonFlagBit0(GasKit.GkTypes.CommonBlock* a)
    {
        return (byte)((*(int*)((IntPtr)a + 24) & 1)) != 0;
    }
    internal static bool HasCommonFlagBit1(GasKit.GkTypes.CommonBlock* a)
    {
        return (byte)(*(int*)((IntPtr)a + 24) >> 1 & 1) != 0;
    }
    internal static bool HasCommonFlagBit3(GasKit.GkTypes.CommonBlock* a)
    {
        return (byte)(*(int*)((IntPtr)a + 24) >> 3 & 1) != 0;
    }
    internal static void ReleaseAgentCommonBlock(GasKit.AgentCommon.AgentCommonBlock* a)
    {
        return;
    }
    internal static bool HasCommonFlagBit1Value(GasKit.GkTypes.CommonBlock.CFlags* a)
    {
        return (byte)(*(int*)a >> 1 & 1) != 0;
    }
    internal static bool HasCommonFlagBit3Value(GasKit.GkTypes.CommonBlock.CFlags* a)
    {
        return (byte)(*(int*)a >> 3 & 1) != 0;
    }
    internal static uint GetCommonFlagMask1()
    {
        return 2;
    }
    internal static uint GetCommonFlagMask3()
    {
        return 8;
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
    internal static void* DestroyDocumentEditGoodsDecome(GasKit.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* a, uint b)
    {
        DestructDocumentEditGoodsDecome(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static uint GetCommonFlagMask0()
    {
        return 1;
    }
    internal static bool HasCommonFlagBit0Value(GasKit.GkTypes.CommonBlock.CFlags* a)
    {
        return (byte)(*(int*)a & 1) != 0;
    }
    internal static bool IsAmbValueEqual(GasKit.GkTypes.AmbValue* a)
    {
        int h;
        bool b = IsSpecialMeasureCode(a, true);

        if (!b)
        {
            h = 0;
        }
        else
        {
            h = 1;
        }
        return h != 0;
    }
    internal static bool IsMoneyUnitInRange(GasKit.GkTypes.CMoneyUnit* a)
    {
        int h;
        int b = *(int*)((IntPtr)a + 8) << 14 >> 19;
        if ((uint)(b - 301) > 197)
        {
            h = 0;
        }
        else
        {
            h = 1;
        }
        return (byte)h != 0;
    }
    internal static bool IsMoneyUnitAlwaysValid(GasKit.GkTypes.CMoneyUnit* a)
    {
        return true;
    }
}
