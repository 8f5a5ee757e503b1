/*
 * Manages raw vector headers for several element types: each header is read as three 32-bit ints,
 * where slot 0 is the buffer start, slot 1 is one past the last used element and slot 2 is the end
 * of allocated capacity. Size and capacity come from the byte distance between these slots divided
 * by the element size, which is 216 for sale goods copies, 64 for short records and 12 for every
 * other type here. Clear functions detach iterators with OrphanAllIterators, free the buffer and
 * zero all three slots, and only the sale goods clear runs DestroyGoodsData on each element first.
 * Assign functions move ownership: they clear the target, move the container base, copy the
 * source's three slots and zero the source. Init functions put a header into the empty all-zero
 * state, and the allocator helpers free with delete and allocate through the matching
 * Allocate*Array routine.
 */
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using std;
using Selsavio.GkTypes;
using CDbGoodsReturnByChequeData = Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData;

partial class Module1
{



    /// <summary>
    /// Element count of the sale goods copy vector, with each element taking 216 bytes.
    /// </summary>
    internal static unsafe uint SaleGoodsCopyCount(PumpPortList * _This)
    {
        // The header is read as ints, so addresses are assumed to fit in 32 bits; slot 0 is the
        // start and slot 1 is the used end.
        int * vec = (int *)(_This);
        // Example: start 0x1000 and end 0x11B0 give 432 bytes, and 432 / 216 = 2 elements. An
        // empty header (0, 0) gives 0.
        return (uint)((vec[1] - vec[0]) / 216);
    }

    /// <summary>
    /// Runs DestroyGoodsData on every element in the half-open range [_First, _Last) without
    /// freeing the memory that holds them. _Last must be _First plus a whole multiple of 216 bytes,
    /// or the loop never reaches it.
    /// </summary>
    internal static unsafe void DestroySaleGoodsCopyRange(PumpPortList * _This, CDbGoodsReturnByChequeData.CSaleData.CGoodsData_SpecCopy * _First, CDbGoodsReturnByChequeData.CSaleData.CGoodsData_SpecCopy * _Last)
    {
        // An empty range (_First == _Last) does nothing, so the do/while body never runs on a
        // pointer with no element behind it.
        if (_First != _Last)
        {
            do
            {
                // Each 216-byte copy is handed to DestroyGoodsData as a CGoodsData pointer, so the
                // copy's layout has to begin with a CGoodsData.
                DestroyGoodsData((CDbGoodsReturnByChequeData.CGoodsData *)(_First));
                // Steps by raw bytes, not by typed pointer arithmetic, so the 216-byte stride here
                // must match the divisor in SaleGoodsCopyCount.
                _First = (CDbGoodsReturnByChequeData.CSaleData.CGoodsData_SpecCopy *)((byte *)(_First) + 216);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// Empties the sale goods copy vector: it destroys every element, frees the buffer and leaves
    /// the header in the same zero state that InitSaleGoodsAllocator sets up.
    /// </summary>
    internal static unsafe void ClearSaleGoodsCopies(PumpPortList * _This)
    {
        int * vec = (int *)(_This);
        // A zero start pointer means no buffer was ever allocated, so there is nothing to destroy
        // or free.
        if (vec[0] != 0)
        {
            // Iterators are detached before the memory they point into is released.
            OrphanAllIterators((_Container_base0 *)(_This));
            DestroySaleGoodsCopyRange(_This,
                (CDbGoodsReturnByChequeData.CSaleData.CGoodsData_SpecCopy *)(vec[0]),
                (CDbGoodsReturnByChequeData.CSaleData.CGoodsData_SpecCopy *)(vec[1]));
            // The elements must be destroyed before this delete, because DestroyGoodsData reads
            // each element from this buffer.
            delete((void *)(vec[0]));
        }
        // All three slots are reset even when there was no buffer, so size and capacity both read
        // 0 afterwards.
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
    }

    /// <summary>
    /// Puts a sale goods vector header into the empty state and returns the same pointer. The
    /// allocator argument is not read.
    /// </summary>
    internal static unsafe SaleGoodsVectorBase * InitSaleGoodsAllocator(SaleGoodsVectorBase * _This, NativeRecord36 * _Al)
    {
        int * vec = (int *)(_This);
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
        return _This;
    }

    internal static unsafe void ReleaseSaleGoodsAllocator(SaleGoodsVectorBase * _This)
    {
    }

    /// <summary>
    /// Returns _This unchanged. The right-hand allocator b is not read, so allocator assignment
    /// copies nothing.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeRecord36 * AssignSaleGoodsAllocator(NativeRecord36 * _This, NativeRecord36 * b)
    {
        return _This;
    }

    /// <summary>
    /// Frees a buffer of sale goods copies. The element count is ignored, and elements are not
    /// destroyed here; in ClearSaleGoodsCopies that step is done first by
    /// DestroySaleGoodsCopyRange.
    /// </summary>
    internal static unsafe void DeallocateSaleGoodsCopies(NativeRecord36 * _This, CDbGoodsReturnByChequeData.CSaleData.CGoodsData_SpecCopy * _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Empties a vector of 64-byte records. Unlike ClearSaleGoodsCopies, it frees the buffer with
    /// no per-element destruction step.
    /// </summary>
    internal static unsafe void ClearShortRecordVector(ShortRecordVector * _This)
    {
        int * vec = (int *)(_This);
        // If the start pointer is null, only the header reset below runs.
        if (vec[0] != 0)
        {
            OrphanAllIterators((_Container_base0 *)(_This));
            delete((void *)(vec[0]));
        }
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
    }

    /// <summary>
    /// Element count for 64-byte records.
    /// </summary>
    internal static unsafe uint ShortRecordVectorCount(ShortRecordVector * _This)
    {
        int * vec = (int *)(_This);
        // Shifting right by 6 divides by 64. Example: start 0x2000 and end 0x2080 give 128 bytes,
        // which is 2 records.
        return (uint)((vec[1] - vec[0]) >> 6);
    }

    /// <summary>
    /// Move-assigns one sales manager vector into another. _This takes over _Right's buffer, and
    /// _Right is left empty.
    /// </summary>
    internal static unsafe void AssignSalesManagerVector(SalesManagerContainer * _This, SalesManagerContainer * _Right)
    {
        // Self-assignment is skipped. Without this check the clear below would free the buffer and
        // the copy would then read zeros, losing the contents.
        if (_This != _Right)
        {
            int * vec = (int *)(_This);
            int * right = (int *)(_Right);
            // The target's existing buffer is freed before the source's buffer is taken over, so
            // the old one is not leaked.
            if (vec[0] != 0)
            {
                OrphanAllIterators((_Container_base0 *)(_This));
                delete((void *)(vec[0]));
            }
            vec[0] = 0;
            vec[1] = 0;
            vec[2] = 0;
            // Container base state is moved before the three buffer slots are copied.
            MoveContainerBase((_Container_base0 *)(_This), (_Container_base0 *)(_Right));
            // The header copy takes start, used end and capacity end as one unit, so size and
            // capacity carry over unchanged.
            vec[0] = right[0];
            vec[1] = right[1];
            vec[2] = right[2];
            // Zeroing the source makes it give up the buffer. Otherwise a later clear of _Right
            // would delete the same memory that _This now owns.
            right[0] = 0;
            right[1] = 0;
            right[2] = 0;
        }
    }

    /// <summary>
    /// Capacity counts allocated slots, measured to slot 2, the end of capacity, not the used end.
    /// Example: start 0x3000 and capacity end 0x3030 give 48 bytes, which is 4 elements of 12
    /// bytes.
    /// </summary>
    internal static unsafe uint SalesManagerCapacity(SalesManagerContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[2] - vec[0]) / 12);
    }

    /// <summary>
    /// Size counts used 12-byte elements, from the start to slot 1. It is never larger than the
    /// capacity while slot 1 stays between slot 0 and slot 2.
    /// </summary>
    internal static unsafe uint SalesManagerSize(SalesManagerContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[1] - vec[0]) / 12);
    }

