/*
 * Manages native vectors that are each laid out as three 32-bit pointers: first element at offset
 * 0, end of used elements at offset 4, and end of capacity at offset 8. Init helpers zero these
 * slots, and the Tidy and MoveAssign helpers release the buffer through OrphanAllIterators and
 * delete. PushBack helpers append a 12-byte slot, reserving one more element of room when the
 * buffer is full. Count, Capacity and Contains helpers work their results out from pointer
 * differences or bounds, and the Max helpers return fixed element limits. Move assignment passes
 * the container-base bookkeeping to the external MoveContainerBase, then takes over the source's
 * three pointers and leaves the source empty.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Security;

using Microsoft.VisualC;

using RenreTixLib;
using RenreTixLib.Misc;

using Selsavio.DBaseAgent;
using Selsavio.GkTypes;

using std;

internal partial class Module1
{

    /// <summary>
    /// Declared with ThisCall, so p0 travels as the implicit this of the native routine in
    /// VelveTo.dll and p1 as its single argument; the MoveAssign helpers call it before they copy
    /// any pointers.
    /// </summary>
    [DllImport("VelveTo.dll", EntryPoint = "MoveContainerBase", CallingConvention = CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal extern static unsafe void MoveContainerBase(std._Container_base0* p0, std._Container_base0* p1);

    /// <summary>
    /// Sets the first, last and end slots to zero, which gives an empty vector with no buffer, and
    /// returns the same pointer so the call can be chained.
    /// </summary>
    internal unsafe static GoodsUnitContainerProxy* InitVector(GoodsUnitContainerProxy* a)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        return a;
    }

    /// <summary>
    /// Builds a vector in place from _Right; the three slots are zeroed first, so the target is a
    /// valid empty vector before AssignGoodsUnitVector fills it.
    /// </summary>
    internal unsafe static GoodsUnitContainerProxy* InitVectorFrom(GoodsUnitContainerProxy* a, GoodsUnitContainerProxy* _Right)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        AssignGoodsUnitVector(a, _Right);
        return a;
    }

    /// <summary>
    /// Releases the buffer and resets the vector to empty; on an already empty vector it only
    /// rewrites the zeros.
    /// </summary>
    internal unsafe static void TidyVectorA(GoodsUnitContainerProxy* a)
    {
        // A zero first pointer means no buffer is held, so orphaning and delete are skipped.
        if (*(int*)a != 0)
        {
            // Iterators are detached before the storage they point into is freed.
            OrphanAllIterators((std._Container_base0*)a);
            Module1.delete(*(void**)a);
        }
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
    }

    /// <summary>
    /// Appends one 12-byte slot at the last pointer and grows through ReserveGoodsUnits when last
    /// equals end. _Val may point into this same vector; that case is handled separately so that a
    /// reallocation cannot leave it pointing into the old buffer.
    /// </summary>
    internal unsafe static void PushBackGoodsUnit(GoodsUnitContainerProxy* a, CIdGoodsUnit* _Val)
    {
        // Caches the last pointer (offset 4) before any growth; it serves both the aliasing test
        // and the full-buffer test.
        uint num = (uint)(*((int*)a + 1));
        // Unsigned bounds test first <= _Val < last, which is true only when _Val is one of this
        // vector's live elements. With first 0x1000 and last 0x1030, a _Val of 0x1018 takes this
        // branch and a _Val of 0x1030 does not.
        if ((uint)_Val < num && (uint)(*(int*)a) <= (uint)_Val)
        {
            // Saves the element index rather than its address, because the buffer may move. With
            // _Val 0x1018 and first 0x1000, the index is 0x18 / 12 = 2.
            nint num2 = ((nint)_Val - *(int*)a) / 12;
            // When last equals end (offset 8) there is no spare slot, so room for one more element
            // is reserved.
            if ((int)num == *((int*)a + 2))
                ReserveGoodsUnits(a, 1u);
            // Rebuilds the source address from the possibly new first pointer; if the buffer moved
            // to 0x2000, index 2 gives 0x2018.
            CIdGoodsUnit* ptr = (CIdGoodsUnit*)(*(int*)a + num2 * 12);
            // The destination is the slot at the last pointer, read after the reserve so that it
            // lies in the current buffer.
            void* ptr2 = *(void**)((nint)a + 4);
            bool flag = false;
            try
            {
                // Only the first two ints, eight bytes, are copied into the slot; a null
                // destination skips the copy, but last still advances afterwards.
                if (ptr2 != null)
                {
                    *(int*)ptr2 = *(int*)ptr;
                    *(int*)((nint)ptr2 + 4) = *(int*)((nint)ptr + 4);
                }
                // Set once the copy finishes, so the finally block can tell normal completion from
                // an exception thrown during the copy.
                flag = true;
            }
            finally
            {
                // Reached only when the copy did not complete; the slot is passed to the
                // two-argument delete and the exception continues outward, leaving last unchanged.
                if (!flag)
                    Module1.delete(ptr2, ptr2);
            }
            *((int*)a + 1) += 12;
            // Returns here so the general path below does not append a second copy.
            return;
        }
        // General path for a value outside this vector: the same full-buffer check, then _Val is
        // read directly.
        if ((int)num == *((int*)a + 2))
            ReserveGoodsUnits(a, 1u);
        // Slot at the current last pointer, fetched after any reserve.
        void* ptr6 = *(void**)((nint)a + 4);
        bool flag2 = false;
        try
        {
            if (ptr6 != null)
            {
                *(int*)ptr6 = *(int*)_Val;
                *(int*)((nint)ptr6 + 4) = *(int*)((nint)_Val + 4);
            }
            flag2 = true;
        }
        finally
        {
            // As in the aliasing branch, a copy that fails hands the slot to delete, and last is
            // not advanced.
            if (!flag2)
                Module1.delete(ptr6, ptr6);
        }
        *((int*)a + 1) += 12;
    }

    /// <summary>
    /// Same empty-vector construction as InitVector, for the goods-node container.
    /// </summary>
    internal unsafe static GoodsNodeContainerProxy* InitVectorB(GoodsNodeContainerProxy* a)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        return a;
    }

    /// <summary>
    /// Zeroes the vector, then fills it from _Right through AssignGoodsNodeVector.
    /// </summary>
    internal unsafe static GoodsNodeContainerProxy* InitVectorBFrom(GoodsNodeContainerProxy* a, GoodsNodeContainerProxy* _Right)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        AssignGoodsNodeVector(a, _Right);
        return a;
    }

    /// <summary>
    /// Frees the goods-node buffer after orphaning its iterators, then zeroes all three slots.
    /// </summary>
    internal unsafe static void TidyVectorB(GoodsNodeContainerProxy* a)
    {
        if (*(int*)a != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            Module1.delete(*(void**)a);
        }
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
    }

    /// <summary>
    /// Goods-node counterpart of PushBackGoodsUnit; it grows through ReserveGoodsNodes and uses the
    /// same 12-byte stride and two-int copy.
    /// </summary>
    internal unsafe static void PushBackGoodsNode(GoodsNodeContainerProxy* a, CIdGoodsNode* _Val)
    {
        uint num = (uint)(*((int*)a + 1));
        if ((uint)_Val < num && (uint)(*(int*)a) <= (uint)_Val)
        {
            // Index of the aliased element, kept because ReserveGoodsNodes may move the buffer.
            nint num2 = ((nint)_Val - *(int*)a) / 12;
            if ((int)num == *((int*)a + 2))
                ReserveGoodsNodes(a, 1u);
            // Source address recomputed from the current first pointer.
            CIdGoodsNode* ptr = (CIdGoodsNode*)(*(int*)a + num2 * 12);
            void* ptr2 = *(void**)((nint)a + 4);
            bool flag = false;
            try
            {
                if (ptr2 != null)
                {
                    *(int*)ptr2 = *(int*)ptr;
                    *(int*)((nint)ptr2 + 4) = *(int*)((nint)ptr + 4);
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                    Module1.delete(ptr2, ptr2);
            }
            *((int*)a + 1) += 12;
            return;
        }
        // Value outside this vector: grow if full, then copy straight from _Val.
        if ((int)num == *((int*)a + 2))
            ReserveGoodsNodes(a, 1u);
        void* ptr6 = *(void**)((nint)a + 4);
        bool flag2 = false;
        try
        {
            if (ptr6 != null)
            {
                *(int*)ptr6 = *(int*)_Val;
                *(int*)((nint)ptr6 + 4) = *(int*)((nint)_Val + 4);
            }
            flag2 = true;
        }
        finally
        {
            if (!flag2)
                Module1.delete(ptr6, ptr6);
        }
        *((int*)a + 1) += 12;
    }

    /// <summary>
    /// Empty-vector construction for ArchiveVector.
    /// </summary>
    internal unsafe static ArchiveVector* InitVectorC(ArchiveVector* a)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        return a;
    }

    /// <summary>
    /// Zeroes the target before VectorMoveAssign takes its contents from _Right.
    /// </summary>
    internal unsafe static ArchiveVector* InitVectorCFrom(ArchiveVector* a, ArchiveVector* _Right)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        VectorMoveAssign(a, _Right);
        return a;
    }

    /// <summary>
    /// Archive vector teardown in the same order: orphan iterators, delete the buffer, zero the
    /// slots.
    /// </summary>
    internal unsafe static void TidyVectorC(ArchiveVector* a)
    {
        if (*(int*)a != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            Module1.delete(*(void**)a);
        }
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
    }

    /// <summary>
    /// Archive counterpart of PushBackGoodsUnit; it grows through ReserveArchives.
    /// </summary>
    internal unsafe static void PushBackArchive(ArchiveVector* a, CIdGkArchive* _Val)
    {
        uint num = (uint)(*((int*)a + 1));
        if ((uint)_Val < num && (uint)(*(int*)a) <= (uint)_Val)
        {
            // The element index survives a reallocation where the raw address would not.
            nint num2 = ((nint)_Val - *(int*)a) / 12;
            if ((int)num == *((int*)a + 2))
                ReserveArchives(a, 1u);
            CIdGkArchive* ptr = (CIdGkArchive*)(*(int*)a + num2 * 12);
            void* ptr2 = *(void**)((nint)a + 4);
            bool flag = false;
            try
            {
                if (ptr2 != null)
                {
                    *(int*)ptr2 = *(int*)ptr;
                    *(int*)((nint)ptr2 + 4) = *(int*)((nint)ptr + 4);
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                    Module1.delete(ptr2, ptr2);
            }
            *((int*)a + 1) += 12;
            return;
        }
        // Value outside this vector: the same full-buffer check before copying from _Val.
        if ((int)num == *((int*)a + 2))
            ReserveArchives(a, 1u);
        void* ptr6 = *(void**)((nint)a + 4);
        bool flag2 = false;
        try
        {
            if (ptr6 != null)
            {
                *(int*)ptr6 = *(int*)_Val;
                *(int*)((nint)ptr6 + 4) = *(int*)((nint)_Val + 4);
            }
            flag2 = true;
        }
        finally
        {
            if (!flag2)
                Module1.delete(ptr6, ptr6);
        }
        *((int*)a + 1) += 12;
    }

    /// <summary>
    /// Empty body, so calling it has no effect on the object.
    /// </summary>
    internal unsafe static void DestroySpecCopy(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.CExtraGoodsData_SpecCopy* a)
    {
    }

    /// <summary>
    /// Also empty; nothing is released for a BufferRange.
    /// </summary>
    internal unsafe static void DestroyIar(BufferRange* a)
    {
    }

    /// <summary>
    /// Copies a double at offset 0 and an int at offset 8 from a into b and returns b; the
    /// destination is the first argument.
    /// </summary>
    [SpecialName]
    internal unsafe static CounterQuantity* CopyFktValue(CounterQuantity* b, CounterQuantity* a)
    {
        *(double*)b = *((double*)a);
        CounterQuantity* ptr = (CounterQuantity*)((nint)a + 8);
        *((int*)b + 2) = *((int*)ptr);
        return b;
    }

    /// <summary>
    /// Same double-plus-int copy as CopyFktValue, for FuelFlagShift.
    /// </summary>
    [SpecialName]
    internal unsafe static FuelFlagShift* CopyFmvValue(FuelFlagShift* b, FuelFlagShift* a)
    {
        *(double*)b = *((double*)a);
        FuelFlagShift* ptr = (FuelFlagShift*)((nint)a + 8);
        *((int*)b + 2) = *((int*)ptr);
        return b;
    }

    /// <summary>
    /// This and the DestroyStub methods after it have empty bodies, so calling any of them releases
    /// nothing.
    /// </summary>
    internal unsafe static void DestroyStub01(FlagRecordAlpha* a)
    {
    }

    internal unsafe static void DestroyStub02(FlagRecordGamma* a)
    {
    }

    internal unsafe static void DestroyStub03(FlagRecordEta* a)
    {
    }

    internal unsafe static void DestroyStub04(FlagRecordIota* a)
    {
    }

    internal unsafe static void DestroyStub05(MeasureFive* a)
    {
    }

    internal unsafe static void DestroyStub06(FlagRecordUpsilon* a)
    {
    }

    internal unsafe static void DestroyStub07(MeasureTwelve* a)
    {
    }

    internal unsafe static void DestroyStub08(DiscountBase* a)
    {
    }

    internal unsafe static void DestroyStub09(DepartmentObjBase* a)
    {
    }

    internal unsafe static void DestroyStub10(CodeRecord* a)
    {
    }

    internal unsafe static void DestroyStub11(JmdRef* a)
    {
    }

    internal unsafe static void DestroyStub12(GkArchiveBase* a)
    {
    }

    internal unsafe static void DestroyStub13(JmfRef* a)
    {
    }

    internal unsafe static void DestroyStub14(JmgRef* a)
    {
    }

    internal unsafe static void DestroyStub15(AccessManagerBase* a)
    {
    }

    internal unsafe static void DestroyStub16(BitsRecord* a)
    {
    }

    internal unsafe static void DestroyStub17(JmjRef* a)
    {
    }

    internal unsafe static void DestroyStub18(JmkRef* a)
    {
    }

    internal unsafe static void DestroyStub19(ComputerBase* a)
    {
    }

    internal unsafe static void DestroyStub20(ChunkHeader* a)
    {
    }

    internal unsafe static void DestroyStub21(FrameHeader* a)
    {
    }

    internal unsafe static void DestroyStub22(BufferHeader* a)
    {
    }

    internal unsafe static void DestroyStub23(JmpRef* a)
    {
    }

    internal unsafe static void DestroyStub24(JgdRef* a)
    {
    }

    internal unsafe static void DestroyStub25(TokenRef* a)
    {
    }

    internal unsafe static void DestroyStub26(BufferRecord* a)
    {
    }

    internal unsafe static void DestroyStub27(PackedKindsJms* a)
    {
    }

    /// <summary>
    /// Move-assigns _Right into a: releases a's own buffer, transfers the container-base
    /// bookkeeping, then gives a _Right's three pointers and leaves _Right empty.
    /// </summary>
    internal unsafe static void MoveAssignWorkPlaces(ByteVectorBase* a, ByteVectorBase* _Right)
    {
        // Self-assignment is skipped; without this test the buffer would be deleted and the
        // now-zeroed pointers copied back, losing the contents.
        if (a != _Right)
        {
            // Releases a's old storage before it is overwritten, so that storage is not leaked.
            if (*(int*)a != 0)
            {
                OrphanAllIterators((std._Container_base0*)a);
                Module1.delete(*(void**)a);
            }
            *(int*)a = 0;
            *((int*)a + 1) = 0;
            *((int*)a + 2) = 0;
            // Called after a is emptied and before the pointers move, while _Right still owns its
            // buffer.
            Module1.MoveContainerBase((_Container_base0*)a, (_Container_base0*)_Right);
            *(int*)a = *(int*)_Right;
            *((int*)a + 1) = *((int*)_Right + 1);
            *((int*)a + 2) = *((int*)_Right + 2);
            *(int*)_Right = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
    }

    /// <summary>
    /// Measures from the first slot to the third slot (offset 8), the same span the Capacity
    /// helpers use, in 12-byte units; first 0x1000 and end 0x1030 give 4.
    /// </summary>
    internal unsafe static uint CountWorkPlaces(ByteVectorBase* a)
    {
        return (uint)((*((int*)a + 2) - *(int*)a) / 12);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ContainsWorkPlace(ByteVectorBase* a, CIdWorkPlace* _Ptr)
    {
        bool result;
        // Unsigned test first <= _Ptr < last; a pointer equal to last is out of range, and an
        // empty vector contains nothing.
        if ((uint)_Ptr < (uint)(*((int*)a + 1)) && (uint)(*(int*)a) <= (uint)_Ptr)
            result = true;
        else
            result = false;
        return result;
    }

    /// <summary>
    /// Empty body; nothing is done over the range b to h.
    /// </summary>
    internal unsafe static void DestroyWorkPlaceRange(ByteVectorBase* a, CIdWorkPlace* b, CIdWorkPlace* h)
    {
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal unsafe static NativeSwapHelperZeta* SelectAllocator(NativeSwapHelperZeta* a)
    {
        return a;
    }

    /// <summary>
    /// _Al is not read; the vector is only set empty.
    /// </summary>
    internal unsafe static NativeVector05* InitWithAllocator(NativeVector05* a, NativeValue05* _Al)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        return a;
    }

    /// <summary>
    /// Copies nothing from b and returns a.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeValue05* AssignAllocator(NativeValue05* a, NativeValue05* b)
    {
        return a;
    }

    /// <summary>
    /// Also copies nothing and returns a.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeRecord17* AssignEmptyBase(NativeRecord17* a, NativeRecord17* b)
    {
        return a;
    }

    /// <summary>
    /// Same move-assignment sequence as MoveAssignWorkPlaces, for card groups.
    /// </summary>
    internal unsafe static void MoveAssignCardGroups(IteratorJg* a, IteratorJg* _Right)
    {
        if (a != _Right)
        {
            if (*(int*)a != 0)
            {
                OrphanAllIterators((std._Container_base0*)a);
                Module1.delete(*(void**)a);
            }
            *(int*)a = 0;
            *((int*)a + 1) = 0;
            *((int*)a + 2) = 0;
            Module1.MoveContainerBase((_Container_base0*)a, (_Container_base0*)_Right);
            *(int*)a = *(int*)_Right;
            *((int*)a + 1) = *((int*)_Right + 1);
            *((int*)a + 2) = *((int*)_Right + 2);
            *(int*)_Right = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
    }

    /// <summary>
    /// Span from first to the end-of-capacity slot, divided by 12.
    /// </summary>
    internal unsafe static uint CountCardGroups(IteratorJg* a)
    {
        return (uint)((*((int*)a + 2) - *(int*)a) / 12);
    }

    /// <summary>
    /// Fixed limit: 4294967295 / 12 rounds down to 357913941, the most 12-byte elements that a
    /// 32-bit byte count can describe.
    /// </summary>
    internal unsafe static uint MaxCardGroupCount(IteratorJg* a)
    {
        return 357913941u;
    }

    /// <summary>
    /// Bounds test first &lt;= _Ptr &lt; last as in ContainsWorkPlace; the result is marshalled as
    /// a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ContainsCardGroup(IteratorJg* a, CIdLocalCardGroup* _Ptr)
    {
        bool result;
        if ((uint)_Ptr < (uint)(*((int*)a + 1)) && (uint)(*(int*)a) <= (uint)_Ptr)
            result = true;
        else
            result = false;
        return result;
    }

    internal unsafe static void DestroyCardGroupRange(IteratorJg* a, CIdLocalCardGroup* b, CIdLocalCardGroup* h)
    {
    }

    /// <summary>
    /// Forwards the count, with a second argument of 0, to AllocateCardGroupStorage; the allocator
    /// a is not read.
    /// </summary>
    internal unsafe static CIdLocalCardGroup* AllocateCardGroups(NativeRecord* a, uint _Count)
    {
        return AllocateCardGroupStorage(_Count, 0);
    }

    /// <summary>
    /// Returns a untouched; b is ignored.
    /// </summary>
    [SpecialName]
    internal unsafe static NativeRecord18* AssignJibBase(NativeRecord18* a, NativeRecord18* b)
    {
        return a;
    }

    [SpecialName]
    internal unsafe static NativeRecord19* AssignJidBase(NativeRecord19* a, NativeRecord19* b)
    {
        return a;
    }

    /// <summary>
    /// Teardown for EventCountLimit: orphans iterators and deletes only when a buffer exists, then
    /// zeroes the slots.
    /// </summary>
    internal unsafe static void TidyVectorD(EventCountLimit* a)
    {
        if (*(int*)a != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            Module1.delete(*(void**)a);
        }
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
    }

    /// <summary>
    /// Element count from first to last (offset 4) in 24-byte units; a 72-byte span gives 3.
    /// </summary>
    internal unsafe static uint CountEfeItems(PriceUnitVector* a)
    {
        return (uint)((*((int*)a + 1) - *(int*)a) / 24);
    }

    /// <summary>
    /// 4294967295 / 24 rounds down to 178956970, which matches the 24-byte element size used in
    /// CountEfeItems.
    /// </summary>
    internal unsafe static uint MaxEfeCount(PriceUnitVector* a)
    {
        return 178956970u;
    }

    /// <summary>
    /// _Al is ignored; the three slots are zeroed.
    /// </summary>
    internal unsafe static PriceUnitVectorBase* InitEffWithAllocator(PriceUnitVectorBase* a, NativeValueA* _Al)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        return a;
    }

    [SpecialName]
    internal unsafe static NativeValueA* AssignEfgAllocator(NativeValueA* a, NativeValueA* b)
    {
        return a;
    }

    /// <summary>
    /// Passes the count to AllocatePriceUnitStorage with 0 as the second argument.
    /// </summary>
    internal unsafe static CPriceUnit* AllocatePriceUnits(NativeValueA* a, uint _Count)
    {
        return AllocatePriceUnitStorage(_Count, 0);
    }

    /// <summary>
    /// Same guarded release and reset as TidyVectorA.
    /// </summary>
    internal unsafe static void TidyVectorE(EventElementLimit* a)
    {
        if (*(int*)a != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            Module1.delete(*(void**)a);
        }
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
    }

    /// <summary>
    /// Count from first to last in 280-byte units; a 560-byte span gives 2.
    /// </summary>
    internal unsafe static uint CountGghItems(ChequePurchaseVector* a)
    {
        return (uint)((*((int*)a + 1) - *(int*)a) / 280);
    }

    /// <summary>
    /// Empty construction; the allocator pointer is not used.
    /// </summary>
    internal unsafe static ChequeBlock* InitGgeWithAllocator(ChequeBlock* a, NativeValue17* _Al)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        return a;
    }

    [SpecialName]
    internal unsafe static NativeValue17* AssignGgfAllocator(NativeValue17* a, NativeValue17* b)
    {
        return a;
    }

    /// <summary>
    /// Count in 80-byte units, so a 240-byte span gives 3.
    /// </summary>
    internal unsafe static uint CountGglItems(ChequePaymentVector* a)
    {
        return (uint)((*((int*)a + 1) - *(int*)a) / 80);
    }

    /// <summary>
    /// Zeroes the three slots and ignores _Al.
    /// </summary>
    internal unsafe static ChequePaymentList* InitGgiWithAllocator(ChequePaymentList* a, NativeValue18* _Al)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 2) = 0;
        return a;
    }

    [SpecialName]
    internal unsafe static NativeValue18* AssignGgjAllocator(NativeValue18* a, NativeValue18* b)
    {
        return a;
    }

    /// <summary>
    /// Move assignment for pay modes in the same order: self-check, release, MoveContainerBase,
    /// take the pointers, clear the source.
    /// </summary>
    internal unsafe static void MoveAssignPayModes(IteratorKh* a, IteratorKh* _Right)
    {
        if (a != _Right)
        {
            if (*(int*)a != 0)
            {
                OrphanAllIterators((std._Container_base0*)a);
                Module1.delete(*(void**)a);
            }
            *(int*)a = 0;
            *((int*)a + 1) = 0;
            *((int*)a + 2) = 0;
            Module1.MoveContainerBase((_Container_base0*)a, (_Container_base0*)_Right);
            *(int*)a = *(int*)_Right;
            *((int*)a + 1) = *((int*)_Right + 1);
            *((int*)a + 2) = *((int*)_Right + 2);
            *(int*)_Right = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
    }

    /// <summary>
    /// Reads the third slot like CountWorkPlaces, so it gives the reserved span in 12-byte units.
    /// </summary>
    internal unsafe static uint CountPayModes(IteratorKh* a)
    {
        return (uint)((*((int*)a + 2) - *(int*)a) / 12);
    }

    internal unsafe static uint MaxPayModeCount(IteratorKh* a)
    {
        return 357913941u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ContainsPayMode(IteratorKh* a, CIdPayMode* _Ptr)
    {
        bool result;
        if ((uint)_Ptr < (uint)(*((int*)a + 1)) && (uint)(*(int*)a) <= (uint)_Ptr)
            result = true;
        else
            result = false;
        return result;
    }

    internal unsafe static void DestroyPayModeRange(IteratorKh* a, CIdPayMode* b, CIdPayMode* h)
    {
    }

    /// <summary>
    /// Passes the count to AllocatePayModeStorage with a zero second argument.
    /// </summary>
    internal unsafe static CIdPayMode* AllocatePayModes(NativeAssignHelperQ* a, uint _Count)
    {
        return AllocatePayModeStorage(_Count, 0);
    }

    /// <summary>
    /// Purchase-vector move assignment in the same sequence.
    /// </summary>
    internal unsafe static void MoveAssignPurchases(IteratorKo* a, IteratorKo* _Right)
    {
        if (a != _Right)
        {
            if (*(int*)a != 0)
            {
                OrphanAllIterators((std._Container_base0*)a);
                Module1.delete(*(void**)a);
            }
            *(int*)a = 0;
            *((int*)a + 1) = 0;
            *((int*)a + 2) = 0;
            Module1.MoveContainerBase((_Container_base0*)a, (_Container_base0*)_Right);
            *(int*)a = *(int*)_Right;
            *((int*)a + 1) = *((int*)_Right + 1);
            *((int*)a + 2) = *((int*)_Right + 2);
            *(int*)_Right = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
    }

    /// <summary>
    /// Reserved span in 12-byte units, read from offset 8.
    /// </summary>
    internal unsafe static uint CountPurchases(IteratorKo* a)
    {
        return (uint)((*((int*)a + 2) - *(int*)a) / 12);
    }

    internal unsafe static uint MaxPurchaseCount(IteratorKo* a)
    {
        return 357913941u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ContainsPurchase(IteratorKo* a, CIdPurchase* _Ptr)
    {
        bool result;
        if ((uint)_Ptr < (uint)(*((int*)a + 1)) && (uint)(*(int*)a) <= (uint)_Ptr)
            result = true;
        else
            result = false;
        return result;
    }

    internal unsafe static void DestroyPurchaseRange(IteratorKo* a, CIdPurchase* b, CIdPurchase* h)
    {
    }

    internal unsafe static CIdPurchase* AllocatePurchases(NativeAssignHelperF* a, uint _Count)
    {
        return AllocatePurchaseStorage(_Count, 0);
    }

    /// <summary>
    /// Active-payment move assignment in the same sequence.
    /// </summary>
    internal unsafe static void MoveAssignActivePayments(IteratorKf* a, IteratorKf* _Right)
    {
        if (a != _Right)
        {
            if (*(int*)a != 0)
            {
                OrphanAllIterators((std._Container_base0*)a);
                Module1.delete(*(void**)a);
            }
            *(int*)a = 0;
            *((int*)a + 1) = 0;
            *((int*)a + 2) = 0;
            Module1.MoveContainerBase((_Container_base0*)a, (_Container_base0*)_Right);
            *(int*)a = *(int*)_Right;
            *((int*)a + 1) = *((int*)_Right + 1);
            *((int*)a + 2) = *((int*)_Right + 2);
            *(int*)_Right = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
    }

    /// <summary>
    /// Capacity: end of storage minus first, in 12-byte units.
    /// </summary>
    internal unsafe static uint CapacityActivePayments(IteratorKf* a)
    {
        return (uint)((*((int*)a + 2) - *(int*)a) / 12);
    }

    /// <summary>
    /// Size: last minus first in 12-byte units; with first 0x1000 and last 0x1024 the result is 3,
    /// which cannot exceed the capacity above.
    /// </summary>
    internal unsafe static uint CountActivePayments(IteratorKf* a)
    {
        return (uint)((*((int*)a + 1) - *(int*)a) / 12);
    }

    internal unsafe static uint MaxActivePaymentCount(IteratorKf* a)
    {
        return 357913941u;
    }

    /// <summary>
    /// Same half-open bounds test as the other Contains helpers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ContainsActivePayment(IteratorKf* a, CIdActivePayment* _Ptr)
    {
        bool result;
        if ((uint)_Ptr < (uint)(*((int*)a + 1)) && (uint)(*(int*)a) <= (uint)_Ptr)
            result = true;
        else
            result = false;
        return result;
    }

    internal unsafe static void DestroyActivePaymentRange(IteratorKf* a, CIdActivePayment* b, CIdActivePayment* h)
    {
    }

    internal unsafe static CIdActivePayment* AllocateActivePayments(NativeValueC* a, uint _Count)
    {
        return AllocateActivePaymentStorage(_Count, 0);
    }

    /// <summary>
    /// Bank-card terminal move assignment, same steps.
    /// </summary>
    internal unsafe static void MoveAssignBankCardTerminals(IteratorJp* a, IteratorJp* _Right)
    {
        if (a != _Right)
        {
            if (*(int*)a != 0)
            {
                OrphanAllIterators((std._Container_base0*)a);
                Module1.delete(*(void**)a);
            }
            *(int*)a = 0;
            *((int*)a + 1) = 0;
            *((int*)a + 2) = 0;
            Module1.MoveContainerBase((_Container_base0*)a, (_Container_base0*)_Right);
            *(int*)a = *(int*)_Right;
            *((int*)a + 1) = *((int*)_Right + 1);
            *((int*)a + 2) = *((int*)_Right + 2);
            *(int*)_Right = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
    }

    /// <summary>
    /// Capacity taken from the offset-8 slot.
    /// </summary>
    internal unsafe static uint CapacityBankCardTerminals(IteratorJp* a)
    {
        return (uint)((*((int*)a + 2) - *(int*)a) / 12);
    }

    internal unsafe static uint MaxBankCardTerminalCount(IteratorJp* a)
    {
        return 357913941u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ContainsBankCardTerminal(IteratorJp* a, CIdBankCardTerminal* _Ptr)
    {
        bool result;
        if ((uint)_Ptr < (uint)(*((int*)a + 1)) && (uint)(*(int*)a) <= (uint)_Ptr)
            result = true;
        else
            result = false;
        return result;
    }

    internal unsafe static void DestroyBankCardTerminalRange(IteratorJp* a, CIdBankCardTerminal* b, CIdBankCardTerminal* h)
    {
    }

    internal unsafe static CIdBankCardTerminal* AllocateBankCardTerminals(NativeValueB* a, uint _Count)
    {
        return AllocateBankCardTerminalStorage(_Count, 0);
    }

    /// <summary>
    /// Department move assignment, same steps.
    /// </summary>
    internal unsafe static void MoveAssignDepartments(DepartmentVector* a, DepartmentVector* _Right)
    {
        if (a != _Right)
        {
            if (*(int*)a != 0)
            {
                OrphanAllIterators((std._Container_base0*)a);
                Module1.delete(*(void**)a);
            }
            *(int*)a = 0;
            *((int*)a + 1) = 0;
            *((int*)a + 2) = 0;
            Module1.MoveContainerBase((_Container_base0*)a, (_Container_base0*)_Right);
            *(int*)a = *(int*)_Right;
            *((int*)a + 1) = *((int*)_Right + 1);
            *((int*)a + 2) = *((int*)_Right + 2);
            *(int*)_Right = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
    }

    /// <summary>
    /// Capacity in 12-byte units, from first to the offset-8 slot.
    /// </summary>
    internal unsafe static uint CapacityDepartments(DepartmentVector* a)
    {
        return (uint)((*((int*)a + 2) - *(int*)a) / 12);
    }

    internal unsafe static uint MaxDepartmentCount(DepartmentVector* a)
    {
        return 357913941u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ContainsDepartment(DepartmentVector* a, CIdDepartment* _Ptr)
    {
        bool result;
        if ((uint)_Ptr < (uint)(*((int*)a + 1)) && (uint)(*(int*)a) <= (uint)_Ptr)
            result = true;
        else
            result = false;
        return result;
    }

    internal unsafe static void DestroyDepartmentRange(DepartmentVector* a, CIdDepartment* b, CIdDepartment* h)
    {
    }

    /// <summary>
    /// Passes the count to AllocateDepartmentStorage with 0 as the second argument.
    /// </summary>
    internal unsafe static CIdDepartment* AllocateDepartments(NativeStdBinaryOpD* a, uint _Count)
    {
        return AllocateDepartmentStorage(_Count, 0);
    }

    /// <summary>
    /// Fuel-kind move assignment, same steps.
    /// </summary>
    internal unsafe static void MoveAssignFuelKinds(FuelKindContainer* a, FuelKindContainer* _Right)
    {
        if (a != _Right)
        {
            if (*(int*)a != 0)
            {
                OrphanAllIterators((std._Container_base0*)a);
                Module1.delete(*(void**)a);
            }
            *(int*)a = 0;
            *((int*)a + 1) = 0;
            *((int*)a + 2) = 0;
            Module1.MoveContainerBase((_Container_base0*)a, (_Container_base0*)_Right);
            *(int*)a = *(int*)_Right;
            *((int*)a + 1) = *((int*)_Right + 1);
            *((int*)a + 2) = *((int*)_Right + 2);
            *(int*)_Right = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
    }

    internal unsafe static uint CapacityFuelKinds(FuelKindContainer* a)
    {
        return (uint)((*((int*)a + 2) - *(int*)a) / 12);
    }

    /// <summary>
    /// Writes the first pointer into iterator b and returns b; the iterator receives only that one
    /// pointer.
    /// </summary>
    internal unsafe static FuelKindIterator* BeginFuelKinds(FuelKindContainer* a, FuelKindIterator* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    /// <summary>
    /// Writes the last pointer, one past the final element, so Begin to End spans exactly the live
    /// elements.
    /// </summary>
    internal unsafe static FuelKindIterator* EndFuelKinds(FuelKindContainer* a, FuelKindIterator* b)
    {
        *(int*)b = *((int*)a + 1);
        return b;
    }

    internal unsafe static uint MaxFuelKindCount(FuelKindContainer* a)
    {
        return 357913941u;
    }

    /// <summary>
    /// Half-open bounds test against first and last.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ContainsFuelKind(FuelKindContainer* a, CIdFuelKind* _Ptr)
    {
        bool result;
        if ((uint)_Ptr < (uint)(*((int*)a + 1)) && (uint)(*(int*)a) <= (uint)_Ptr)
            result = true;
        else
            result = false;
        return result;
    }

    internal unsafe static void DestroyFuelKindRange(FuelKindContainer* a, CIdFuelKind* b, CIdFuelKind* h)
    {
    }

    /// <summary>
    /// Passes the count to AllocateFuelKindStorage with a zero second argument.
    /// </summary>
    internal unsafe static CIdFuelKind* AllocateFuelKinds(NativeStdBinaryOpC* a, uint _Count)
    {
        return AllocateFuelKindStorage(_Count, 0);
    }

    /// <summary>
    /// Fuel-level-meter move assignment, same steps.
    /// </summary>
    internal unsafe static void MoveAssignFuelLevelMeters(BufferHandle* a, BufferHandle* _Right)
    {
        if (a != _Right)
        {
            if (*(int*)a != 0)
            {
                OrphanAllIterators((std._Container_base0*)a);
                Module1.delete(*(void**)a);
            }
            *(int*)a = 0;
            *((int*)a + 1) = 0;
            *((int*)a + 2) = 0;
            Module1.MoveContainerBase((_Container_base0*)a, (_Container_base0*)_Right);
            *(int*)a = *(int*)_Right;
            *((int*)a + 1) = *((int*)_Right + 1);
            *((int*)a + 2) = *((int*)_Right + 2);
            *(int*)_Right = 0;
            *((int*)_Right + 1) = 0;
            *((int*)_Right + 2) = 0;
        }
    }

    internal unsafe static uint CapacityFuelLevelMeters(BufferHandle* a)
    {
        return (uint)((*((int*)a + 2) - *(int*)a) / 12);
    }

    /// <summary>
    /// Unlike CapacityFuelLevelMeters, this reads offset 4 and so counts only live elements.
    /// </summary>
    internal unsafe static uint CountFuelLevelMeters(BufferHandle* a)
    {
        return (uint)((*((int*)a + 1) - *(int*)a) / 12);
    }

    /// <summary>
    /// Same 12-byte element limit of 357913941.
    /// </summary>
    internal unsafe static uint MaxFuelLevelMeterCount(BufferHandle* a)
    {
        return 357913941u;
    }

    /// <summary>
    /// Empty body; nothing happens over _First to _Last.
    /// </summary>
    internal unsafe static void DestroyFuelLevelMeterRange(BufferHandle* a, CIdFuelLevelMeter* _First, CIdFuelLevelMeter* _Last)
    {
    }
}
