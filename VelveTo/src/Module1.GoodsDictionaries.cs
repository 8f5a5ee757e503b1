/*
 * Tears down and copies native goods-dictionary structures through raw pointer offsets, and packs
 * and tests bit fields in measure-kind and flag words. Node blocks are laid out 276 bytes apart
 * with their node data at byte 12, and every destroy path for them runs DestroyNodeData on that
 * inner pointer. The scalar-deleting helpers first destruct the object's contents and then free
 * its memory only when bit 0 of the flag argument is set. Measure-kind identifiers are two 32-bit
 * words: the first holds the id value, and the second holds a valid bit (bit 0), a primary kind
 * (bits 1–13) and a secondary kind (bits 14–26).
 */
using System;

unsafe partial class Module1
{
    /// <summary>
    /// Destructs the node data at byte 12 of the block, then frees the block itself only if bit 0
    /// of b is set. It returns the original pointer either way, so callers must not use it once the
    /// memory has been freed.
    /// </summary>
    internal static void* ScalarDeleteNode(std.NodeBlock* a, uint b)
    {
        Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr = (Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)a + 12);
        DestroyNodeData(_Ptr);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static void DestroyNode(std.NodeBlock* _Ptr)
    {
        Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr1 = (Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)_Ptr + 12);
        DestroyNodeData(_Ptr1);
        return;
    }
    /// <summary>
    /// The allocator argument is not read; only the node data inside the block is destructed, and
    /// the block's memory stays allocated.
    /// </summary>
    internal static void DestroyNodeWithAllocator(std.NativeBagSort* a, std.NodeBlock* _Ptr)
    {
        Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr1 = (Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)_Ptr + 12);
        DestroyNodeData(_Ptr1);
        return;
    }
    internal static void DestroyNodeViaAllocator(std.NativeBagSort* _Alval, std.NodeBlock* _Pdest)
    {
        Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr = (Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)_Pdest + 12);
        DestroyNodeData(_Ptr);
        return;
    }
    /// <summary>
    /// Walks from _First in 276-byte steps and destructs each block's node data until the pointer
    /// equals _Last exactly. _Last must therefore lie a whole number of strides past _First,
    /// otherwise the loop never meets it. Equal pointers mean an empty range and nothing is
    /// touched.
    /// </summary>
    internal static void DestroyNodeRangeTagged(std.NodeBlock* _First, std.NodeBlock* _Last, std.NativeBagSort* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if (_First != _Last)
        {
            do
            {
                Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr = (Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)_First + 12);
                DestroyNodeData(_Ptr);
                // 276 is the size of one block, so this advances to the next element; for example,
                // three elements end at _First + 828.
                _First = (std.NodeBlock*)((IntPtr)_First + 276);
            }
            while (_First != _Last);
        }
        return;
    }
    /// <summary>
    /// Both arguments are ignored; the tag is only a default value used to pick the tagged overload
    /// of the range destroy.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag GetNonscalarIteratorTag(std.NodeBlock* a, std.NodeBlock* b)
    {
        std._Nonscalar_ptr_iterator_tag h = default(std._Nonscalar_ptr_iterator_tag);

        return h;
    }
    /// <summary>
    /// Same walk as the tagged version, using a local cursor so that _First keeps its value; the
    /// allocator is not used.
    /// </summary>
    internal static void DestroyNodeRangeWithAllocator(std.NodeBlock* _First, std.NodeBlock* _Last, std.NativeBagSort* _Al)
    {
        std.NodeBlock* a = _First;
        if (_First != _Last)
        {
            do
            {
                Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr = (Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)a + 12);
                DestroyNodeData(_Ptr);
                a = (std.NodeBlock*)((IntPtr)a + 276);
            }
            while (a != _Last);
        }
        return;
    }
    /// <summary>
    /// The vector argument is not read; only the given range is destructed, and no memory is freed.
    /// </summary>
    internal static void DestroyNodeRangeOwned(std.NodeVector* a, std.NodeBlock* _First, std.NodeBlock* _Last)
    {
        std.NodeBlock* b = _First;
        if (_First != _Last)
        {
            do
            {
                Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr = (Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)b + 12);
                DestroyNodeData(_Ptr);
                b = (std.NodeBlock*)((IntPtr)b + 276);
            }
            while (b != _Last);
        }
        return;
    }
    /// <summary>
    /// Frees the block without destructing its node data, so callers must run one of the destroy
    /// helpers first; the allocator and count are ignored.
    /// </summary>
    internal static void FreeNodeBlock(std.NativeBagSort* a, std.NodeBlock* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
        return;
    }
    /// <summary>
    /// The vector's words are begin at byte 0, end at byte 4 and a third pointer at byte 8.
    /// </summary>
    internal static void ClearNodeVector(std.NodeVector* a)
    {
        std.NodeBlock* b;
        std.NodeBlock* h;

        // A null begin means no storage was ever allocated, so only the zeroing below is needed.
        if (*(int*)a != 0)
        {
            // Iterators are orphaned before the elements are destroyed, so none of them is left
            // pointing into freed storage.
            OrphanAllIterators((std._Container_base0*)a);
            h = *(std.NodeBlock**)((IntPtr)a + 4);
            for (b = *(std.NodeBlock**)a; b != h; b = (std.NodeBlock*)((IntPtr)b + 276))
            {
                Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData* _Ptr = (Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct.CNodeData*)((IntPtr)b + 12);
                DestroyNodeData(_Ptr);
            }
            // The whole buffer is released through its begin pointer once every element's node
            // data has been destructed.
            delete(*(void**)a);
        }
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 8) = 0;
        return;
    }
    internal static void ResetNodeVector(std.NodeVector* a)
    {
        ClearNodeVector(a);
        return;
    }
    /// <summary>
    /// Atomically decrements the counter and returns the value it holds afterwards, so a result of
    /// 0 tells the caller it has released the last reference.
    /// </summary>
    internal static int DecrementRefCount5(int* Addend)
    {
        int a;

        a = InterlockedDecrementNative(Addend);
        return a;
    }
    /// <summary>
    /// Atomically increments the counter and returns the value after the increment.
    /// </summary>
    internal static int IncrementRefCount5(int* Addend)
    {
        int b;

        b = InterlockedIncrementNative(Addend);
        return b;
    }
    /// <summary>
    /// Tests bit 2 of the flag word at byte 4; the mask returned by GetBit2Mask is that same bit.
    /// </summary>
    internal static bool HasFlagBit2(Selsavio.GkTypes.FlagSet3* a)
    {
        return (byte)(*(int*)((IntPtr)a + 4) >> 2 & 1) != 0;
    }
    internal static bool HasFlagBit2Value(Selsavio.GkTypes.FlagSet3.CFlags* a)
    {
        return (byte)(*(int*)a >> 2 & 1) != 0;
    }
    internal static uint GetBit2Mask()
    {
        return 4;
    }
    internal static void* DestroyDocumentNodesSupplier(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* a, uint b)
    {
        DestructDocumentNodesSupplier(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    /// <summary>
    /// Both suppliers are reinterpreted as document-node collections and assigned through
    /// AssignDocumentNodes, so only the part they share with that type is copied; the target is
    /// returned for chaining.
    /// </summary>
    internal static Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* CopyDocumentNodesSupplier(Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* a, Selsavio.DBaseAgentGoods.IDBaseDocNodesSupplier.CDocumentNodesSupplier* b)
    {
        Selsavio.DBaseAgentGoods.CDocumentNodes* _Right;
        Selsavio.DBaseAgentGoods.CDocumentNodes* _Left;

        _Right = (Selsavio.DBaseAgentGoods.CDocumentNodes*)b;
        _Left = (Selsavio.DBaseAgentGoods.CDocumentNodes*)a;
        AssignDocumentNodes(_Left, _Right);
        return a;
    }
    internal static int DecrementSupplierRefCount(int* Addend)
    {
        int a;

        a = InterlockedDecrementNative(Addend);
        return a;
    }
    internal static int IncrementSupplierRefCount(int* Addend)
    {
        int b;

        b = InterlockedIncrementNative(Addend);
        return b;
    }
    internal static void* DestroyDocumentNodesWarehouse(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* a, uint b)
    {
        DestructDocumentNodesWarehouse(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* CopyDocumentNodesWarehouse(Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* a, Selsavio.DBaseAgentGoods.IDBaseDocNodesWarehouse.CDocumentNodesWarehouse* b)
    {
        Selsavio.DBaseAgentGoods.CDocumentNodes* _Right;
        Selsavio.DBaseAgentGoods.CDocumentNodes* _Left;

        _Right = (Selsavio.DBaseAgentGoods.CDocumentNodes*)b;
        _Left = (Selsavio.DBaseAgentGoods.CDocumentNodes*)a;
        AssignDocumentNodes(_Left, _Right);
        return a;
    }
    internal static int DecrementWarehouseRefCount(int* Addend)
    {
        int a;

        a = InterlockedDecrementNative(Addend);
        return a;
    }
    internal static int IncrementWarehouseRefCount(int* Addend)
    {
        int b;

        b = InterlockedIncrementNative(Addend);
        return b;
    }
    /// <summary>
    /// Returns the logical negation of IsGngSessionActive.
    /// </summary>
    internal static bool IsGngSessionNotActive(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* a)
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
    internal static void* DestroyGngSession(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* a, uint b)
    {
        DestructGngSession(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static bool IsGngStatusInactive(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession.CStatus* a)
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
    /// <summary>
    /// Destructs the result helper that the import result begins with; the import result's own
    /// memory stays allocated.
    /// </summary>
    internal static void ClearGoodsImportResult(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* a)
    {
        Selsavio.TResultStuff.CResultHelper* _Left;

        _Left = (Selsavio.TResultStuff.CResultHelper*)a;
        DestructResultHelper(_Left);
        return;
    }
    internal static void* DestroyGoodsImportDataHelper(Selsavio.DBaseAgentGoods.CGoodsDictsImportDataHelper* a, uint b)
    {
        DestructGoodsImportDataHelper(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    /// <summary>
    /// Stores InitVal bit for bit into the first 32-bit word; values above int.MaxValue come back
    /// unchanged when read as uint.
    /// </summary>
    internal static Selsavio.UIntValue* InitUInt(Selsavio.UIntValue* a, uint InitVal)
    {
        *(int*)a = (int)InitVal;
        return a;
    }
    /// <summary>
    /// Zeroes the three 32-bit counters at bytes 0, 4 and 8.
    /// </summary>
    internal static Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct.CDictChanges* ResetDictChanges(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct.CDictChanges* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 8) = 0;
        return a;
    }
    internal static void* DestroyGoodsImportResult(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* a, uint b)
    {
        Selsavio.TResultStuff.CResultHelper* _Left;

        _Left = (Selsavio.TResultStuff.CResultHelper*)a;
        DestructResultHelper(_Left);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static void* DestroyBarcodesDict(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictBarcodes* a, uint b)
    {
        DestructBarcodesDict(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static void* DestroyCountriesDict(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictCountries* a, uint b)
    {
        DestructCountriesDict(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    /// <summary>
    /// Copies the two 32-bit words of the pair one at a time, which is the whole 8-byte value.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkTypes.GoodsIdPair* CopyGoodsIdPair(Selsavio.GkTypes.GoodsIdPair* b, Selsavio.GkTypes.GoodsIdPair* a)
    {
        *(int*)b = *(int*)a;
        Selsavio.GkTypes.GoodsIdPair* h = (Selsavio.GkTypes.GoodsIdPair*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkTypes.GoodsIdRange* CopyGoodsIdRange(Selsavio.GkTypes.GoodsIdRange* b, Selsavio.GkTypes.GoodsIdRange* a)
    {
        *(int*)b = *(int*)a;
        Selsavio.GkTypes.GoodsIdRange* h = (Selsavio.GkTypes.GoodsIdRange*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkTypes.CIdGoodsCountry* CopyGoodsCountryId2(Selsavio.GkTypes.CIdGoodsCountry* b, Selsavio.GkTypes.CIdGoodsCountry* a)
    {
        *(int*)b = *(int*)a;
        Selsavio.GkTypes.CIdGoodsCountry* h = (Selsavio.GkTypes.CIdGoodsCountry*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    internal static void* DestroyDepartmentsDict(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictDepartments* a, uint b)
    {
        DestructDepartmentsDict(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    /// <summary>
    /// Returns true only for these three measure-kind codes; every other value, including 0, gives
    /// false.
    /// </summary>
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
    internal static bool IsSpecialMeasureKindField(Selsavio.GkTypes.BasicDefinitions.AmeFlagsStruct* a)
    {
        // Shifting left 14 and then arithmetically right 19 extracts bits 5–17 of the word at byte
        // 8 as a signed 13-bit field. A field with bit 17 set becomes negative and so never
        // matches the cases below.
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
    /// <summary>
    /// Returns true when the unit is not defined, or when its kind field at byte 8 is none of the
    /// three special codes; a defined unit with code 203, for example, returns false.
    /// </summary>
    internal static bool IsNonSpecialAmountUnit(Selsavio.GkTypes.CGoodsAmountUnit* a)
    {
        int b;
        if (!IsNotDefined((Selsavio.GkTypes.AmountQualifier*)a))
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
    internal static void* DestroyGoodsListDict(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictGoodsList* a, uint b)
    {
        DestructGoodsListDict(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    internal static void* DestroyUnitsDict(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictUnits* a, uint b)
    {
        DestructUnitsDict(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkTypes.IdMeasure* CopyUnitIdPair(Selsavio.GkTypes.IdMeasure* b, Selsavio.GkTypes.IdMeasure* a)
    {
        *(int*)b = *(int*)a;
        Selsavio.GkTypes.IdMeasure* h = (Selsavio.GkTypes.IdMeasure*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkTypes.IdValue2* CopyUnitIdRange(Selsavio.GkTypes.IdValue2* b, Selsavio.GkTypes.IdValue2* a)
    {
        *(int*)b = *(int*)a;
        Selsavio.GkTypes.IdValue2* h = (Selsavio.GkTypes.IdValue2*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkTypes.CIdGoodsUnit* CopyGoodsUnitId2(Selsavio.GkTypes.CIdGoodsUnit* b, Selsavio.GkTypes.CIdGoodsUnit* a)
    {
        *(int*)b = *(int*)a;
        Selsavio.GkTypes.CIdGoodsUnit* h = (Selsavio.GkTypes.CIdGoodsUnit*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    internal static void* DestroyNodesDict(Selsavio.DBaseAgentGoods.CDBaseAgentGoodsDictNodes* a, uint b)
    {
        DestructNodesDict(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }
    /// <summary>
    /// Zeroes both words and then writes the primary kind into bits 1–13 and the secondary kind
    /// into bits 14–26. The x ^ ((v &lt;&lt; k ^ x) &amp; mask) form replaces only the masked bits,
    /// so any kind value wider than 13 bits is cut off. The precision arguments are not read.
    /// </summary>
    internal static Selsavio.GkTypes.CamHandle* InitMeasureKindsWithPrecision(Selsavio.GkTypes.CamHandle* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((IntPtr)a + 4)) & 16382;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((IntPtr)a + 4)) & 134201344;
        return a;
    }
    /// <summary>
    /// Builds the kind word the same way as the handle version, then makes sure the value word is 0
    /// and the valid bit (bit 0) is clear, so the id starts out empty.
    /// </summary>
    internal static Selsavio.GkTypes.MeasureKindId* InitMeasureKinds(Selsavio.GkTypes.MeasureKindId* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((IntPtr)a + 4)) & 16382;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((IntPtr)a + 4)) & 134201344;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & -2;
        return a;
    }
    /// <summary>
    /// Overwrites only the first word; the kind and flag word at byte 4 is left as it was.
    /// </summary>
    internal static void SetRawMeasureKinds(Selsavio.GkTypes.CamHandle* a, uint* Val)
    {
        *(int*)a = *(int*)Val;
        return;
    }
    /// <summary>
    /// Writes fState into bit 0 of the word at byte 4 and leaves the kind bits unchanged.
    /// </summary>
    internal static void SetMeasureKindsFlag(Selsavio.GkTypes.CamHandle* a, bool fState)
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
    /// <summary>
    /// Marks the id as empty by zeroing the value and clearing the valid bit, while the kinds in
    /// bits 1–26 are kept.
    /// </summary>
    internal static Selsavio.GkTypes.MeasureKindId* ClearMeasureKindId(Selsavio.GkTypes.MeasureKindId* a)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & -2;
        return a;
    }
    /// <summary>
    /// A value is stored only when Val is nonzero and the primary kind is neither 0 nor 1001; in
    /// every other case the id is cleared.
    /// </summary>
    internal static Selsavio.GkTypes.MeasureKindId* SetMeasureKindIdValue(Selsavio.GkTypes.MeasureKindId* a, uint Val)
    {
        int b;
        int h;
        if (Val != 0)
        {
            // Shifting left 18 and then right 19 extracts bits 1–13, the primary kind. For
            // example, with kind 5 and Val 42 the first word becomes 42 and bit 0 is set.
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
    internal static void SetGoodsNodeId(Selsavio.GkTypes.CIdGoodsNode* a, uint Val)
    {
        Selsavio.GkTypes.MeasureKindId* _Out = (Selsavio.GkTypes.MeasureKindId*)a;
        SetMeasureKindIdValue(_Out, Val);
        return;
    }
    /// <summary>
    /// Zeroes both words, writes a fixed bit pattern into the word at byte 4 (whose primary-kind
    /// bits are neither 0 nor 1001) and clears the secondary kind and the valid bit. The closing
    /// SetMeasureKindIdValue call therefore stores any nonzero Val and leaves the id empty when Val
    /// is 0.
    /// </summary>
    internal static Selsavio.GkTypes.CIdGoodsNode* InitGoodsNodeWithId(Selsavio.GkTypes.CIdGoodsNode* a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = 0;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & -13745 | 2638;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((IntPtr)a + 4) = *(int*)((IntPtr)a + 4) & -2;
        Selsavio.GkTypes.MeasureKindId* _Out = (Selsavio.GkTypes.MeasureKindId*)a;
        SetMeasureKindIdValue(_Out, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkTypes.CamHandle* CopyMeasureKinds(Selsavio.GkTypes.CamHandle* b, Selsavio.GkTypes.CamHandle* a)
    {
        *(int*)b = *(int*)a;
        Selsavio.GkTypes.CamHandle* h = (Selsavio.GkTypes.CamHandle*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkTypes.MeasureKindId* CopyMeasureKindId(Selsavio.GkTypes.MeasureKindId* b, Selsavio.GkTypes.MeasureKindId* a)
    {
        *(int*)b = *(int*)a;
        Selsavio.GkTypes.MeasureKindId* h = (Selsavio.GkTypes.MeasureKindId*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    internal static void DestroyGoodsNodeId(Selsavio.GkTypes.CIdGoodsNode* a)
    {
        return;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static Selsavio.GkTypes.CIdGoodsNode* CopyGoodsNodeId2(Selsavio.GkTypes.CIdGoodsNode* b, Selsavio.GkTypes.CIdGoodsNode* a)
    {
        *(int*)b = *(int*)a;
        Selsavio.GkTypes.CIdGoodsNode* h = (Selsavio.GkTypes.CIdGoodsNode*)((IntPtr)a + 4);
        *(int*)((IntPtr)b + 4) = *(int*)h;
        return b;
    }
    /// <summary>
    /// Returns false only when the valid bit is set and the primary kind bits are nonzero, and true
    /// otherwise; this is the reverse of HasMeasureKindValue.
    /// </summary>
    internal static bool HasNonDefaultMeasureKinds(Selsavio.GkTypes.CamHandle* a)
    {
        int h = *(int*)((IntPtr)a + 4);
        if ((h & 1) != 0 && (h & 16382) != 0)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Returns true when bit 0 is set and bits 1–13 are nonzero. With the valid bit set but primary
    /// kind 0, for example, h becomes 1 and the result is false.
    /// </summary>
    internal static bool HasMeasureKindValue(Selsavio.GkTypes.MeasureKindId* a)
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
    internal static uint GetRawMeasureBits(Selsavio.GkTypes.CamHandle* a)
    {
        uint b = (uint)(*(int*)a);

        return b;
    }
    internal static uint GetRawMeasureData(Selsavio.GkTypes.CamHandle* a)
    {
        uint b = (uint)(*(int*)a);

        return b;
    }
    /// <summary>
    /// Returns the stored value only when HasMeasureKindValue reports one, so an id that has been
    /// cleared or was never valid reads as 0.
    /// </summary>
    internal static uint GetMeasureKindIdOrZero(Selsavio.GkTypes.MeasureKindId* a)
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
    /// <summary>
    /// These release helpers do nothing, because the structures they receive hold no owned
    /// resources.
    /// </summary>
    internal static void ReleaseMeasureKinds(Selsavio.GkTypes.CamHandle* a)
    {
        return;
    }
    internal static void ReleaseMeasureKindId(Selsavio.GkTypes.MeasureKindId* a)
    {
        return;
    }
    internal static void ReleaseGoodsNode(Selsavio.GkTypes.CIdGoodsNode* a)
    {
        return;
    }
    /// <summary>
    /// Reinterprets the decome document as its edit-document base and returns the negation of
    /// IsDocumentEditActive.
    /// </summary>
    internal static bool IsDecomeEditInactive(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* a)
    {
        int h;
        Selsavio.DBaseAgentGoods.CDBaseDocumentEditGoods* _Left = (Selsavio.DBaseAgentGoods.CDBaseDocumentEditGoods*)a;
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
    /// <summary>
    /// Reinterprets the decome data as a document record and returns the negation of
    /// IsDocRecordActive.
    /// </summary>
    internal static bool IsDecomeDataInactive(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome.CDocDecomeData* a)
    {
        int h;
        Selsavio.DBaseAgentGoods.CDBaseDocumentEditGoods.CDocRecord* _Left = (Selsavio.DBaseAgentGoods.CDBaseDocumentEditGoods.CDocRecord*)a;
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
    internal static void ReleaseTypesDefBlock(Selsavio.DBaseAgent.CTypesDef.TypesDefBlock* a)
    {
        return;
    }
    /// <summary>
    /// The three tests read bits 0, 1 and 3 of the flag word at byte 24; GetCommonFlagMask0, 1 and
    /// 3 return the matching masks 1, 2 and 8.
    /// </summary>
    internal static bool HasCommonFlagBit0(Selsavio.GkTypes.CommonBlock* a)
    {
        return (byte)((*(int*)((IntPtr)a + 24) & 1)) != 0;
    }
    internal static bool HasCommonFlagBit1(Selsavio.GkTypes.CommonBlock* a)
    {
        return (byte)(*(int*)((IntPtr)a + 24) >> 1 & 1) != 0;
    }
    internal static bool HasCommonFlagBit3(Selsavio.GkTypes.CommonBlock* a)
    {
        return (byte)(*(int*)((IntPtr)a + 24) >> 3 & 1) != 0;
    }
    internal static void ReleaseAgentCommonBlock(Selsavio.AgentCommon.AgentCommonBlock* a)
    {
        return;
    }
    /// <summary>
    /// Reads the same bits straight from a flags word instead of through its enclosing block.
    /// </summary>
    internal static bool HasCommonFlagBit1Value(Selsavio.GkTypes.CommonBlock.CFlags* a)
    {
        return (byte)(*(int*)a >> 1 & 1) != 0;
    }
    internal static bool HasCommonFlagBit3Value(Selsavio.GkTypes.CommonBlock.CFlags* a)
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
    /// <summary>
    /// Destructs the decome document, then frees it only if bit 0 of b is set; the returned pointer
    /// is the one that came in.
    /// </summary>
    internal static void* DestroyDocumentEditGoodsDecome(Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsDecome.CDocumentEditGoodsDecome* a, uint b)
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
    internal static bool HasCommonFlagBit0Value(Selsavio.GkTypes.CommonBlock.CFlags* a)
    {
        return (byte)(*(int*)a & 1) != 0;
    }
    /// <summary>
    /// Returns the result of IsSpecialMeasureCode called with true as its second argument.
    /// </summary>
    internal static bool IsAmbValueEqual(Selsavio.GkTypes.AmbValue* a)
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
    internal static bool IsMoneyUnitInRange(Selsavio.GkTypes.CMoneyUnit* a)
    {
        int h;
        // Extracts the signed field in bits 5–17 of the word at byte 8; the unsigned comparison
        // below then accepts only 301 through 498 inclusive.
        int b = *(int*)((IntPtr)a + 8) << 14 >> 19;
        // 301 gives 0 and 498 gives 197, so both pass; 499 gives 198 and fails. 300, or any
        // negative field, wraps around to a large unsigned number and also fails.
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
    /// <summary>
    /// Returns true for any unit; the pointer is never read.
    /// </summary>
    internal static bool IsMoneyUnitAlwaysValid(Selsavio.GkTypes.CMoneyUnit* a)
    {
        return true;
    }
}