    /// <summary>
    /// Fixed upper bound on the element count: 4294967295 / 12 rounded down is 357913941, the
    /// largest count whose byte size fits in 32 bits.
    /// </summary>
    internal static unsafe uint SalesManagerMaxSize(SalesManagerContainer * _This)
    {
        return (357913941u);
    }

    internal static unsafe void ReserveSalesManagerRange(SalesManagerContainer * _This, CIdSalesManager * _First, CIdSalesManager * _Last)
    {
    }

    /// <summary>
    /// Tests whether _Ptr falls inside the used range [start, end). Both comparisons are unsigned,
    /// so addresses at or above 0x80000000 still order correctly.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SalesManagerContainsPointer(SalesManagerContainer * _This, CIdSalesManager * _Ptr)
    {
        int * vec = (int *)(_This);
        // The end bound is exclusive, so a pointer equal to slot 1 reports false. An empty vector
        // has start equal to end and reports false for every pointer.
        return (byte)((uint)_Ptr >= (uint)vec[0] && (uint)vec[1] > (uint)_Ptr ? 1 : 0) != 0;
    }

    /// <summary>
    /// Frees the sales manager buffer and zeroes the header. No destructor runs on the 12-byte
    /// elements.
    /// </summary>
    internal static unsafe void ClearSalesManagerVector(SalesManagerContainer * _This)
    {
        int * vec = (int *)(_This);
        if (vec[0] != 0)
        {
            OrphanAllIterators((_Container_base0 *)(_This));
            delete((void *)(vec[0]));
        }
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
    }

    internal static unsafe void EraseSalesManagerRange(SalesManagerContainer * _This, CIdSalesManager * b, CIdSalesManager * h)
    {
    }

    /// <summary>
    /// Sets all three header slots to zero and returns _This. The allocator argument is not read.
    /// </summary>
    internal static unsafe SalesManagerVectorBase * InitSalesManagerAllocator(SalesManagerVectorBase * _This, NativeRecord37 * _Al)
    {
        int * vec = (int *)(_This);
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
        return _This;
    }

    internal static unsafe void ReleaseSalesManagerAllocator(SalesManagerVectorBase * _this)
    {
    }

