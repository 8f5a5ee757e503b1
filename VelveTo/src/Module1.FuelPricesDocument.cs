/*
 * Low-level helpers that manage the fuel-price document's native memory through raw pointers at
 * fixed byte offsets. The flag-assignment helpers copy masked bit fields from one value to another
 * and set bit 0 from a "set" test, or only clear bit 0 when the two values' flags disagree. The
 * shared-pointer helpers keep an atomic count in the first int of a 456-byte block whose document
 * starts at offset 8: assignment adds a reference to the incoming block before ReleaseSharedImpl
 * drops the old one, and the block is destroyed and freed when its count reaches zero. The vector
 * helpers walk elements from a begin pointer at offset 0 to an end pointer at offset 4, destroy
 * each element at its fixed stride, then free the storage and null all three pointers. The tree
 * helpers read node links and flags by offset and free nodes recursively.
 */
using System;
using System.Runtime.InteropServices;
using std;
using Selsavio;
using static Selsavio.AgentCommon;
using Selsavio.GkMisc;
using Selsavio.GkTypes;
using static Selsavio.ISalesFuelPriceManager;
using Selsavio.SalesManagerAgent;
using Selsavio.SharedPtr;
using static Selsavio.SharedPtr._SharedPtr_Impl;
using VelveTo.SalesManager.FuelPriceManager.impl;

internal unsafe partial class Module1
{
    /// <summary>
    /// Assigns a's state to b through the first int of each value. When IsSameFlagHandle reports a
    /// mismatch, only bit 0 of b is cleared and every other bit is kept. Otherwise bits 1 to 15
    /// come from a, bits 16 and up stay as b had them, and bit 0 becomes 1 exactly when
    /// IsNozzleIdSet(a) is false. Returns b so that calls can be chained.
    /// </summary>
    internal static CNumFuelNozzle* AssignNozzleState(CNumFuelNozzle* b, CNumFuelNozzle* a)
    {
        // Assigning a value to itself changes nothing, so the bit work is skipped.
        if (a != b)
        {
            // The -2 mask keeps every bit except bit 0.
            if (!IsSameFlagHandle((Selsavio.GkTypes.BasicDefinitions.AzjValue*)b, (FlagHandle*)a))
            {
                *(int*)b = *(int*)b & -2;
            }
            else
            {
                *(int*)b = *(int*)b ^ ((*(int*)a ^ *(int*)b) & 65534);
                // The mask 65534 covers bits 1 to 15. XOR-ing with (a ^ b) & mask takes those bits
                // from a and leaves all other bits of b unchanged.
                int current = *(int*)b;
                // Example: current = 0b101 and unset = 0 gives ((0b101 ^ 0) & 1) ^ 0b101 = 0b100.
                // Bit 0 is forced to equal unset and the higher bits are left alone.
                int unset = !IsNozzleIdSet((FlagHandle*)a) ? 1 : 0;
                *(int*)b = ((current ^ unset) & 1) ^ current;
            }
        }
        return b;
    }

    /// <summary>
    /// Compares the int flag words at byte offset 4 of both values. Mask 16382 selects bits 1 to 13
    /// and mask 134201344 selects bits 14 to 26, so the result is true only when bits 1 to 26
    /// agree. Bit 0 and bits 27 to 31 are not compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FlagsMatch(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* b, MeasureValue* a)
    {
        // Both values are read at offset 4 even though the two parameters have different declared
        // types, so both must share that layout.
        int other = *(int*)((byte*)a + 4);
        int own = *(int*)((byte*)b + 4);
        return ((own ^ other) & 16382) == 0 && ((own ^ other) & 134201344) == 0;
    }

    /// <summary>
    /// Clears bit 0 of the flag word at offset 4 and leaves its other bits and the rest of the
    /// value as they were.
    /// </summary>
    internal static MeasureValue* ClearFlagBit(MeasureValue* a)
    {
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        return a;
    }

    /// <summary>
    /// Same scheme as AssignNozzleState, but the flags are at offset 4. If FlagsMatch fails, only
    /// bit 0 of b's flags is cleared. If it succeeds, the int at offset 0 is copied from a, and bit
    /// 0 of b's flags is set to 1 when IsMeasureValueSet(a) is false and to 0 when it is true. Bits
    /// 1 and up of b's flags are not copied in either case.
    /// </summary>
    internal static MeasureValue* AssignFlagState(MeasureValue* b, MeasureValue* a)
    {
        if (a != b)
        {
            // The pointer is taken once and used by both branches below.
            int* flags = (int*)((byte*)b + 4);
            if (!FlagsMatch((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)b, a))
            {
                *flags = *flags & -2;
            }
            else
            {
                *(int*)b = *(int*)a;
                // Example: flags = 0b1000 and unset = 1 gives 0b1000 ^ ((0b1000 ^ 1) & 1) =
                // 0b1001.
                int unset = !IsMeasureValueSet(a) ? 1 : 0;
                *flags = *flags ^ ((*flags ^ unset) & 1);
            }
        }
        return b;
    }

