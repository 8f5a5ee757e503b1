/*
 * Low-level helpers that manage raw memory for a growable array of 88-byte purchase and order
 * records and for a balanced tree map keyed by a two-word purchase id, reading and writing fields
 * at fixed byte offsets. The array helpers treat a vector as three 32-bit pointers: begin at
 * offset 0, end of used elements at 4 and end of storage at 8, with an allocator handle at 12.
 * PushBackElement, CalculateNewCapacity, the count helpers and the copy routines all depend on
 * that layout. The tree helpers treat a map header as a head-node pointer at offset 4 and an
 * element count at 8. Each tree node holds links at 0, 4 and 8, its key and count pair from 12,
 * and marker bytes at 28 and 29. Several construct-in-place routines share one pattern: they write
 * into the destination only when it is non-null, and they hand the destination to delete if the
 * copy throws.
 */
using std;
using Selsavio.GkMisc;
using Selsavio.GkTypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions;

internal partial class Module1
{
    /// <summary>
    /// Empties a vector. When the begin word is non-zero it detaches iterators and frees the block
    /// at begin, then zeroes all three pointer words so that later code sees an empty vector in
    /// either case.
    /// </summary>
    internal unsafe static void ReleaseVector(EtfVector* vector)
    {
        // The first 32-bit word is the begin pointer; zero means no block is held, so there is
        // nothing to free.
        if (*(int*)vector != 0)
        {
            OrphanAllIterators((_Container_base0*)vector);
            delete((void*)(*(int*)vector));
        }
        *(int*)vector = 0;
        *((int*)((nint)vector + (nint)4)) = 0;
        *((int*)((nint)vector + (nint)8)) = 0;
    }

    /// <summary>
    /// Sets begin, used-end and storage-end to zero, which gives a vector whose count and capacity
    /// are both 0.
    /// </summary>
    internal unsafe static EmptyVectorProxy* InitEmptyVector(EmptyVectorProxy* vector, NativeAssignHelperI* _Al)
    {
        *(int*)vector = 0;
        *((int*)((nint)vector + (nint)4)) = 0;
        *((int*)((nint)vector + (nint)8)) = 0;
        return vector;
    }

    internal unsafe static void DisposeEmptyVector(EmptyVectorProxy* vector)
    {
    }