    /// <summary>
    /// Returns the allocator pointer it was given, unchanged.
    /// </summary>
    internal static unsafe NativeRecord37 * SalesManagerAllocatorRef(NativeRecord37 * __unnamed000)
    {
        return __unnamed000;
    }

    /// <summary>
    /// Returns _This, and b is ignored.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeRecord37 * AssignSalesManagerAllocator(NativeRecord37 * _This, NativeRecord37 *b)
    {
        return _This;
    }

    /// <summary>
    /// The count argument is not used, and the whole block is released by a single delete.
    /// </summary>
    internal static unsafe void DeallocateSalesManagers(NativeRecord37 * _This, CIdSalesManager * _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Forwards the element count to AllocateSalesManagerArray together with a typed null pointer.
    /// Any size checking is done by that routine.
    /// </summary>
    internal static unsafe CIdSalesManager * AllocateSalesManagers(NativeRecord37 * _This, uint _Count)
    {
        return AllocateSalesManagerArray(_Count, (CIdSalesManager *)(0));
    }

    /// <summary>
    /// Move-assigns the access manager vector in the same steps as AssignSalesManagerVector: skip
    /// self, free the target, move the base, take the source's slots and zero the source.
    /// </summary>
    internal static unsafe void AssignAccessManagerVector(AccessManagerContainer * _This, AccessManagerContainer * _Right)
    {
        if (_This != _Right)
        {
            int * vec = (int *)(_This);
            int * right = (int *)(_Right);
            // Freeing first keeps the target from leaking its old buffer when it takes over the
            // source's.
            if (vec[0] != 0)
            {
                OrphanAllIterators((_Container_base0 *)(_This));
                delete((void *)(vec[0]));
            }
            vec[0] = 0;
            vec[1] = 0;
            vec[2] = 0;
            MoveContainerBase((_Container_base0 *)(_This), (_Container_base0 *)(_Right));
            // The source's start, used end and capacity end are copied together, so the moved
            // vector keeps its size and capacity.
            vec[0] = right[0];
            vec[1] = right[1];
            vec[2] = right[2];
            // After this the source owns nothing, so clearing it later will not free the buffer
            // that _This now holds.
            right[0] = 0;
            right[1] = 0;
            right[2] = 0;
        }
    }

    /// <summary>
    /// Capacity in 12-byte elements, measured from slot 0 to slot 2.
    /// </summary>
    internal static unsafe uint AccessManagerCapacity(AccessManagerContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[2] - vec[0]) / 12);
    }

    /// <summary>
    /// Used element count, (end - start) / 12.
    /// </summary>
    internal static unsafe uint AccessManagerSize(AccessManagerContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[1] - vec[0]) / 12);
    }

    /// <summary>
    /// The same 32-bit limit as the other 12-byte vectors, 4294967295 / 12 rounded down.
    /// </summary>
    internal static unsafe uint AccessManagerMaxSize(AccessManagerContainer * _This)
    {
        return (357913941u);
    }

    internal static unsafe void ReserveAccessManagerRange(AccessManagerContainer * _This, CIdAccessManager * _First, CIdAccessManager * _Last)
    {
    }

    /// <summary>
    /// Half-open, unsigned range test of _Ptr against the used part of the buffer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AccessManagerContainsPointer(AccessManagerContainer * _This, CIdAccessManager * _Ptr)
    {
        int * vec = (int *)(_This);
        return (byte)((uint)_Ptr >= (uint)vec[0] && (uint)vec[1] > (uint)_Ptr ? 1 : 0) != 0;
    }

    /// <summary>
    /// Detaches iterators, frees the buffer if there is one, then zeroes the header.
    /// </summary>
    internal static unsafe void ClearAccessManagerVector(AccessManagerContainer * _This)
    {
        int * vec = (int *)(_This);
        if (vec[0] != 0)
        {
            OrphanAllIterators((_Container_base0 *)(_This));
            delete((void *)(vec[0]));
        }
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
    }

    internal static unsafe void EraseAccessManagerRange(AccessManagerContainer * _This, CIdAccessManager * b, CIdAccessManager * h)
    {
    }

    /// <summary>
    /// Leaves the access manager header empty and returns _This.
    /// </summary>
    internal static unsafe AccessManagerVectorBase * InitAccessManagerAllocator(AccessManagerVectorBase * _This, NativeRecord38 * _Al)
    {
        int * vec = (int *)(_This);
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
        return _This;
    }

    internal static unsafe void ReleaseAccessManagerAllocator(AccessManagerVectorBase * _this)
    {
    }

    internal static unsafe NativeRecord38 * AccessManagerAllocatorRef(NativeRecord38 * __unnamed000)
    {
        return __unnamed000;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeRecord38 * AssignAccessManagerAllocator(NativeRecord38 * _This, NativeRecord38 *b)
    {
        return _This;
    }

    /// <summary>
    /// Frees the block and ignores the count.
    /// </summary>
    internal static unsafe void DeallocateAccessManagers(NativeRecord38 * _This, CIdAccessManager * _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Allocates _Count access manager elements through AllocateAccessManagerArray.
    /// </summary>
    internal static unsafe CIdAccessManager * AllocateAccessManagers(NativeRecord38 * _This, uint _Count)
    {
        return AllocateAccessManagerArray(_Count, (CIdAccessManager *)(0));
    }

    /// <summary>
    /// Move-assigns a module vector. Ownership passes from _Right to _This, and _Right ends up
    /// empty.
    /// </summary>
    internal static unsafe void AssignModuleVector(ModuleContainer * _This, ModuleContainer * _Right)
    {
        if (_This != _Right)
        {
            int * vec = (int *)(_This);
            int * right = (int *)(_Right);
            // A target with no buffer skips the orphan and delete steps and only gets its header
            // zeroed.
            if (vec[0] != 0)
            {
                OrphanAllIterators((_Container_base0 *)(_This));
                delete((void *)(vec[0]));
            }
            vec[0] = 0;
            vec[1] = 0;
            vec[2] = 0;
            MoveContainerBase((_Container_base0 *)(_This), (_Container_base0 *)(_Right));
            vec[0] = right[0];
            vec[1] = right[1];
            vec[2] = right[2];
            // Zeroing the source's slots leaves a single owner for the buffer.
            right[0] = 0;
            right[1] = 0;
            right[2] = 0;
        }
    }

    /// <summary>
    /// Capacity: (slot 2 - slot 0) / 12.
    /// </summary>
    internal static unsafe uint ModuleCapacity(ModuleContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[2] - vec[0]) / 12);
    }

    /// <summary>
    /// Size: (slot 1 - slot 0) / 12. Example: 60 bytes used gives 5 modules.
    /// </summary>
    internal static unsafe uint ModuleSize(ModuleContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[1] - vec[0]) / 12);
    }

    internal static unsafe uint ModuleMaxSize(ModuleContainer * _This)
    {
        return (357913941u);
    }

    internal static unsafe void ReserveModuleRange(ModuleContainer * _This, CIdModule * _First, CIdModule * _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ModuleContainsPointer(ModuleContainer * _This, CIdModule * _Ptr)
    {
        int * vec = (int *)(_This);
        return (byte)((uint)_Ptr >= (uint)vec[0] && (uint)vec[1] > (uint)_Ptr ? 1 : 0) != 0;
    }

    /// <summary>
    /// Releases the module buffer and leaves size and capacity at 0.
    /// </summary>
    internal static unsafe void ClearModuleVector(ModuleContainer * _This)
    {
        int * vec = (int *)(_This);
        if (vec[0] != 0)
        {
            OrphanAllIterators((_Container_base0 *)(_This));
            delete((void *)(vec[0]));
        }
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
    }

    internal static unsafe void EraseModuleRange(ModuleContainer * _This, CIdModule * b, CIdModule * h)
    {
    }

    /// <summary>
    /// Empty-state initialiser for a module header; the allocator is ignored.
    /// </summary>
    internal static unsafe ModuleVectorBase * InitModuleAllocator(ModuleVectorBase * _This, NativeRecord39 * _Al)
    {
        int * vec = (int *)(_This);
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
        return _This;
    }

    internal static unsafe void ReleaseModuleAllocator(ModuleVectorBase * _this)
    {
    }

    internal static unsafe NativeRecord39 * ModuleAllocatorRef(NativeRecord39 * __unnamed000)
    {
        return __unnamed000;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeRecord39 * AssignModuleAllocator(NativeRecord39 * _This, NativeRecord39 *b)
    {
        return _This;
    }

    /// <summary>
    /// Frees the whole module block. The count is unused.
    /// </summary>
    internal static unsafe void DeallocateModules(NativeRecord39 * _This, CIdModule * _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Module storage comes from AllocateModuleArray for _Count elements.
    /// </summary>
    internal static unsafe CIdModule * AllocateModules(NativeRecord39 * _This, uint _Count)
    {
        return AllocateModuleArray(_Count, (CIdModule *)(0));
    }

    /// <summary>
    /// User-actual vector move assignment: free the target, take the source's three slots, then
    /// zero the source.
    /// </summary>
    internal static unsafe void AssignUserActualVector(UserActualContainer * _This, UserActualContainer * _Right)
    {
        if (_This != _Right)
        {
            int * vec = (int *)(_This);
            int * right = (int *)(_Right);
            if (vec[0] != 0)
            {
                OrphanAllIterators((_Container_base0 *)(_This));
                delete((void *)(vec[0]));
            }
            vec[0] = 0;
            vec[1] = 0;
            vec[2] = 0;
            // The container base is moved before the raw slots are copied, in the same order as
            // the other assign functions.
            MoveContainerBase((_Container_base0 *)(_This), (_Container_base0 *)(_Right));
            vec[0] = right[0];
            vec[1] = right[1];
            vec[2] = right[2];
            right[0] = 0;
            right[1] = 0;
            right[2] = 0;
        }
    }

    /// <summary>
    /// Allocated capacity in 12-byte elements.
    /// </summary>
    internal static unsafe uint UserActualCapacity(UserActualContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[2] - vec[0]) / 12);
    }

    /// <summary>
    /// Number of used elements, taken from the used end.
    /// </summary>
    internal static unsafe uint UserActualSize(UserActualContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[1] - vec[0]) / 12);
    }

    internal static unsafe uint UserActualMaxSize(UserActualContainer * _This)
    {
        return (357913941u);
    }

    internal static unsafe void ReserveUserActualRange(UserActualContainer * _This, CIdUserActual * _First, CIdUserActual * _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UserActualContainsPointer(UserActualContainer * _This, CIdUserActual * _Ptr)
    {
        int * vec = (int *)(_This);
        return (byte)((uint)_Ptr >= (uint)vec[0] && (uint)vec[1] > (uint)_Ptr ? 1 : 0) != 0;
    }

    /// <summary>
    /// Empties the vector; the zeroed header reads as size 0 and capacity 0.
    /// </summary>
    internal static unsafe void ClearUserActualVector(UserActualContainer * _This)
    {
        int * vec = (int *)(_This);
        if (vec[0] != 0)
        {
            OrphanAllIterators((_Container_base0 *)(_This));
            delete((void *)(vec[0]));
        }
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
    }

    internal static unsafe void EraseUserActualRange(UserActualContainer * _This, CIdUserActual * b, CIdUserActual * h)
    {
    }

    /// <summary>
    /// Resets the three header slots to zero and hands back _This.
    /// </summary>
    internal static unsafe UserActualVectorBase * InitUserActualAllocator(UserActualVectorBase * _This, NativeRecord40 * _Al)
    {
        int * vec = (int *)(_This);
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
        return _This;
    }

    internal static unsafe void ReleaseUserActualAllocator(UserActualVectorBase * _this)
    {
    }

    internal static unsafe NativeRecord40 * UserActualAllocatorRef(NativeRecord40 * __unnamed000)
    {
        return __unnamed000;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeRecord40 * AssignUserActualAllocator(NativeRecord40 * _This, NativeRecord40 *b)
    {
        return _This;
    }

    internal static unsafe void DeallocateUserActuals(NativeRecord40 * _This, CIdUserActual * _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Delegates allocation of _Count elements to AllocateUserActualArray.
    /// </summary>
    internal static unsafe CIdUserActual * AllocateUserActuals(NativeRecord40 * _This, uint _Count)
    {
        return AllocateUserActualArray(_Count, (CIdUserActual *)(0));
    }

    /// <summary>
    /// Moves a user token vector into _This. Self-assignment is a no-op, and otherwise the source
    /// is emptied.
    /// </summary>
    internal static unsafe void AssignUserTokenVector(UserTokenContainer * _This, UserTokenContainer * _Right)
    {
        if (_This != _Right)
        {
            int * vec = (int *)(_This);
            int * right = (int *)(_Right);
            if (vec[0] != 0)
            {
                OrphanAllIterators((_Container_base0 *)(_This));
                delete((void *)(vec[0]));
            }
            vec[0] = 0;
            vec[1] = 0;
            vec[2] = 0;
            MoveContainerBase((_Container_base0 *)(_This), (_Container_base0 *)(_Right));
            vec[0] = right[0];
            vec[1] = right[1];
            // Capacity end is copied too, so the target can keep growing into space the source had
            // reserved.
            vec[2] = right[2];
            right[0] = 0;
            right[1] = 0;
            right[2] = 0;
        }
    }

    /// <summary>
    /// Capacity from slot 2, counted in 12-byte units.
    /// </summary>
    internal static unsafe uint UserTokenCapacity(UserTokenContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[2] - vec[0]) / 12);
    }

    /// <summary>
    /// Size from slot 1, counted in 12-byte units.
    /// </summary>
    internal static unsafe uint UserTokenSize(UserTokenContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[1] - vec[0]) / 12);
    }

    internal static unsafe uint UserTokenMaxSize(UserTokenContainer * _This)
    {
        return (357913941u);
    }

    internal static unsafe void ReserveUserTokenRange(UserTokenContainer * _This, CIdUserToken * _First, CIdUserToken * _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UserTokenContainsPointer(UserTokenContainer * _This, CIdUserToken * _Ptr)
    {
        int * vec = (int *)(_This);
        return (byte)((uint)_Ptr >= (uint)vec[0] && (uint)vec[1] > (uint)_Ptr ? 1 : 0) != 0;
    }

    /// <summary>
    /// Frees the token buffer and zeroes all three slots.
    /// </summary>
    internal static unsafe void ClearUserTokenVector(UserTokenContainer * _This)
    {
        int * vec = (int *)(_This);
        if (vec[0] != 0)
        {
            OrphanAllIterators((_Container_base0 *)(_This));
            delete((void *)(vec[0]));
        }
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
    }

    internal static unsafe void EraseUserTokenRange(UserTokenContainer * _This, CIdUserToken * b, CIdUserToken * h)
    {
    }

    internal static unsafe UserTokenVectorBase * InitUserTokenAllocator(UserTokenVectorBase * _This, NativeRecord41 * _Al)
    {
        int * vec = (int *)(_This);
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
        return _This;
    }

    internal static unsafe void ReleaseUserTokenAllocator(UserTokenVectorBase * _this)
    {
    }

    internal static unsafe NativeRecord41 * UserTokenAllocatorRef(NativeRecord41 * __unnamed000)
    {
        return __unnamed000;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeRecord41 * AssignUserTokenAllocator(NativeRecord41 * _This, NativeRecord41 *b)
    {
        return _This;
    }

    internal static unsafe void DeallocateUserTokens(NativeRecord41 * _This, CIdUserToken * _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Requests _Count token elements from AllocateUserTokenArray.
    /// </summary>
    internal static unsafe CIdUserToken * AllocateUserTokens(NativeRecord41 * _This, uint _Count)
    {
        return AllocateUserTokenArray(_Count, (CIdUserToken *)(0));
    }

    /// <summary>
    /// Cheque vector move assignment, following the same clear-then-steal sequence as the other
    /// vectors.
    /// </summary>
    internal static unsafe void AssignChequeVector(ChequeContainer * _This, ChequeContainer * _Right)
    {
        if (_This != _Right)
        {
            int * vec = (int *)(_This);
            int * right = (int *)(_Right);
            if (vec[0] != 0)
            {
                OrphanAllIterators((_Container_base0 *)(_This));
                // The old buffer is released only after its iterators have been orphaned.
                delete((void *)(vec[0]));
            }
            vec[0] = 0;
            vec[1] = 0;
            vec[2] = 0;
            MoveContainerBase((_Container_base0 *)(_This), (_Container_base0 *)(_Right));
            vec[0] = right[0];
            vec[1] = right[1];
            vec[2] = right[2];
            // The source is left as an empty vector that can still be used.
            right[0] = 0;
            right[1] = 0;
            right[2] = 0;
        }
    }

    /// <summary>
    /// Cheque capacity is (capacity end - start) / 12. Example: 120 bytes allocated gives 10
    /// cheques.
    /// </summary>
    internal static unsafe uint ChequeCapacity(ChequeContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[2] - vec[0]) / 12);
    }

    /// <summary>
    /// Cheque count is (used end - start) / 12.
    /// </summary>
    internal static unsafe uint ChequeSize(ChequeContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[1] - vec[0]) / 12);
    }

    internal static unsafe uint ChequeMaxSize(ChequeContainer * _This)
    {
        return (357913941u);
    }

    internal static unsafe void ReserveChequeRange(ChequeContainer * _This, CIdCheque * _First, CIdCheque * _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ChequeContainsPointer(ChequeContainer * _This, CIdCheque * _Ptr)
    {
        int * vec = (int *)(_This);
        return (byte)((uint)_Ptr >= (uint)vec[0] && (uint)vec[1] > (uint)_Ptr ? 1 : 0) != 0;
    }

    /// <summary>
    /// Empties the cheque vector without destroying each element.
    /// </summary>
    internal static unsafe void ClearChequeVector(ChequeContainer * _This)
    {
        int * vec = (int *)(_This);
        if (vec[0] != 0)
        {
            OrphanAllIterators((_Container_base0 *)(_This));
            delete((void *)(vec[0]));
        }
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
    }

    internal static unsafe void EraseChequeRange(ChequeContainer * _This, CIdCheque * b, CIdCheque * h)
    {
    }

    internal static unsafe ChequeVectorBase * InitChequeAllocator(ChequeVectorBase * _This, NativeRecord42 * _Al)
    {
        int * vec = (int *)(_This);
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
        return _This;
    }

    internal static unsafe void ReleaseChequeAllocator(ChequeVectorBase * _this)
    {
    }

    internal static unsafe NativeRecord42 * ChequeAllocatorRef(NativeRecord42 * __unnamed000)
    {
        return __unnamed000;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeRecord42 * AssignChequeAllocator(NativeRecord42 * _This, NativeRecord42 *b)
    {
        return _This;
    }

    internal static unsafe void DeallocateCheques(NativeRecord42 * _This, CIdCheque * _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Forwards the requested count to AllocateChequeArray.
    /// </summary>
    internal static unsafe CIdCheque * AllocateCheques(NativeRecord42 * _This, uint _Count)
    {
        return AllocateChequeArray(_Count, (CIdCheque *)(0));
    }

    /// <summary>
    /// Moves a BasketList header: the target's buffer is freed, the source's three slots are taken
    /// over, and the source is zeroed.
    /// </summary>
    internal static unsafe void AssignRecordVector(BasketList * _This, BasketList * _Right)
    {
        if (_This != _Right)
        {
            int * vec = (int *)(_This);
            int * right = (int *)(_Right);
            if (vec[0] != 0)
            {
                OrphanAllIterators((_Container_base0 *)(_This));
                delete((void *)(vec[0]));
            }
            vec[0] = 0;
            vec[1] = 0;
            vec[2] = 0;
            MoveContainerBase((_Container_base0 *)(_This), (_Container_base0 *)(_Right));
            vec[0] = right[0];
            vec[1] = right[1];
            vec[2] = right[2];
            // Clearing the source slots prevents both headers from deleting the same buffer.
            right[0] = 0;
            right[1] = 0;
            right[2] = 0;
        }
    }

    /// <summary>
    /// Moves a goods vector into _This, leaving _Right empty. Self-assignment does nothing.
    /// </summary>
    internal static unsafe void AssignGoodsVector(GoodsContainer * _This, GoodsContainer * _Right)
    {
        if (_This != _Right)
        {
            int * vec = (int *)(_This);
            int * right = (int *)(_Right);
            if (vec[0] != 0)
            {
                OrphanAllIterators((_Container_base0 *)(_This));
                delete((void *)(vec[0]));
            }
            vec[0] = 0;
            vec[1] = 0;
            vec[2] = 0;
            MoveContainerBase((_Container_base0 *)(_This), (_Container_base0 *)(_Right));
            vec[0] = right[0];
            vec[1] = right[1];
            vec[2] = right[2];
            // After the copy, _Right no longer refers to the buffer.
            right[0] = 0;
            right[1] = 0;
            right[2] = 0;
        }
    }

    /// <summary>
    /// Goods capacity in 12-byte elements.
    /// </summary>
    internal static unsafe uint GoodsCapacity(GoodsContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[2] - vec[0]) / 12);
    }

    /// <summary>
    /// Goods count in 12-byte elements.
    /// </summary>
    internal static unsafe uint GoodsSize(GoodsContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[1] - vec[0]) / 12);
    }

    internal static unsafe uint GoodsMaxSize(GoodsContainer * _This)
    {
        return (357913941u);
    }

    internal static unsafe void ReserveGoodsRange(GoodsContainer * _This, CIdGoods * _First, CIdGoods * _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GoodsContainsPointer(GoodsContainer * _This, CIdGoods * _Ptr)
    {
        int * vec = (int *)(_This);
        return (byte)((uint)_Ptr >= (uint)vec[0] && (uint)vec[1] > (uint)_Ptr ? 1 : 0) != 0;
    }

    /// <summary>
    /// Frees the goods buffer, if any, and resets the header.
    /// </summary>
    internal static unsafe void ClearGoodsVector(GoodsContainer * _This)
    {
        int * vec = (int *)(_This);
        if (vec[0] != 0)
        {
            OrphanAllIterators((_Container_base0 *)(_This));
            delete((void *)(vec[0]));
        }
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
    }

    internal static unsafe void EraseGoodsRange(GoodsContainer * _This, CIdGoods * b, CIdGoods * h)
    {
    }

    /// <summary>
    /// Empty-state initialiser for a goods header. The NativeBagSlot argument is not read.
    /// </summary>
    internal static unsafe GoodsVectorBase * InitGoodsAllocator(GoodsVectorBase * _This, NativeBagSlot * _Al)
    {
        int * vec = (int *)(_This);
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
        return _This;
    }

    internal static unsafe void ReleaseGoodsAllocator(GoodsVectorBase * _this)
    {
    }

    /// <summary>
    /// Fuel nozzle vector move assignment: free the target, take the source's buffer, zero the
    /// source.
    /// </summary>
    internal static unsafe void AssignFuelNozzleVector(FuelNozzleContainer * _This, FuelNozzleContainer * _Right)
    {
        if (_This != _Right)
        {
            int * vec = (int *)(_This);
            int * right = (int *)(_Right);
            if (vec[0] != 0)
            {
                OrphanAllIterators((_Container_base0 *)(_This));
                delete((void *)(vec[0]));
            }
            vec[0] = 0;
            vec[1] = 0;
            vec[2] = 0;
            MoveContainerBase((_Container_base0 *)(_This), (_Container_base0 *)(_Right));
            vec[0] = right[0];
            vec[1] = right[1];
            vec[2] = right[2];
            right[0] = 0;
            // Zeroing makes _Right an empty vector again.
            right[1] = 0;
            right[2] = 0;
        }
    }

    /// <summary>
    /// Nozzle capacity from the capacity-end slot.
    /// </summary>
    internal static unsafe uint FuelNozzleCapacity(FuelNozzleContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[2] - vec[0]) / 12);
    }

    /// <summary>
    /// Nozzle count from the used-end slot. Example: 36 bytes used gives 3 nozzles.
    /// </summary>
    internal static unsafe uint FuelNozzleSize(FuelNozzleContainer * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[1] - vec[0]) / 12);
    }

    internal static unsafe uint FuelNozzleMaxSize(FuelNozzleContainer * _This)
    {
        return (357913941u);
    }

    internal static unsafe void ReserveFuelNozzleRange(FuelNozzleContainer * _This, CIdFuelNozzle * _First, CIdFuelNozzle * _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FuelNozzleContainsPointer(FuelNozzleContainer * _This, CIdFuelNozzle * _Ptr)
    {
        int * vec = (int *)(_This);
        return (byte)((uint)_Ptr >= (uint)vec[0] && (uint)vec[1] > (uint)_Ptr ? 1 : 0) != 0;
    }

    /// <summary>
    /// Detaches iterators, frees, and zeroes the nozzle header.
    /// </summary>
    internal static unsafe void ClearFuelNozzleVector(FuelNozzleContainer * _This)
    {
        int * vec = (int *)(_This);
        if (vec[0] != 0)
        {
            OrphanAllIterators((_Container_base0 *)(_This));
            delete((void *)(vec[0]));
        }
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
    }

    internal static unsafe void EraseFuelNozzleRange(FuelNozzleContainer * _This, CIdFuelNozzle * b, CIdFuelNozzle * h)
    {
    }

    internal static unsafe FuelNozzleVectorBase * InitFuelNozzleAllocator(FuelNozzleVectorBase * _This, NativeRecord43 * _Al)
    {
        int * vec = (int *)(_This);
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
        return _This;
    }

    internal static unsafe void ReleaseFuelNozzleAllocator(FuelNozzleVectorBase * _this)
    {
    }

    internal static unsafe NativeRecord43 * FuelNozzleAllocatorRef(NativeRecord43 * __unnamed000)
    {
        return __unnamed000;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeRecord43 * AssignFuelNozzleAllocator(NativeRecord43 * _This, NativeRecord43 *b)
    {
        return _This;
    }

    internal static unsafe void DeallocateFuelNozzles(NativeRecord43 * _This, CIdFuelNozzle * _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Allocation of _Count nozzles goes through AllocateFuelNozzleArray.
    /// </summary>
    internal static unsafe CIdFuelNozzle * AllocateFuelNozzles(NativeRecord43 * _This, uint _Count)
    {
        return AllocateFuelNozzleArray(_Count, (CIdFuelNozzle *)(0));
    }

    /// <summary>
    /// Move-assigns a pay mode token vector. The target's old buffer is freed, and the source ends
    /// up empty.
    /// </summary>
    internal static unsafe void AssignPayModeTokenVector(PayModeTokenVector * _This, PayModeTokenVector * _Right)
    {
        if (_This != _Right)
        {
            int * vec = (int *)(_This);
            int * right = (int *)(_Right);
            if (vec[0] != 0)
            {
                OrphanAllIterators((_Container_base0 *)(_This));
                delete((void *)(vec[0]));
            }
            vec[0] = 0;
            vec[1] = 0;
            vec[2] = 0;
            MoveContainerBase((_Container_base0 *)(_This), (_Container_base0 *)(_Right));
            vec[0] = right[0];
            vec[1] = right[1];
            vec[2] = right[2];
            right[0] = 0;
            // The source slots are cleared so that only _This owns the buffer.
            right[1] = 0;
            right[2] = 0;
        }
    }

    /// <summary>
    /// Capacity of the token vector in 12-byte elements.
    /// </summary>
    internal static unsafe uint PayModeTokenCapacity(PayModeTokenVector * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[2] - vec[0]) / 12);
    }

    /// <summary>
    /// Number of stored tokens, (end - start) / 12.
    /// </summary>
    internal static unsafe uint PayModeTokenSize(PayModeTokenVector * _This)
    {
        int * vec = (int *)(_This);
        return (uint)((vec[1] - vec[0]) / 12);
    }

    internal static unsafe uint PayModeTokenMaxSize(PayModeTokenVector * _This)
    {
        return (357913941u);
    }

    internal static unsafe void ReservePayModeTokenRange(PayModeTokenVector * _This, CIdPayModeToken * _First, CIdPayModeToken * _Last)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PayModeTokenContainsPointer(PayModeTokenVector * _This, CIdPayModeToken * _Ptr)
    {
        int * vec = (int *)(_This);
        return (byte)((uint)_Ptr >= (uint)vec[0] && (uint)vec[1] > (uint)_Ptr ? 1 : 0) != 0;
    }

    /// <summary>
    /// Empties the pay mode token vector and zeroes its header.
    /// </summary>
    internal static unsafe void ClearPayModeTokenVector(PayModeTokenVector * _This)
    {
        int * vec = (int *)(_This);
        if (vec[0] != 0)
        {
            OrphanAllIterators((_Container_base0 *)(_This));
            delete((void *)(vec[0]));
        }
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
    }

    internal static unsafe void ErasePayModeTokenRange(PayModeTokenVector * _This, CIdPayModeToken * b, CIdPayModeToken * h)
    {
    }

    /// <summary>
    /// Zeroes the three slots of a pay mode token header and returns it.
    /// </summary>
    internal static unsafe PayModeTokenVectorBase * InitPayModeTokenAllocator(PayModeTokenVectorBase * _This, NativeRecord44 * _Al)
    {
        int * vec = (int *)(_This);
        vec[0] = 0;
        vec[1] = 0;
        vec[2] = 0;
        return _This;
    }

    internal static unsafe void ReleasePayModeTokenAllocator(PayModeTokenVectorBase * _this)
    {
    }

    internal static unsafe NativeRecord44 * PayModeTokenAllocatorRef(NativeRecord44 * __unnamed000)
    {
        return __unnamed000;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeRecord44 * AssignPayModeTokenAllocator(NativeRecord44 * _This, NativeRecord44 *b)
    {
        return _This;
    }

    /// <summary>
    /// Releases the token block in one delete, without using the count.
    /// </summary>
    internal static unsafe void DeallocatePayModeTokens(NativeRecord44 * _This, CIdPayModeToken * _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Gets storage for _Count tokens from AllocatePayModeTokenArray.
    /// </summary>
    internal static unsafe CIdPayModeToken * AllocatePayModeTokens(NativeRecord44 * _This, uint _Count)
    {
        return AllocatePayModeTokenArray(_Count, (CIdPayModeToken *)(0));
    }
}