    /// <summary>
    /// Reinterprets both pump ids as MeasureValue and reuses AssignFlagState, so this type must
    /// have the same offset-0 int and offset-4 flag word.
    /// </summary>
    internal static NativeFuelPumpId* AssignFlagStateEvf(NativeFuelPumpId* b, NativeFuelPumpId* a)
    {
        AssignFlagState((MeasureValue*)b, (MeasureValue*)a);
        return b;
    }

    /// <summary>
    /// Uses the same reinterpretation as AssignFlagStateEvf, for the CIdFuelPump layout.
    /// </summary>
    internal static CIdFuelPump* AssignPumpFlags(CIdFuelPump* b, CIdFuelPump* a)
    {
        AssignFlagState((MeasureValue*)b, (MeasureValue*)a);
        return b;
    }

    /// <summary>
    /// Atomically increments the counter and returns the incremented value.
    /// </summary>
    internal static int IncrementRefCount13(int* Addend)
    {
        return InterlockedIncrementNative(Addend);
    }

    /// <summary>
    /// Returns the negation of IsFuelPriceSet.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFuelPriceUnset(CDocumentFuelPrices.CFuelPricePayMode.CFuelPrice* a)
    {
        return !IsFuelPriceSet(a);
    }

    /// <summary>
    /// Pay-mode entries need no cleanup, so destroying one has no effect.
    /// </summary>
    internal static void DestroyPayModeEntry(CTypesDef.PayModeEntry* a)
    {
    }

    internal static void DestroyAgentEntry(AgentEntry* a)
    {
    }

    /// <summary>
    /// Returns the negation of IsDocumentFuelPricesSet.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDocumentFuelPricesUnset(CDocumentFuelPrices* a)
    {
        return !IsDocumentFuelPricesSet(a);
    }

    /// <summary>
    /// Disposes the managed binding when one is present, then clears the caller's reference in
    /// every case, so a second call finds null and does nothing.
    /// </summary>
    internal static void DisposePayModeBinding(ref CPayModeBindingCli Obj)
    {
        CPayModeBindingCli binding = Obj;
        if (binding != null)
        {
            ((IDisposable)binding).Dispose();
        }
        Obj = null;
    }