    /// <summary>
    /// Allocator handles carry no state in these helpers: getting or assigning one returns the same
    /// pointer unchanged.
    /// </summary>
    internal unsafe static NativeAssignHelperI* GetAllocator(NativeAssignHelperI* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static NativeAssignHelperI* AssignAllocator(NativeAssignHelperI* allocator, NativeAssignHelperI* other)
    {
        return allocator;
    }

    /// <summary>
    /// Tears down the node list held at offset 24 of the basket, then frees the basket itself only
    /// when bit 0 of flags is set. The pointer is returned in both cases.
    /// </summary>
    internal unsafe static void* DestroyPayModeBasket(CPayModeWithoutPriceWhileOrderBySum* basket, uint flags)
    {
        DestroyPurchaseNodeList((PurchaseNodeList*)((nint)basket + (nint)24));
        if ((flags & 1) != 0)
        {
            delete(basket);
        }
        return basket;
    }

    /// <summary>
    /// Does the same teardown of the node list at offset 24 as DestroyPayModeBasket, but never
    /// frees the basket.
    /// </summary>
    internal unsafe static void ReleasePayModeBasket(CPayModeWithoutPriceWhileOrderBySum* basket)
    {
        DestroyPurchaseNodeList((PurchaseNodeList*)((nint)basket + (nint)24));
    }

    /// <summary>
    /// Initialises the three value units laid out at byte offsets 0, 24 and 48, the same offsets
    /// that AssignOrderData and ConstructPurchaseOrderSlot copy from.
    /// </summary>
    internal unsafe static CPayModeWithoutPriceWhileOrderBySum.COrderData* ResetOrderData(CPayModeWithoutPriceWhileOrderBySum.COrderData* orderData)
    {
        InitMoney((CMoneyUnit*)orderData);
        InitPriceUnit((CPriceUnit*)((nint)orderData + (nint)24));
        InitFuelVolumeUnit((CFuelVolumeUnit*)((nint)orderData + (nint)48));
        return orderData;
    }

    /// <summary>
    /// True only when begin &lt;= _Ptr &lt; used-end, so a pointer equal to used-end counts as
    /// outside. With begin 0x1000 and used-end 0x10B0 (two 88-byte elements), 0x1058 is inside and
    /// 0x10B0 is not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsInVectorRange(EtfVector* vector, ElementPointer2* _Ptr)
    {
        int inRange;
        if (!(_Ptr >= (void*)(*(int*)((nint)vector + (nint)4))) && !((void*)(*(int*)vector) > _Ptr))
        {
            inRange = 1;
        }
        else
        {
            inRange = 0;
        }
        return (byte)inRange != 0;
    }

    internal unsafe static ElementPointer2* IdentityElementPointer(ElementPointer2* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Allocates room for _Count elements through AllocateElementBlock.
    /// </summary>
    internal unsafe static ElementPointer2* AllocateElements(NativeAssignHelperI* allocator, uint _Count)
    {
        return AllocateElementBlock(_Count, 0);
    }

    /// <summary>
    /// Always yields null and ignores its argument.
    /// </summary>
    internal unsafe static ElementPointer2* NullElementPointer(ElementPointer2* pointer)
    {
        return null;
    }

    /// <summary>
    /// Copies [_First, _Last) into _Dest through CopyElementRange with a default-valued iterator
    /// tag, and returns what that call returns.
    /// </summary>
    internal unsafe static ElementPointer2* CopyElementsUnchecked(ElementPointer2* _First, ElementPointer2* _Last, ElementPointer2* _Dest, NativeAssignHelperI* _Al)
    {
        _Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        return CopyElementRange(_First, _Last, _Dest, _Al, 0, tag);
    }

    /// <summary>
    /// Does the same range copy, but passes the allocator handle stored at offset 12 of the vector.
    /// </summary>
    internal unsafe static ElementPointer2* CopyElementsToVector(EtfVector* vector, ElementPointer2* _First, ElementPointer2* _Last, ElementPointer2* _Ptr)
    {
        _Nonscalar_ptr_iterator_tag tag, defaultTag;
        tag = defaultTag;
        return CopyElementRange(_First, _Last, _Ptr, (NativeAssignHelperI*)((nint)vector + (nint)12), 0, tag);
    }

    /// <summary>
    /// Frees the element block only when bit 0 of flags is set; returns the pointer either way.
    /// </summary>
    internal unsafe static void* DeallocateElements(ElementPointer2* pointer, uint flags)
    {
        if ((flags & 1) != 0)
        {
            delete(pointer);
        }
        return pointer;
    }

    /// <summary>
    /// Does nothing; the same holds for the other element destroy, init and clear helpers down to
    /// ReserveRange.
    /// </summary>
    internal unsafe static void DestroyElement(ElementPointer2* _Ptr)
    {
    }

    internal unsafe static void DestroyElementAt(NativeAssignHelperI* allocator, ElementPointer2* _Ptr)
    {
    }

    internal unsafe static void InitElementAt(NativeAssignHelperI* _Alval, ElementPointer2* _Pdest)
    {
    }

    internal unsafe static void DestroyElementRange(ElementPointer2* _First, ElementPointer2* _Last, NativeAssignHelperI* _Al, _Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal unsafe static _Nonscalar_ptr_iterator_tag GetIteratorTag(ElementPointer2* first, ElementPointer2* last)
    {
        _Nonscalar_ptr_iterator_tag tag;
        return tag;
    }

    internal unsafe static void DestroyElementRangeWithAllocator(ElementPointer2* _First, ElementPointer2* _Last, NativeAssignHelperI* _Al)
    {
    }

    internal unsafe static void ClearVectorRange(EtfVector* vector, ElementPointer2* _First, ElementPointer2* _Last)
    {
    }

    /// <summary>
    /// Frees the block whatever the count is.
    /// </summary>
    internal unsafe static void DeallocateBlock(NativeAssignHelperI* allocator, ElementPointer2* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Divides the bytes between begin and storage-end (offset 8) by the 88-byte element size, so
    /// this reports capacity rather than the number of used elements, which GetVectorCount computes
    /// from offset 4. For example, begin 1000 and storage-end 1440 give 5.
    /// </summary>
    internal unsafe static uint GetVectorElementCount(EtfVector* vector)
    {
        return (uint)((*((int*)((nint)vector + (nint)8)) - *(int*)vector) / 88);
    }

    /// <summary>
    /// Fixed upper bound on element count; GetVectorMaxSize returns the same value and
    /// CalculateNewCapacity guards against it.
    /// </summary>
    internal unsafe static uint GetAllocatorMaxSize(NativeAssignHelperI* allocator)
    {
        return 48806446u;
    }

    internal unsafe static uint GetVectorMaxSize(EtfVector* vector)
    {
        return 48806446u;
    }

    /// <summary>
    /// Grows capacity by half. With a current capacity of 10 it proposes 15 and returns _Count
    /// instead when that is larger: a request of 12 gives 15, a request of 20 gives 20. Capacity is
    /// measured from begin to storage-end.
    /// </summary>
    internal unsafe static uint CalculateNewCapacity(EtfVector* vector, uint _Count)
    {
        uint grown;
        uint capacity = (uint)((*((int*)((nint)vector + (nint)8)) - *(int*)vector) / 88);
        uint half = capacity >> 1;
        // Written as a subtraction so the check itself cannot overflow. If adding half to capacity
        // would pass the maximum, the proposal drops to 0 and the requested _Count is returned as
        // is.
        if (48806446u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    internal unsafe static void ReserveRange(EtfVector* vector, ElementPointer2* first, ElementPointer2* last)
    {
    }

    internal unsafe static CIdPurchase* IdentityPurchaseId(CIdPurchase* _Arg)
    {
        return _Arg;
    }

    internal unsafe static CPayModeWithoutPriceWhileOrderBySum.COrderData* IdentityOrderData(CPayModeWithoutPriceWhileOrderBySum.COrderData* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds one 88-byte element. The two 32-bit key words go to offsets 0 and 4. The order data
    /// goes to offset 16 as three pairs of a double followed by a 32-bit word, read from source
    /// offsets 0/8, 24/32 and 48/56. Bytes 8 to 15 and the gaps between the copied fields are not
    /// written.
    /// </summary>
    internal unsafe static PurchaseOrderSlot* ConstructPurchaseOrderSlot(PurchaseOrderSlot* slot, CIdPurchase* _Val1, CPayModeWithoutPriceWhileOrderBySum.COrderData* _Val2)
    {
        *(int*)slot = *(int*)_Val1;
        CFuelVolumeUnit* fuelVolume;
        CPriceUnit* price;
        CFuelVolumeUnit* fuelVolumeBounds;
        CPriceUnit* priceBounds;
        CPayModeWithoutPriceWhileOrderBySum.COrderData* moneyBounds;
        CIdPurchase* purchaseSecond = (CIdPurchase*)((nint)_Val1 + (nint)4);
        *((int*)((nint)slot + (nint)4)) = *(int*)purchaseSecond;
        *((double*)((nint)slot + (nint)16)) = *(double*)_Val2;
        moneyBounds = (CPayModeWithoutPriceWhileOrderBySum.COrderData*)((nint)_Val2 + (nint)8);
        *((int*)((nint)slot + (nint)16 + (nint)8)) = *(int*)moneyBounds;
        price = (CPriceUnit*)((nint)_Val2 + (nint)24);
        *((double*)((nint)slot + (nint)16 + (nint)24)) = *(double*)price;
        priceBounds = (CPriceUnit*)((nint)price + (nint)8);
        *((int*)((nint)slot + (nint)16 + (nint)24 + (nint)8)) = *(int*)priceBounds;
        fuelVolume = (CFuelVolumeUnit*)((nint)_Val2 + (nint)48);
        *((double*)((nint)slot + (nint)16 + (nint)48)) = *(double*)fuelVolume;
        fuelVolumeBounds = (CFuelVolumeUnit*)((nint)fuelVolume + (nint)8);
        *((int*)((nint)slot + (nint)16 + (nint)48 + (nint)8)) = *(int*)fuelVolumeBounds;
        return slot;
    }

    internal unsafe static CPayModeWithoutPriceWhileOrderBySum.COrderData* IdentityOrderDataPointer(CPayModeWithoutPriceWhileOrderBySum.COrderData* _Arg)
    {
        return _Arg;
    }

    internal unsafe static CIdPurchase* IdentityPurchasePointer(CIdPurchase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copy-constructs from another element by splitting it into its key at offset 0 and its order
    /// data at offset 16, the same split every element constructor here uses.
    /// </summary>
    internal unsafe static ElementPointer2* CopyConstructElement(ElementPointer2* element, ElementPointer2* _Right)
    {
        ConstructPurchaseOrderSlot((PurchaseOrderSlot*)element, (CIdPurchase*)_Right, (CPayModeWithoutPriceWhileOrderBySum.COrderData*)((nint)_Right + (nint)16));
        return element;
    }

    /// <summary>
    /// Constructs a copy of _Val at _Ptr. A null _Ptr is skipped but still counts as success. If
    /// the copy throws, the finally block passes the destination to delete before the exception
    /// leaves.
    /// </summary>
    internal unsafe static void ConstructElementAt(NativeAssignHelperI* allocator, ElementPointer2* _Ptr, ElementPointer2* _Val)
    {
        ElementPointer2* target = _Ptr;
        // Set only after construction finishes, so the finally block can tell a normal exit from
        // an exception.
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                ConstructPurchaseOrderSlot((PurchaseOrderSlot*)_Ptr, (CIdPurchase*)_Val, (CPayModeWithoutPriceWhileOrderBySum.COrderData*)((nint)_Val + (nint)16));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(target, _Ptr);
            }
        }
    }

    /// <summary>
    /// Does the same guarded construction as ConstructElementAt, with destination and source given
    /// under other names.
    /// </summary>
    internal unsafe static void ConstructElementFromSource(NativeAssignHelperI* _Alval, ElementPointer2* _Pdest, ElementPointer2* _Src)
    {
        ElementPointer2* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                ConstructPurchaseOrderSlot((PurchaseOrderSlot*)_Pdest, (CIdPurchase*)_Src, (CPayModeWithoutPriceWhileOrderBySum.COrderData*)((nint)_Src + (nint)16));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(target, _Pdest);
            }
        }
    }

    internal unsafe static ElementPointer2* IdentityElement(ElementPointer2* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Appends a copy of *_Val at used-end, then advances used-end by 88 bytes. When used-end
    /// equals storage-end it first calls ReserveVector for at least one more slot.
    /// </summary>
    internal unsafe static void PushBackElement(EtfVector* vector, ElementPointer2* _Val)
    {
        ElementPointer2* endSlot;
        ElementPointer2* insideEndSlot;
        uint last = (uint)(*((int*)((nint)vector + (nint)4)));
        int inside;
        // Checks whether _Val points into the vector's own elements (begin <= _Val < used-end),
        // the same test as IsInVectorRange.
        if (!((nuint)(nint)_Val >= last) && !((uint)(*(int*)vector) > (nuint)(nint)_Val))
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        ElementPointer2* endTarget;
        if ((byte)inside != 0)
        {
            // For a source inside the vector, the index is taken before ReserveVector and the
            // address is rebuilt from begin afterwards, so the copy reads relative to wherever
            // begin points after that call. For example, _Val at begin+176 gives index 2, and the
            // source becomes the current begin + 176.
            nint index = ((nint)_Val - *(int*)vector) / 88;
            if ((int)last == *((int*)((nint)vector + (nint)8)))
            {
                ReserveVector((ReservableVector*)(vector), 1u);
            }
            ElementPointer2* insideTarget;
            ElementPointer2* source = (ElementPointer2*)(index * 88 + *(int*)vector);
            // Used-end is read only after the reserve step, so any change that call makes to the
            // vector's pointers is picked up.
            insideEndSlot = *((ElementPointer2**)((nint)vector + (nint)4));
            insideTarget = insideEndSlot;
            bool insideConstructed = false;
            try
            {
                if (insideEndSlot != null)
                {
                    ConstructPurchaseOrderSlot((PurchaseOrderSlot*)insideEndSlot, (CIdPurchase*)source, (CPayModeWithoutPriceWhileOrderBySum.COrderData*)((nint)source + (nint)16));
                }
                insideConstructed = true;
            }
            finally
            {
                if (!insideConstructed)
                {
                    delete(insideTarget, insideEndSlot);
                }
            }
            *((int*)((nint)vector + (nint)4)) = *((int*)((nint)vector + (nint)4)) + 88;
        }
        else
        {
            // A source outside the vector is read directly through _Val, so no index is needed.
            if ((int)last == *((int*)((nint)vector + (nint)8)))
            {
                ReserveVector((ReservableVector*)(vector), 1u);
            }
            endSlot = *((ElementPointer2**)((nint)vector + (nint)4));
            endTarget = endSlot;
            bool constructed = false;
            try
            {
                if (endSlot != null)
                {
                    ConstructPurchaseOrderSlot((PurchaseOrderSlot*)endSlot, (CIdPurchase*)_Val, (CPayModeWithoutPriceWhileOrderBySum.COrderData*)((nint)_Val + (nint)16));
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    delete(endTarget, endSlot);
                }
            }
            *((int*)((nint)vector + (nint)4)) = *((int*)((nint)vector + (nint)4)) + 88;
        }
    }

    /// <summary>
    /// Overwrites an existing order data record field by field: a double and a 32-bit word at each
    /// of offsets 0/8, 24/32 and 48/56, read from the same offsets in source.
    /// </summary>
    [SpecialName]
    internal unsafe static CPayModeWithoutPriceWhileOrderBySum.COrderData* AssignOrderData(CPayModeWithoutPriceWhileOrderBySum.COrderData* target, CPayModeWithoutPriceWhileOrderBySum.COrderData* source)
    {
        *(double*)target = *(double*)source;
        CFuelVolumeUnit* fuelVolume;
        CPriceUnit* price;
        CFuelVolumeUnit* fuelVolumeBounds;
        CPriceUnit* priceBounds;
        CPayModeWithoutPriceWhileOrderBySum.COrderData* moneyBounds = (CPayModeWithoutPriceWhileOrderBySum.COrderData*)((nint)source + (nint)8);
        *((int*)((nint)target + (nint)8)) = *(int*)moneyBounds;
        price = (CPriceUnit*)((nint)source + (nint)24);
        *((double*)((nint)target + (nint)24)) = *(double*)price;
        priceBounds = (CPriceUnit*)((nint)price + (nint)8);
        *((int*)((nint)target + (nint)24 + (nint)8)) = *(int*)priceBounds;
        fuelVolume = (CFuelVolumeUnit*)((nint)source + (nint)48);
        *((double*)((nint)target + (nint)48)) = *(double*)fuelVolume;
        fuelVolumeBounds = (CFuelVolumeUnit*)((nint)fuelVolume + (nint)8);
        *((int*)((nint)target + (nint)48 + (nint)8)) = *(int*)fuelVolumeBounds;
        return target;
    }

    /// <summary>
    /// Performs exactly the same copy as ConstructPurchaseOrderSlot.
    /// </summary>
    internal unsafe static PurchaseOrderSlot* CopyPurchaseOrderSlot(PurchaseOrderSlot* slot, CIdPurchase* _Val1, CPayModeWithoutPriceWhileOrderBySum.COrderData* _Val2)
    {
        *(int*)slot = *(int*)_Val1;
        CFuelVolumeUnit* fuelVolume;
        CPriceUnit* price;
        CFuelVolumeUnit* fuelVolumeBounds;
        CPriceUnit* priceBounds;
        CPayModeWithoutPriceWhileOrderBySum.COrderData* moneyBounds;
        CIdPurchase* purchaseSecond = (CIdPurchase*)((nint)_Val1 + (nint)4);
        *((int*)((nint)slot + (nint)4)) = *(int*)purchaseSecond;
        *((double*)((nint)slot + (nint)16)) = *(double*)_Val2;
        moneyBounds = (CPayModeWithoutPriceWhileOrderBySum.COrderData*)((nint)_Val2 + (nint)8);
        *((int*)((nint)slot + (nint)16 + (nint)8)) = *(int*)moneyBounds;
        price = (CPriceUnit*)((nint)_Val2 + (nint)24);
        *((double*)((nint)slot + (nint)16 + (nint)24)) = *(double*)price;
        priceBounds = (CPriceUnit*)((nint)price + (nint)8);
        *((int*)((nint)slot + (nint)16 + (nint)24 + (nint)8)) = *(int*)priceBounds;
        fuelVolume = (CFuelVolumeUnit*)((nint)_Val2 + (nint)48);
        *((double*)((nint)slot + (nint)16 + (nint)48)) = *(double*)fuelVolume;
        fuelVolumeBounds = (CFuelVolumeUnit*)((nint)fuelVolume + (nint)8);
        *((int*)((nint)slot + (nint)16 + (nint)48 + (nint)8)) = *(int*)fuelVolumeBounds;
        return slot;
    }

    /// <summary>
    /// Writes key and order data into an element through CopyPurchaseOrderSlot and returns the
    /// element.
    /// </summary>
    internal unsafe static ElementPointer2* ConstructPurchaseOrderAt(ElementPointer2* element, CIdPurchase* _Val1, CPayModeWithoutPriceWhileOrderBySum.COrderData* _Val2)
    {
        CopyPurchaseOrderSlot((PurchaseOrderSlot*)element, _Val1, _Val2);
        return element;
    }

    /// <summary>
    /// Order data, slots and element pointers all have empty destroy helpers here.
    /// </summary>
    internal unsafe static void DestroyOrderData(CPayModeWithoutPriceWhileOrderBySum.COrderData* orderData)
    {
    }

    internal unsafe static void DestroyPurchaseOrderSlot(PurchaseOrderSlot* slot)
    {
    }

    internal unsafe static void DestroyElementPointer(ElementPointer2* element)
    {
    }

    /// <summary>
    /// Stores into result the node returned by FindPurchaseLowerBound for _Keyval.
    /// </summary>
    internal unsafe static EteVector* FindPurchaseNode(MapHeader* map, EteVector* result, CIdPurchase* _Keyval)
    {
        *(int*)result = FindPurchaseLowerBound(map, _Keyval);
        return result;
    }

    /// <summary>
    /// Resets the iterator's single word to a null node address.
    /// </summary>
    internal unsafe static ListIterator* ResetListIterator(ListIterator* iterator)
    {
        *(int*)iterator = 0;
        return iterator;
    }

    internal unsafe static TreeIterator4* ResetTreeIterator(TreeIterator4* iterator)
    {
        *(int*)iterator = 0;
        return iterator;
    }

    /// <summary>
    /// Reads the element count kept in the second 32-bit word after the head pointer, at offset 8
    /// of the map header.
    /// </summary>
    internal unsafe static uint GetMapSize(MapHeader* map)
    {
        return (uint)(*((int*)((nint)map + (nint)8)));
    }

    /// <summary>
    /// Both this and ReleaseMapIterator treat the iterator as a ListIterator and call
    /// ReleaseListIterator on it.
    /// </summary>
    internal unsafe static TreeIterator4* ReleaseTreeIterator(TreeIterator4* iterator)
    {
        ReleaseListIterator((ListIterator*)iterator);
        return iterator;
    }

    internal unsafe static EteVector* ReleaseMapIterator(EteVector* iterator)
    {
        ReleaseListIterator((ListIterator*)iterator);
        return iterator;
    }

    /// <summary>
    /// Returns true only when all of these hold: IsMeasureValueBUnset(left) is true, the second
    /// word of right has bit 0 set and at least one bit of the 16382 mask set, and the first word
    /// of left is below the first word of right. Every other case, including equal first words,
    /// returns false. For example, a right flag of 3 passes the flag test, and first words 5 and 7
    /// then give true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsPurchaseKeyLess(MeasureValueB* left, CIdPurchase* right)
    {
        if (IsMeasureValueBUnset(left))
        {
            int flag = *((int*)((nint)right + (nint)4));
            bool skip;
            if ((byte)(flag & 1) != 0 && (byte)((flag & 16382) == 0 ? 1 : 0) == 0)
            {
                skip = false;
            }
            else
            {
                skip = true;
            }
            if (!skip)
            {
                // The comparison is unsigned, so a first word of 0xFFFFFFFF sorts above 1, not
                // below it.
                return (byte)((uint)(*(int*)left) < (uint)(*(int*)right) ? 1 : 0) != 0;
            }
        }
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsPurchaseLess(CIdPurchase* left, CIdPurchase* right)
    {
        return IsPurchaseKeyLess((MeasureValueB*)left, right);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ComparePurchaseLess(KeyComparer* comparer, CIdPurchase* _Left, CIdPurchase* _Right)
    {
        return IsPurchaseKeyLess((MeasureValueB*)_Left, _Right);
    }

    internal unsafe static CIdPurchase* AsPurchaseId(EteElementRef* _Val)
    {
        return (CIdPurchase*)_Val;
    }

    /// <summary>
    /// The key of a tree node starts 12 bytes into the node, after the three link words at 0, 4 and
    /// 8.
    /// </summary>
    internal unsafe static CIdPurchase* GetNodePurchaseKey(TreeBase._Node* _Pnode)
    {
        return (CIdPurchase*)((nint)_Pnode + (nint)12);
    }

    internal unsafe static EteVector* IdentityMapIterator(EteVector* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Fixed node-count limit, also returned by GetMapMaxSize.
    /// </summary>
    internal unsafe static uint GetAllocatorMaxNodes(NativeAssignHelperS* allocator)
    {
        return 268435455u;
    }

    internal unsafe static uint GetMapMaxSize(MapHeader* map)
    {
        return 268435455u;
    }

    internal unsafe static EteVector* IdentityMapIteratorRef(EteVector* _Arg)
    {
        return _Arg;
    }

    internal unsafe static CIdPurchase* IdentityPurchaseKey(CIdPurchase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes the two key words to offsets 0 and 4 and the count to offset 12; offset 8 is left as
    /// it was.
    /// </summary>
    internal unsafe static PurchaseCount* ConstructPurchaseCount(PurchaseCount* pair, CIdPurchase* _Val1, uint* _Val2)
    {
        *(int*)pair = *(int*)_Val1;
        CIdPurchase* purchaseSecond = (CIdPurchase*)((nint)_Val1 + (nint)4);
        *((int*)((nint)pair + (nint)4)) = *(int*)purchaseSecond;
        *((uint*)((nint)pair + (nint)12)) = *_Val2;
        return pair;
    }

    internal unsafe static CIdPurchase* IdentityPurchaseKeyRef(CIdPurchase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies a key-and-count pair in the same layout: key words at 0 and 4, count at 12.
    /// </summary>
    internal unsafe static EteElementRef* CopyPurchasePair(EteElementRef* pair, EteElementRef* _Right)
    {
        *(int*)pair = *(int*)_Right;
        EteElementRef* rightSecond = (EteElementRef*)((nint)_Right + (nint)4);
        *((int*)((nint)pair + (nint)4)) = *(int*)rightSecond;
        *((uint*)((nint)pair + (nint)12)) = *((uint*)((nint)_Right + (nint)12));
        return pair;
    }

    /// <summary>
    /// Copies a pair in place with the same guard as ConstructElementAt: a null destination is
    /// skipped, and a throw hands the destination to delete.
    /// </summary>
    internal unsafe static void ConstructPurchasePair(NativeAssignHelperS* allocator, EteElementRef* _Ptr, EteElementRef* _Val)
    {
        EteElementRef* valueSecond;
        var target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                valueSecond = (EteElementRef*)((nint)_Val + (nint)4);
                *((int*)((nint)_Ptr + (nint)4)) = *(int*)valueSecond;
                *((uint*)((nint)_Ptr + (nint)12)) = *((uint*)((nint)_Val + (nint)12));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(target, _Ptr);
            }
        }
    }

    internal unsafe static void ConstructPurchasePairAt(NativeAssignHelperS* _Alval, EteElementRef* _Pdest, EteElementRef* _Src)
    {
        EteElementRef* sourceSecond;
        var target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                sourceSecond = (EteElementRef*)((nint)_Src + (nint)4);
                *((int*)((nint)_Pdest + (nint)4)) = *(int*)sourceSecond;
                *((uint*)((nint)_Pdest + (nint)12)) = *((uint*)((nint)_Src + (nint)12));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(target, _Pdest);
            }
        }
    }

    internal unsafe static EteElementRef* IdentityPurchasePair(EteElementRef* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Gets a node holding *_Val from BuyPurchaseNode, using the map as the node source, then links
    /// it at _Where through InsertNodeAt, which fills result.
    /// </summary>
    internal unsafe static EteVector* InsertPurchaseNode(MapHeader* map, EteVector* result, TreeIterator4 _Where, EteElementRef* _Val)
    {
        InsertNodeAt(map, result, _Where, BuyPurchaseNode((FreeListHolder*)map, _Val));
        return result;
    }

    internal unsafe static PurchaseCount* CopyPurchaseCount(PurchaseCount* pair, CIdPurchase* _Val1, uint* _Val2)
    {
        *(int*)pair = *(int*)_Val1;
        CIdPurchase* purchaseSecond = (CIdPurchase*)((nint)_Val1 + (nint)4);
        *((int*)((nint)pair + (nint)4)) = *(int*)purchaseSecond;
        *((uint*)((nint)pair + (nint)12)) = *_Val2;
        return pair;
    }

    internal unsafe static EteElementRef* ConstructPurchaseCountPair(EteElementRef* pair, CIdPurchase* _Val1, uint* _Val2)
    {
        *(int*)pair = *(int*)_Val1;
        CIdPurchase* purchaseSecond = (CIdPurchase*)((nint)_Val1 + (nint)4);
        *((int*)((nint)pair + (nint)4)) = *(int*)purchaseSecond;
        *((uint*)((nint)pair + (nint)12)) = *_Val2;
        return pair;
    }

    /// <summary>
    /// The iterator's single word is a node address, and the pair it refers to starts 12 bytes into
    /// that node.
    /// </summary>
    internal unsafe static EteElementRef* GetTreeIteratorValue(TreeIterator4* iterator)
    {
        return (EteElementRef*)(*(int*)iterator + (nint)12);
    }

    internal unsafe static EteElementRef* GetMapIteratorValue(EteVector* iterator)
    {
        return (EteElementRef*)(*(int*)iterator + (nint)12);
    }

    /// <summary>
    /// Moves the pointer by _Off whole 88-byte elements, and a negative _Off moves it back.
    /// RetreatIterator below negates the step instead, so an offset of 2 there moves back 176
    /// bytes.
    /// </summary>
    internal unsafe static VectorIteratorProxy* OffsetVectorIterator(VectorIteratorProxy* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * 88;
        return iterator;
    }

    internal unsafe static EtbIterator* AdvanceIterator(EtbIterator* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * 88;
        return iterator;
    }

    internal unsafe static EtbIterator* RetreatIterator(EtbIterator* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * -88;
        return iterator;
    }

    /// <summary>
    /// The end iterator is the used-end pointer at offset 4, one past the last constructed element.
    /// </summary>
    internal unsafe static EtbIterator* GetVectorEndIterator(EtfVector* vector, EtbIterator* result)
    {
        *(int*)result = *((int*)((nint)vector + (nint)4));
        return result;
    }

    internal unsafe static VectorIteratorProxy* InitVectorIteratorProxy(VectorIteratorProxy* iterator, ElementPointer2* _Parg, _Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static EtbIterator* InitVectorIterator(EtbIterator* iterator, ElementPointer2* _Parg, _Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal unsafe static EtbIterator* GetVectorBeginIterator(EtfVector* vector, EtbIterator* result)
    {
        *(int*)result = *(int*)vector;
        return result;
    }

    /// <summary>
    /// Counts used elements as the bytes from begin to used-end divided by 88; for example, 264
    /// bytes gives 3.
    /// </summary>
    internal unsafe static uint GetVectorCount(EtfVector* vector)
    {
        return (uint)((*((int*)((nint)vector + (nint)4)) - *(int*)vector) / 88);
    }

    /// <summary>
    /// Clears the container by handing it to ClearMapTree as a map header.
    /// </summary>
    internal unsafe static void ClearTreeContainer(TreeContainer2* container)
    {
        ClearMapTree((MapHeader*)container);
    }

    internal unsafe static ComparerHolder* IdentityComparer(ComparerHolder* holder, KeyComparer _Parg)
    {
        return holder;
    }

    internal unsafe static NodeAllocator4* IdentityNodeAllocator(NodeAllocator4* allocator, NativeAssignHelperS* source)
    {
        return allocator;
    }

    /// <summary>
    /// Only copies the comparer into a local; the tree is returned unchanged.
    /// </summary>
    internal unsafe static TreeBase* InitTreeBase(TreeBase* tree, KeyComparer* _Parg, NativeAssignHelperS* _Al)
    {
        KeyComparer comparer = *_Parg;
        return tree;
    }

    /// <summary>
    /// Allocates room for _Count nodes through AllocateTreeNodeBlock.
    /// </summary>
    internal unsafe static TreeBase._Node* AllocateTreeNodes(NodeAllocator4* allocator, uint _Count)
    {
        return AllocateTreeNodeBlock(_Count, 0);
    }

    [SpecialName]
    unsafe internal static NativeAssignHelperS* AssignTreeAllocator(NativeAssignHelperS* allocator, NativeAssignHelperS* other)
    {
        return allocator;
    }

    unsafe internal static NativeAssignHelperS* GetTreeAllocator(NativeAssignHelperS* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Frees the block whose address is stored in the holder's second word.
    /// </summary>
    unsafe internal static void FreeListHead(FreeListHolder* holder)
    {
        delete((void*)(*(int*)((nint)holder + (nint)4)));
    }

    /// <summary>
    /// Erases a subtree without rebalancing. It walks the chain of links at offset 0 from
    /// _Rootnode; for each node it first recurses into the subtree linked at offset 8, then frees
    /// the node. A non-zero byte at offset 29 marks the nil node and stops both the loop and each
    /// recursion, so that node is never freed. Recursion depth grows with the length of the
    /// offset-8 chains.
    /// </summary>
    unsafe internal static void DestroyTreeNodes(MapHeader* map, TreeBase._Node* _Rootnode)
    {
        TreeBase._Node* node = _Rootnode;
        if (*(sbyte*)((nint)_Rootnode + (nint)29) == 0)
        {
            do
            {
                DestroyTreeNodes(map, *((TreeBase._Node**)((nint)node + (nint)8)));
                // The next link is read before the current node is freed, because the node's
                // memory is gone after delete.
                node = *(TreeBase._Node**)node;
                delete(_Rootnode);
                _Rootnode = node;
            } while (*(sbyte*)((nint)node + (nint)29) == 0);
        }
    }

    /// <summary>
    /// Two iterators are equal when they hold the same node address; IsTreeIteratorNotEqual negates
    /// the same test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool IsTreeIteratorEqual(TreeIterator4* iterator, TreeIterator4* _Right)
    {
        return (byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool IsTreeIteratorNotEqual(TreeIterator4* iterator, TreeIterator4* _Right)
    {
        return (byte)((byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    unsafe internal static TreeBase._Node* GetListHead(ListIterator* iterator)
    {
        return *(TreeBase._Node**)iterator;
    }

    /// <summary>
    /// Returns the address of the link field at offset 8 inside the head node, which the map header
    /// points to from its offset 4.
    /// </summary>
    unsafe internal static TreeBase._Node** GetRightLinkPointer(MapHeader* map)
    {
        return (TreeBase._Node**)(*((int*)((nint)map + (nint)4)) + (nint)8);
    }

    /// <summary>
    /// Works like GetRightLinkPointer, but for the link at offset 4 of the head node.
    /// </summary>
    unsafe internal static TreeBase._Node** GetLeftLinkPointer(MapHeader* map)
    {
        return (TreeBase._Node**)(*((int*)((nint)map + (nint)4)) + (nint)4);
    }

    /// <summary>
    /// Returns the byte at offset 28 of a node; the nil marker is the next byte, at 29.
    /// </summary>
    unsafe internal static sbyte* GetNodeColorPointer(TreeBase._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + (nint)28);
    }

    unsafe internal static void ReleasePurchaseCount(PurchaseCount* pair)
    {
    }

    unsafe internal static void ReleasePurchasePair(EteElementRef* pair)
    {
    }

    /// <summary>
    /// Frees the pair only when bit 0 of flags is set; returns the pointer either way.
    /// </summary>
    unsafe internal static void* DeletePurchasePair(EteElementRef* pair, uint flags)
    {
        if ((flags & 1) != 0)
        {
            delete(pair);
        }
        return pair;
    }

    unsafe internal static void DestroyPurchasePair(EteElementRef* _Ptr)
    {
    }

    unsafe internal static void DestroyPurchasePairAt(NativeAssignHelperS* allocator, EteElementRef* _Ptr)
    {
    }

    unsafe internal static void DestroyPurchasePairRef(NativeAssignHelperS* _Alval, EteElementRef* _Pdest)
    {
    }

    unsafe internal static EteElementRef* IdentityPurchasePairPointer(EteElementRef* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Uses the same offset as GetNodePurchaseKey: the pair begins with the key, so key and pair
    /// share one address.
    /// </summary>
    unsafe internal static EteElementRef* GetNodePurchasePair(TreeBase._Node* _Pnode)
    {
        return (EteElementRef*)((nint)_Pnode + (nint)12);
    }

    unsafe internal static void DeallocateTreeNode(NodeAllocator4* allocator, TreeBase._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    unsafe internal static sbyte* GetNodeIsNilPointer(TreeBase._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + (nint)29);
    }

    unsafe internal static TreeBase._Node** GetNodeLeftPointer2(TreeBase._Node* _Pnode)
    {
        return (TreeBase._Node**)((nint)_Pnode + (nint)4);
    }

    unsafe internal static TreeBase._Node** GetNodeRightPointer2(TreeBase._Node* _Pnode)
    {
        return (TreeBase._Node**)((nint)_Pnode + (nint)8);
    }

    /// <summary>
    /// Unlike ReleaseTreeIterator, this calls ReleaseListIteratorCopy.
    /// </summary>
    unsafe internal static TreeIterator4* ReleaseTreeIteratorRef(TreeIterator4* iterator)
    {
        ReleaseListIteratorCopy((ListIterator*)iterator);
        return iterator;
    }

    /// <summary>
    /// Produces an iterator at the head node, read from offset 4 of the map header.
    /// </summary>
    unsafe internal static EteVector* GetMapHeadIterator(MapHeader* map, EteVector* result)
    {
        *((TreeBase._Node***)result) = *((TreeBase._Node***)((nint)map + (nint)4));
        return result;
    }

    /// <summary>
    /// Only the node address is stored; the list argument is not recorded.
    /// </summary>
    unsafe internal static ListIterator* InitListIterator(ListIterator* iterator, TreeBase._Node* _Pnode, FreeListHolder* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    unsafe internal static TreeIterator4* InitTreeIterator(TreeIterator4* iterator, TreeBase._Node* _Pnode, FreeListHolder* _Plist)
    {
        *(int*)iterator = (int)_Pnode;
        return iterator;
    }

    unsafe internal static EteVector* InitMapIterator(EteVector* iterator, TreeBase._Node* _Pnode, FreeListHolder* _Plist)
    {
        *((TreeBase._Node**)iterator) = _Pnode;
        return iterator;
    }

    unsafe internal static TreeBase._Node** NodeAsLinkPointer3(TreeBase._Node* _Pnode)
    {
        return (TreeBase._Node**)_Pnode;
    }

    /// <summary>
    /// Returns the head node pointer itself, not the address of the field that holds it.
    /// </summary>
    unsafe internal static TreeBase._Node** GetMapHeadPointer(MapHeader* map)
    {
        return *((TreeBase._Node***)((nint)map + (nint)4));
    }

    unsafe internal static ElementPointer2* GetVectorIteratorPointer(VectorIteratorProxy* iterator)
    {
        return *(ElementPointer2**)iterator;
    }

    unsafe internal static ElementPointer2* GetIteratorPointer(EtbIterator* iterator)
    {
        return *(ElementPointer2**)iterator;
    }

    /// <summary>
    /// Passes the progress object to InitAuthorizationData, viewed as authorization data starting
    /// at its first byte, then returns it.
    /// </summary>
    unsafe internal static CPetrolPlusOperationProgress* ReleaseOperationProgress(CPetrolPlusOperationProgress* progress)
    {
        InitAuthorizationData((global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusAuthorizationData*)((CPetrolPlusAuthorizationData*)progress));
        return progress;
    }

    /// <summary>
    /// Frees the object only when bit 0 of flags is set; the pointer is returned either way.
    /// </summary>
    unsafe internal static void* DeleteOperationProgress(CPetrolPlusOperationProgress* progress, uint flags)
    {
        if ((flags & 1) != 0)
        {
            delete(progress);
        }
        return progress;
    }

    unsafe internal static void DestroyOperationProgress(CPetrolPlusOperationProgress* progress)
    {
    }

    /// <summary>
    /// Returns a constant; no object is read.
    /// </summary>
    internal static uint GetAuthorizationFlagsSize()
    {
        return 64u;
    }

    /// <summary>
    /// Tests bit 6 of the first 32-bit word: 0x40 or 0xC5 gives true, 0x3F gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool IsFlagBitSixSet(CPetrolPlusAuthorizationData.CFlags* flags)
    {
        return (byte)((*((uint*)flags) >> 6) & 1u) != 0;
    }

    /// <summary>
    /// Applies the same bit-6 test directly to the first word of the authorization data.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool IsAuthorizationBitSixSet(CPetrolPlusAuthorizationData* authorizationData)
    {
        return (byte)((*((uint*)authorizationData) >> 6) & 1u) != 0;
    }

    unsafe internal static void ReleaseAuthorizationData(CPetrolPlusAuthorizationData* authorizationData)
    {
    }
}