    /// <summary>
    /// Always destroys the document's contents. Bit 0 of b decides whether the memory is also
    /// freed: with b = 1 the object is deleted, and with b = 0 only its contents are torn down. The
    /// pointer is returned either way, including after it has been freed.
    /// </summary>
    internal static void* DeleteDocumentFuelPrices(CDocumentFuelPrices* a, uint b)
    {
        DestroyDocumentFuelPrices(a);
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Copy-initialises b from a. b's previous pointer is overwritten without being released, so b
    /// must not already hold a reference. When a holds a block, that block's count goes up by one
    /// and b shares it.
    /// </summary>
    internal static SharedPointerGjd* AssignSharedPointer(SharedPointerGjd* b, SharedPointerGjd* a)
    {
        *(SharedPtrImplGit**)b = null;
        // The first pointer-sized field of the shared pointer is the block that holds the count.
        SharedPtrImplGit* impl = *(SharedPtrImplGit**)a;
        if (impl != null)
        {
            InterlockedIncrementNative((int*)impl);
            *(SharedPtrImplGit**)b = impl;
            ReleaseSharedImpl(null);
        }
        return b;
    }

    /// <summary>
    /// Detaches the block from a before releasing it, so a is already null by the time the block
    /// may be destroyed.
    /// </summary>
    internal static void ResetSharedPointer(SharedPointerGjd* a)
    {
        SharedPtrImplGit* old = *(SharedPtrImplGit**)a;
        *(SharedPtrImplGit**)a = null;
        ReleaseSharedImpl(old);
    }

    /// <summary>
    /// Same copy-initialisation as AssignSharedPointer, for the Gje pointer type. b must not
    /// already hold a reference.
    /// </summary>
    internal static SharedPtrGje* AssignSharedPointerGje(SharedPtrGje* b, SharedPtrGje* a)
    {
        *(SharedPtrImplGit**)b = null;
        SharedPtrImplGit* impl = *(SharedPtrImplGit**)a;
        if (impl != null)
        {
            InterlockedIncrementNative((int*)impl);
            *(SharedPtrImplGit**)b = impl;
            ReleaseSharedImpl(null);
        }
        return b;
    }

    /// <summary>
    /// Same detach-then-release order as ResetSharedPointer.
    /// </summary>
    internal static void ResetSharedPointerGje(SharedPtrGje* a)
    {
        SharedPtrImplGit* old = *(SharedPtrImplGit**)a;
        *(SharedPtrImplGit**)a = null;
        ReleaseSharedImpl(old);
    }

    /// <summary>
    /// Same copy-initialisation as AssignSharedPointer, for the Gis pointer type.
    /// </summary>
    internal static SharedPtrImplGis* AssignSharedPointerGis(SharedPtrImplGis* b, SharedPtrImplGis* a)
    {
        *(SharedPtrImplGit**)b = null;
        SharedPtrImplGit* impl = *(SharedPtrImplGit**)a;
        if (impl != null)
        {
            InterlockedIncrementNative((int*)impl);
            *(SharedPtrImplGit**)b = impl;
            ReleaseSharedImpl(null);
        }
        return b;
    }

    /// <summary>
    /// Same detach-then-release order as ResetSharedPointer.
    /// </summary>
    internal static void ResetSharedPointerGis(SharedPtrImplGis* a)
    {
        SharedPtrImplGit* old = *(SharedPtrImplGit**)a;
        *(SharedPtrImplGit**)a = null;
        ReleaseSharedImpl(old);
    }

    /// <summary>
    /// Makes b share a's block. When both already point to the same block, neither count changes.
    /// Otherwise the incoming block gains a reference before b's old block loses one.
    /// </summary>
    internal static void ReplaceSharedPointer(SharedPtrImplGis* b, SharedPtrImplGis* a)
    {
        SharedPtrImplGit* incoming = *(SharedPtrImplGit**)a;
        SharedPtrImplGit* old = *(SharedPtrImplGit**)b;
        // Because equal pointers are skipped, a release can never drop a block that the incoming
        // value still needs.
        if (incoming != old)
        {
            if (incoming == null)
            {
                *(SharedPtrImplGit**)b = null;
            }
            else
            {
                InterlockedIncrementNative((int*)incoming);
                *(SharedPtrImplGit**)b = incoming;
            }
            // Releasing null returns without doing anything, so an empty old value needs no
            // special case.
            ReleaseSharedImpl(old);
        }
    }

    /// <summary>
    /// Drops one reference from the block. Returns true only when this call destroyed and freed it.
    /// Example: a count of 2 becomes 1 and the call returns false; a count of 1 becomes 0, the
    /// document at offset 8 is destroyed, the 456-byte block is freed, and the call returns true. A
    /// null holder returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReleaseSharedImpl(SharedPtrImplGit* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }
        if (InterlockedDecrementNative((int*)pHolder) != 0)
        {
            return false;
        }
        // The document sits 8 bytes into the same allocation, right after the counter words.
        SharedPtrImplGit* document = (SharedPtrImplGit*)((byte*)pHolder + 8);
        if (document == null)
        {
            return false;
        }
        DestroySalesFuelPriceDocument((CFuelPriceDef.CSalesFuelPriceDocumentStruct*)document);
        // The size passed here matches GetSharedImplSize, since the block is freed as a single
        // 456-byte allocation.
        DeallocateSized(pHolder, 456u);
        return true;
    }

    internal static void NoOpSalesFuelPriceDocument(CFuelPriceDef.CSalesFuelPriceDocumentStruct* _P)
    {
    }

    /// <summary>
    /// Atomically adds one reference to the block.
    /// </summary>
    internal static void IncrementImplUse(SharedPtrImplGit* a)
    {
        InterlockedIncrementNative((int*)a);
    }

    /// <summary>
    /// Drops one reference. Returns the embedded document at offset 8 only when the count reaches
    /// zero, and null otherwise. Example: a count of 1 becomes 0 and the call returns the block
    /// address plus 8.
    /// </summary>
    internal static CFuelPriceDef.CSalesFuelPriceDocumentStruct* GetSalesFuelPriceDocument(SharedPtrImplGit* a)
    {
        if (InterlockedDecrementNative((int*)a) == 0)
        {
            return (CFuelPriceDef.CSalesFuelPriceDocumentStruct*)((byte*)a + 8);
        }
        return null;
    }

    /// <summary>
    /// Destroys the embedded document when pMy is not null, then frees the 456-byte block.
    /// </summary>
    internal static void DestroySalesFuelPriceImpl(SharedPtrImplGit* pMy)
    {
        if (pMy != null)
        {
            DestroySalesFuelPriceDocument((CFuelPriceDef.CSalesFuelPriceDocumentStruct*)((byte*)pMy + 8));
        }
        DeallocateSized(pMy, 456u);
    }

    /// <summary>
    /// Destroys the embedded document. When bit 0 of b is set, it also deletes the block. The
    /// original pointer is returned either way.
    /// </summary>
    internal static void* DeleteSalesFuelPriceImpl(SharedPtrImplGit* a, uint b)
    {
        DestroySalesFuelPriceDocument((CFuelPriceDef.CSalesFuelPriceDocumentStruct*)((byte*)a + 8));
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Destroys only the embedded document and leaves the block and its count in place.
    /// </summary>
    internal static void ClearSalesFuelPriceDocument(SharedPtrImplGit* a)
    {
        DestroySalesFuelPriceDocument((CFuelPriceDef.CSalesFuelPriceDocumentStruct*)((byte*)a + 8));
    }

    /// <summary>
    /// The allocation size of a count-plus-document block, the same size passed to DeallocateSized.
    /// </summary>
    internal static uint GetSharedImplSize()
    {
        return 456u;
    }

    internal static void DestroyGjfEntry(PayModeListEntry* a)
    {
    }

    internal static void DestroyPayModeProperties(CPayModeDef.CPayModeDataStruct.CProperties* a)
    {
    }

    /// <summary>
    /// Pay-mode data starts 12 bytes into the holder.
    /// </summary>
    internal static void DestroyPayModeGjg(PayModeHolder* a)
    {
        DestroyPayModeData((CPayModeDef.CPayModeDataStruct*)((byte*)a + 12));
    }

    internal static void DestroyPayModeNode(PayModeNode* a)
    {
        DestroyPayModeData((CPayModeDef.CPayModeDataStruct*)((byte*)a + 12));
    }

    /// <summary>
    /// Destroys the pay-mode data at offset 12. When bit 0 of b is set, it also deletes the node.
    /// </summary>
    internal static void* DeletePayModeNode(PayModeNode* a, uint b)
    {
        DestroyPayModeData((CPayModeDef.CPayModeDataStruct*)((byte*)a + 12));
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal static void DestroyPayModeElement(PayModeNode* _Ptr)
    {
        DestroyPayModeData((CPayModeDef.CPayModeDataStruct*)((byte*)_Ptr + 12));
    }

    /// <summary>
    /// Destroys the pay-mode data at offset 12 of _Ptr. The allocator argument plays no part.
    /// </summary>
    internal static void ConstructPayModeElement(NativeValue22* a, PayModeNode* _Ptr)
    {
        DestroyPayModeData((CPayModeDef.CPayModeDataStruct*)((byte*)_Ptr + 12));
    }

    internal static void DestroyPayModeAt(NativeValue22* _Alval, PayModeNode* _Pdest)
    {
        DestroyPayModeData((CPayModeDef.CPayModeDataStruct*)((byte*)_Pdest + 12));
    }

    /// <summary>
    /// Destroys each element in the half-open range [_First, _Last). Elements are 112 bytes apart
    /// and their data is at offset 12. An empty range, where _First equals _Last, does nothing.
    /// Example: _Last = _First + 224 covers two elements.
    /// </summary>
    internal static void DestroyPayModeRange(PayModeNode* _First, PayModeNode* _Last, NativeValue22* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            DestroyPayModeData((CPayModeDef.CPayModeDataStruct*)((byte*)_First + 12));
            _First = (PayModeNode*)((byte*)_First + 112);
        }
    }

    /// <summary>
    /// Always returns the non-scalar tag, so ranges of these nodes are always destroyed one element
    /// at a time.
    /// </summary>
    internal static _Nonscalar_ptr_iterator_tag SelectPayModeIteratorTag(PayModeNode* a, PayModeNode* b)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Same walk as DestroyPayModeRange. _Last must be reachable from _First in steps of 112 bytes,
    /// or the loop never stops at it.
    /// </summary>
    internal static void DestroyPayModeRangeAlloc(PayModeNode* _First, PayModeNode* _Last, NativeValue22* _Al)
    {
        PayModeNode* node = _First;
        while (node != _Last)
        {
            DestroyPayModeData((CPayModeDef.CPayModeDataStruct*)((byte*)node + 12));
            node = (PayModeNode*)((byte*)node + 112);
        }
    }

    /// <summary>
    /// Same 112-byte walk. The vector argument does not affect it.
    /// </summary>
    internal static void DestroyPayModeRangeInPlace(PayModeVector* a, PayModeNode* _First, PayModeNode* _Last)
    {
        PayModeNode* node = _First;
        while (node != _Last)
        {
            DestroyPayModeData((CPayModeDef.CPayModeDataStruct*)((byte*)node + 12));
            node = (PayModeNode*)((byte*)node + 112);
        }
    }

    /// <summary>
    /// Frees the storage as a single block, whatever the count.
    /// </summary>
    internal static void DeallocatePayModeNode(NativeValue22* a, PayModeNode* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// The vector keeps three pointers: begin at offset 0, end at offset 4 and capacity end at
    /// offset 8. A vector whose begin pointer is null is left empty without a free. Otherwise
    /// iterators are orphaned, each element is destroyed and the storage is freed. All three
    /// pointers are null afterwards, so repeated calls do nothing more.
    /// </summary>
    internal static void ClearPayModeVector(PayModeVector* a)
    {
        if (*(void**)a != null)
        {
            // Orphaning happens before destruction so that no iterator refers to freed elements.
            OrphanAllIterators((_Container_base0*)a);
            PayModeNode* last = *(PayModeNode**)((byte*)a + 4);
            PayModeNode* node = *(PayModeNode**)a;
            while (node != last)
            {
                DestroyPayModeData((CPayModeDef.CPayModeDataStruct*)((byte*)node + 12));
                node = (PayModeNode*)((byte*)node + 112);
            }
            // The storage is freed only after every element's data has been destroyed.
            delete(*(void**)a);
        }
        *(void**)a = null;
        *(void**)((byte*)a + 4) = null;
        *(void**)((byte*)a + 8) = null;
    }

    /// <summary>
    /// Reuses ClearPayModeVector, so destruction also leaves the three pointers null.
    /// </summary>
    internal static void DestroyPayModeVector(PayModeVector* a)
    {
        ClearPayModeVector(a);
    }

    /// <summary>
    /// Treats the base as the full vector layout, with begin, end and capacity at offsets 0, 4 and
    /// 8.
    /// </summary>
    internal static void DestroyPayModeVectorBase(PayModeVectorBase* a)
    {
        ClearPayModeVector((PayModeVector*)a);
    }

    internal static void DestroyGjmEntry(PayModeMapEntry* a)
    {
    }

    internal static void DestroyGjnEntry(DocumentVector* a)
    {
    }

    /// <summary>
    /// Clears the byte-buffer vector at offset 28 of the entry, which is its only cleanup.
    /// </summary>
    internal static void DestroyTypesDefEntry(CTypesDef.TypesDefEntry* a)
    {
        ClearVector((ByteBufferKv*)((byte*)a + 28));
    }

    internal static void DestroyPriceValueCopy(CFuelPriceDef.CSalesFuelPriceDocumentStruct.CPriceValue_SpecCopy* a)
    {
        DestroyPriceValue((CFuelPriceDef.CSalesFuelPriceDocumentStruct.CPriceValue*)a);
    }

    /// <summary>
    /// The price value starts 16 bytes into the holder.
    /// </summary>
    internal static void DestroyPriceValueHolder(PriceValueHolder* a)
    {
        DestroyPriceValue((CFuelPriceDef.CSalesFuelPriceDocumentStruct.CPriceValue*)((byte*)a + 16));
    }

    internal static void DestroyPriceValueElement(ElemGjp* a)
    {
        DestroyPriceValue((CFuelPriceDef.CSalesFuelPriceDocumentStruct.CPriceValue*)((byte*)a + 16));
    }

    /// <summary>
    /// Destroys the price value at offset 16. When bit 0 of b is set, it also deletes the element.
    /// </summary>
    internal static void* DeletePriceValueElement(ElemGjp* a, uint b)
    {
        DestroyPriceValue((CFuelPriceDef.CSalesFuelPriceDocumentStruct.CPriceValue*)((byte*)a + 16));
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal static void DestroyPriceValueAt(ElemGjp* _Ptr)
    {
        DestroyPriceValue((CFuelPriceDef.CSalesFuelPriceDocumentStruct.CPriceValue*)((byte*)_Ptr + 16));
    }

    internal static void ConstructPriceValue(NativeValue23* a, ElemGjp* _Ptr)
    {
        DestroyPriceValue((CFuelPriceDef.CSalesFuelPriceDocumentStruct.CPriceValue*)((byte*)_Ptr + 16));
    }

    internal static void DestroyPriceValueAtAlloc(NativeValue23* _Alval, ElemGjp* _Pdest)
    {
        DestroyPriceValue((CFuelPriceDef.CSalesFuelPriceDocumentStruct.CPriceValue*)((byte*)_Pdest + 16));
    }

    /// <summary>
    /// Price-value elements are 224 bytes apart, with the value at offset 16. The range is
    /// half-open and stops when _First reaches _Last.
    /// </summary>
    internal static void DestroyPriceValueRange(ElemGjp* _First, ElemGjp* _Last, NativeValue23* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            DestroyPriceValue((CFuelPriceDef.CSalesFuelPriceDocumentStruct.CPriceValue*)((byte*)_First + 16));
            _First = (ElemGjp*)((byte*)_First + 224);
        }
    }

    internal static _Nonscalar_ptr_iterator_tag SelectPriceValueIteratorTag(ElemGjp* a, ElemGjp* b)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    internal static void DestroyPriceValueRangeAlloc(ElemGjp* _First, ElemGjp* _Last, NativeValue23* _Al)
    {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        DestroyPriceValueRange(_First, _Last, _Al, tag);
    }

    /// <summary>
    /// The allocator passed on is the field at offset 12 of the vector. The range walk does not
    /// depend on it.
    /// </summary>
    internal static void DestroyPriceValueVectorRange(PriceValueVector* a, ElemGjp* _First, ElemGjp* _Last)
    {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        DestroyPriceValueRange(_First, _Last, (NativeValue23*)((byte*)a + 12), tag);
    }

    internal static void DeallocatePriceValueNode(NativeValue23* a, ElemGjp* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Same begin/end/capacity scheme as ClearPayModeVector, for 224-byte price-value elements.
    /// </summary>
    internal static void ClearPriceValueVector(PriceValueVector* a)
    {
        if (*(void**)a != null)
        {
            OrphanAllIterators((_Container_base0*)a);
            _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
            DestroyPriceValueRange(*(ElemGjp**)a, *(ElemGjp**)((byte*)a + 4), (NativeValue23*)((byte*)a + 12), tag);
            delete(*(void**)a);
        }
        *(void**)a = null;
        *(void**)((byte*)a + 4) = null;
        *(void**)((byte*)a + 8) = null;
    }

    /// <summary>
    /// Does the same work as ClearPayModeVector and also leaves all three pointers null.
    /// </summary>
    internal static void DestroyPriceValueVector(PriceValueVector* a)
    {
        if (*(void**)a != null)
        {
            OrphanAllIterators((_Container_base0*)a);
            _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
            DestroyPriceValueRange(*(ElemGjp**)a, *(ElemGjp**)((byte*)a + 4), (NativeValue23*)((byte*)a + 12), tag);
            delete(*(void**)a);
        }
        *(void**)a = null;
        *(void**)((byte*)a + 4) = null;
        *(void**)((byte*)a + 8) = null;
    }

    /// <summary>
    /// The entry itself is the fuel-prices list, so it is destroyed at offset 0.
    /// </summary>
    internal static void DestroyFuelPricesEntry(CFuelPriceDef.CSalesFuelPriceDocumentStruct.CFuelPrices* a)
    {
        DestroyFuelPricesList((FuelPricesList*)a);
    }

    /// <summary>
    /// The fuel-prices list starts 12 bytes into the holder.
    /// </summary>
    internal static void DestroyFuelPricesHolder(FuelPricesHolder* a)
    {
        DestroyFuelPricesList((FuelPricesList*)((byte*)a + 12));
    }

    internal static void DestroyFuelPricesElement(FuelPricesHeader* a)
    {
        DestroyFuelPricesList((FuelPricesList*)((byte*)a + 12));
    }

    /// <summary>
    /// Destroys the list at offset 12. When bit 0 of b is set, it also deletes the element.
    /// </summary>
    internal static void* DeleteFuelPricesElement(FuelPricesHeader* a, uint b)
    {
        DestroyFuelPricesList((FuelPricesList*)((byte*)a + 12));
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal static void DestroyFuelPricesAt(FuelPricesHeader* _Ptr)
    {
        DestroyFuelPricesList((FuelPricesList*)((byte*)_Ptr + 12));
    }

    internal static void ConstructFuelPrices(NativeValue24* a, FuelPricesHeader* _Ptr)
    {
        DestroyFuelPricesList((FuelPricesList*)((byte*)_Ptr + 12));
    }

    internal static void DestroyFuelPricesAtAlloc(NativeValue24* _Alval, FuelPricesHeader* _Pdest)
    {
        DestroyFuelPricesList((FuelPricesList*)((byte*)_Pdest + 12));
    }

    /// <summary>
    /// Fuel-prices elements are 48 bytes apart, with the list at offset 12. Example: a range of 96
    /// bytes destroys two lists.
    /// </summary>
    internal static void DestroyFuelPricesRange(FuelPricesHeader* _First, FuelPricesHeader* _Last, NativeValue24* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
        while (_First != _Last)
        {
            DestroyFuelPricesList((FuelPricesList*)((byte*)_First + 12));
            _First = (FuelPricesHeader*)((byte*)_First + 48);
        }
    }

    internal static _Nonscalar_ptr_iterator_tag SelectFuelPricesIteratorTag(FuelPricesHeader* a, FuelPricesHeader* b)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    internal static void DestroyFuelPricesRangeAlloc(FuelPricesHeader* _First, FuelPricesHeader* _Last, NativeValue24* _Al)
    {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        DestroyFuelPricesRange(_First, _Last, _Al, tag);
    }

    internal static void DestroyFuelPricesVectorRange(FuelPricesVector* a, FuelPricesHeader* _First, FuelPricesHeader* _Last)
    {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        DestroyFuelPricesRange(_First, _Last, (NativeValue24*)((byte*)a + 12), tag);
    }

    internal static void DeallocateFuelPricesNode(NativeValue24* a, FuelPricesHeader* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Same begin/end/capacity scheme as the other vectors, for 48-byte fuel-prices elements.
    /// </summary>
    internal static void ClearFuelPricesVector(FuelPricesVector* a)
    {
        if (*(void**)a != null)
        {
            OrphanAllIterators((_Container_base0*)a);
            _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
            DestroyFuelPricesRange(*(FuelPricesHeader**)a, *(FuelPricesHeader**)((byte*)a + 4), (NativeValue24*)((byte*)a + 12), tag);
            delete(*(void**)a);
        }
        *(void**)a = null;
        *(void**)((byte*)a + 4) = null;
        *(void**)((byte*)a + 8) = null;
    }

    /// <summary>
    /// Does the same work as ClearFuelPricesVector.
    /// </summary>
    internal static void DestroyFuelPricesVector(FuelPricesVector* a)
    {
        if (*(void**)a != null)
        {
            OrphanAllIterators((_Container_base0*)a);
            _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
            DestroyFuelPricesRange(*(FuelPricesHeader**)a, *(FuelPricesHeader**)((byte*)a + 4), (NativeValue24*)((byte*)a + 12), tag);
            delete(*(void**)a);
        }
        *(void**)a = null;
        *(void**)((byte*)a + 4) = null;
        *(void**)((byte*)a + 8) = null;
    }

    /// <summary>
    /// Frees the head node, whose pointer is stored at offset 4 of the list.
    /// </summary>
    internal static void DeallocateListHead(TreeList* a)
    {
        delete(*(void**)((byte*)a + 4));
    }

    /// <summary>
    /// Frees a subtree. For each node whose byte at offset 29 is zero, the subtree linked at offset
    /// 8 is freed recursively, the walk moves on to the node linked at offset 0, and then the
    /// current node is deleted. The walk stops at the first node whose byte at offset 29 is
    /// nonzero, and that node is not freed.
    /// </summary>
    internal static void DestroyTreeNodes(TreeContainer* a, TreeBase._Node* _Rootnode)
    {
        TreeBase._Node* node = _Rootnode;
        while (*(sbyte*)((byte*)node + 29) == 0)
        {
            DestroyTreeNodes(a, *(TreeBase._Node**)((byte*)node + 8));
            // The next link is read before the node is deleted, because the node's memory cannot
            // be read afterwards.
            node = *(TreeBase._Node**)node;
            delete(_Rootnode);
            _Rootnode = node;
        }
    }

    /// <summary>
    /// Two iterators are equal exactly when they hold the same node pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TreeIteratorEquals(MapIterator* a, MapIterator* _Right)
    {
        return *(void**)a == *(void**)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TreeIteratorNotEquals(MapIterator* a, MapIterator* _Right)
    {
        return !(*(void**)a == *(void**)_Right);
    }

    internal static TreeBase._Node* GetTreeHead(TreeConstIterator* a)
    {
        return *(TreeBase._Node**)a;
    }

    /// <summary>
    /// The head node pointer is at offset 4 of the container. The returned address is its pointer
    /// field at offset 8, which callers can overwrite.
    /// </summary>
    internal static TreeBase._Node** GetTreeRootLink(TreeContainer* a)
    {
        return (TreeBase._Node**)((byte*)*(TreeBase._Node**)((byte*)a + 4) + 8);
    }

    /// <summary>
    /// Returns the address of the head node's pointer field at offset 4.
    /// </summary>
    internal static TreeBase._Node** GetTreeLeftLink(TreeContainer* a)
    {
        return (TreeBase._Node**)((byte*)*(TreeBase._Node**)((byte*)a + 4) + 4);
    }

    internal static sbyte* GetNodeColorFlag3(TreeBase._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 28);
    }

    internal static void DestroyTreeAllocator(TreeAllocator* a)
    {
    }

    internal static void DestroyTreeValue(ElemGke* a)
    {
    }

    /// <summary>
    /// Tree values need no cleanup, so the only effect is freeing the value when bit 0 of b is set.
    /// </summary>
    internal static void* DeleteTreeValue(ElemGke* a, uint b)
    {
        if ((b & 1u) != 0u)
        {
            delete(a);
        }
        return a;
    }

    internal static void DestroyTreeValueAt(ElemGke* _Ptr)
    {
    }

    internal static void ConstructTreeValue(NativeValue25* a, ElemGke* _Ptr)
    {
    }

    internal static void DestroyTreeValueAtAlloc(NativeValue25* _Alval, ElemGke* _Pdest)
    {
    }

    internal static ElemGke* ForwardTreeValue(ElemGke* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// A node's value starts 12 bytes into the node.
    /// </summary>
    internal static ElemGke* GetNodeValuePointer4(TreeBase._Node* _Pnode)
    {
        return (ElemGke*)((byte*)_Pnode + 12);
    }

    internal static void DeallocateTreeNode(TreeNodeAllocator* a, TreeBase._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// This byte at offset 29 is the one that ends the loop in DestroyTreeNodes.
    /// </summary>
    internal static sbyte* GetNodeIsLeafFlag(TreeBase._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 29);
    }

    internal static TreeBase._Node** GetNodeLeftLink5(TreeBase._Node* _Pnode)
    {
        return (TreeBase._Node**)((byte*)_Pnode + 4);
    }

    internal static TreeBase._Node** GetNodeRightLink5(TreeBase._Node* _Pnode)
    {
        return (TreeBase._Node**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// Reinitialises the iterator in place through InitTreeIterator and returns it.
    /// </summary>
    internal static MapIterator* ResetTreeIterator(MapIterator* a)
    {
        InitTreeIterator((TreeConstIterator*)a);
        return a;
    }

    /// <summary>
    /// Points the iterator at the container's head node.
    /// </summary>
    internal static TreeIterator* CopyTreeRootToIterator(TreeContainer* a, TreeIterator* b)
    {
        *(TreeBase._Node**)b = *(TreeBase._Node**)((byte*)a + 4);
        return b;
    }

    /// <summary>
    /// Stores only the node pointer. The list argument does not change the result.
    /// </summary>
    internal static TreeConstIterator* MakeTreeIterator(TreeConstIterator* a, TreeBase._Node* _Pnode, TreeList* _Plist)
    {
        *(TreeBase._Node**)a = _Pnode;
        return a;
    }

    internal static MapIterator* MakeTreeIteratorPtr(MapIterator* a, TreeBase._Node* _Pnode, TreeList* _Plist)
    {
        *(TreeBase._Node**)a = _Pnode;
        return a;
    }

    internal static TreeIterator* MakeTreeIteratorAlt(TreeIterator* a, TreeBase._Node* _Pnode, TreeList* _Plist)
    {
        *(TreeBase._Node**)a = _Pnode;
        return a;
    }

    /// <summary>
    /// Treats the node's address as the address of its first pointer field at offset 0, which is
    /// the link DestroyTreeNodes follows.
    /// </summary>
    internal static TreeBase._Node** CastNodeToLink(TreeBase._Node* _Pnode)
    {
        return (TreeBase._Node**)_Pnode;
    }

    internal static TreeBase._Node** GetTreeRootNode(TreeContainer* a)
    {
        return *(TreeBase._Node***)((byte*)a + 4);
    }

    internal static void ClearTreeContainer(TreeMap* a)
    {
        ClearTree((TreeContainer*)a);
    }

    /// <summary>
    /// Atomically decrements the counter and returns the decremented value.
    /// </summary>
    internal static int ReadUseCount(int* Addend)
    {
        return InterlockedDecrementNative(Addend);
    }

    internal static int IncrementUseCount(int* Addend)
    {
        return InterlockedIncrementNative(Addend);
    }

    /// <summary>
    /// Disposes the managed price only when it implements IDisposable, then clears the caller's
    /// reference in every case.
    /// </summary>
    internal static void DisposeFuelPrice(ref CFuelPriceCli Obj)
    {
        CFuelPriceCli fuelPrice = Obj;
        if (fuelPrice != null)
        {
            IDisposable disposable = (object)fuelPrice as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        Obj = null;
    }

    /// <summary>
    /// Atomically decrements the counter and returns the decremented value.
    /// </summary>
    internal static int ReadWeakCount2(int* Addend)
    {
        return InterlockedDecrementNative(Addend);
    }

    internal static int IncrementWeakCount(int* Addend)
    {
        return InterlockedIncrementNative(Addend);
    }

    /// <summary>
    /// Unlike the other assignment helpers, this one takes the target first: a is assigned from b.
    /// The shared document pointer at offset 0 is replaced in the same order as
    /// ReplaceSharedPointer. The parts at offsets 4 and 16 are assigned afterwards, even when a and
    /// b are the same object. Returns a.
    /// </summary>
    internal static CDocumentFuelPrices* AssignDocumentFuelPrices(CDocumentFuelPrices* a, CDocumentFuelPrices* b)
    {
        if (b != a)
        {
            SharedPtrImplGit* incoming = *(SharedPtrImplGit**)b;
            SharedPtrImplGit* old = *(SharedPtrImplGit**)a;
            if (incoming != old)
            {
                if (incoming == null)
                {
                    *(SharedPtrImplGit**)a = null;
                }
                else
                {
                    InterlockedIncrementNative((int*)incoming);
                    *(SharedPtrImplGit**)a = incoming;
                }
                // The old block loses its reference only after a holds the incoming one, so a
                // never points at a block that may already be gone.
                ReleaseSharedImpl(old);
            }
        }
        // This step runs outside the self-assignment check, so AssignAlvKey and AssignKey receive
        // equal pointers when a equals b.
        AssignAlvKey((DepartmentsPartA*)((byte*)a + 4), (DepartmentsPartA*)((byte*)b + 4));
        AssignKey((DepartmentsPartB*)((byte*)a + 16), (DepartmentsPartB*)((byte*)b + 16));
        return a;
    }

    /// <summary>
    /// Assigns a to b with the same replace-and-release steps as ReplaceSharedPointer. When a and b
    /// are the same object, or already share a block, no count changes.
    /// </summary>
    internal static SharedPointerGjc* AssignSharedPointerGjc(SharedPointerGjc* b, SharedPointerGjc* a)
    {
        if (a != b)
        {
            SharedPtrImplGit* incoming = *(SharedPtrImplGit**)a;
            SharedPtrImplGit* old = *(SharedPtrImplGit**)b;
            if (incoming != old)
            {
                if (incoming == null)
                {
                    *(SharedPtrImplGit**)b = null;
                }
                else
                {
                    InterlockedIncrementNative((int*)incoming);
                    *(SharedPtrImplGit**)b = incoming;
                }
                ReleaseSharedImpl(old);
            }
        }
        return b;
    }
}
