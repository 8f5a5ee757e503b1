/*
 * Helpers act on native containers laid out as three 32-bit addresses: the first element, one past
 * the last element, and the end of the allocated block. Size and Capacity divide address
 * differences by the element stride. Contains tests a pointer against the first-to-last range.
 * Destroy and MoveAssign release or hand over the buffer, calling the native OrphanIterators or
 * SwapIterators before any address word changes. Destroy and the vector Construct overloads leave
 * all three words zero, so a destroyed container reads as empty and a second Destroy frees
 * nothing. Many overloads for element, allocator and style types have empty bodies or return their
 * first argument unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 162, 219, 414
internal unsafe partial class Module1
{
/// <summary>
/// Native entry point called with the container address as the this pointer under the ThisCall
/// convention. Every Destroy and MoveAssign here calls it while the buffer address is still stored,
/// before the block is deleted and the words are cleared.
/// </summary>
[DllImport("VelveTo.Configurator.dll", EntryPoint = "OrphanIterators", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void OrphanIterators(std._Container_base0* container);
/// <summary>
/// Native entry point taking two container addresses, the first as the this pointer. MoveAssign
/// calls it after clearing self and before copying the address words across, so both containers are
/// passed to it while still at their own addresses.
/// </summary>
[DllImport("VelveTo.Configurator.dll", EntryPoint = "SwapIterators", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void SwapIterators(std._Container_base0* container, std._Container_base0* other);
/// <summary>
/// Empty body: the pointed-to flags are neither read nor written. The same holds for every
/// DestroyFlags overload below, so callers may invoke any of them on any flags pointer with no
/// effect on memory.
/// </summary>
internal static unsafe void DestroyFlags(Selsavio.GkTypes.ems.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.bhs.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.bhl.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.dmm.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.dmi.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.dme.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.dma.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.dlw.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.dlo.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.dlc.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.vk.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.tt.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.aho.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.ahp.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.etf.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.eub.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.etg.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.eth.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.eug.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.euc.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.exd.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.ewz.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.edb.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.eyj.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.eye.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.exz.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.exv.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.exr.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.exn.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.exj.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.egr.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.efm.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.egx.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.efn.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.egs.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.eea.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.eeb.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.eku.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.ekv.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.ekw.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.ekx.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.eou.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.epn.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.ddy.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.ddu.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.ddq.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.ddm.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.dvr.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.dwz.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.dxa.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.dxk.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.dvs.CFlags* flags)
{
}
internal static unsafe void DestroyFlags(Selsavio.GkTypes.bfz.CFlags* flags)
{
}
/// <summary>
/// Allocator-style copy with nothing to copy: the source is never read and the target is returned
/// unchanged, so the call can be chained like an assignment.
/// </summary>
[SpecialName]
internal static unsafe std.gha* CopyFrom(std.gha* self, std.gha* source)
{
    return self;
}
/// <summary>
/// Builds an iterator by storing the vector's first-element address, word 0, into the
/// caller-supplied result slot and returning that slot. An empty vector yields the same address as
/// End.
/// </summary>
internal static unsafe std.ju* Begin(std.bcf* vector, std.ju* result)
{
    *(int*)result = *(int*)vector;
    return result;
}
/// <summary>
/// Stores the one-past-last address, word 4, into result. A loop from Begin to End stops when the
/// two stored addresses are equal.
/// </summary>
internal static unsafe std.ju* End(std.bcf* vector, std.ju* result)
{
    *(int*)result = *(int*)((nint)vector + 4);
    return result;
}
/// <summary>
/// Frees the element block, then resets the container to the empty state. No per-element cleanup
/// runs here, unlike the bnv and dok overloads further down.
/// </summary>
internal static unsafe void Destroy(std.bcf* vector)
{
    // A zero first address means no block was ever allocated or it was already released, so the
    // native calls and the delete are skipped entirely.
    if (*(int*)vector != 0)
    {
        // Runs before the delete so the native side still sees a live container when it is called.
        OrphanIterators((std._Container_base0*)vector);
        delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((nint)vector + 4) = 0;
    *(int*)((nint)vector + 8) = 0;
}
/// <summary>
/// Produces an empty vector by zeroing first, last and end. The allocator argument is never read.
/// After this, Size and Capacity compute zero and Destroy skips the delete.
/// </summary>
internal static unsafe std.fcv* Construct(std.fcv* self, std.fct* _Al)
{
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    *(int*)((nint)self + 8) = 0;
    return self;
}
internal static unsafe void Destroy(std.fcv* vector)
{
}
internal static unsafe void Destroy(RenreTixLib.Misc.fez* vector)
{
}
/// <summary>
/// Copies a 12-byte layout: an 8-byte double at offset 0 and a 4-byte int at offset 8. Bytes from
/// offset 12 onward in the target are left as they were. For example, a source holding 2.5 and 7
/// makes the target hold 2.5 and 7.
/// </summary>
[SpecialName]
internal static unsafe Selsavio.GkTypes.ty* CopyFrom(Selsavio.GkTypes.ty* target, Selsavio.GkTypes.ty* source)
{
    *(double*)target = *(double*)source;
    // The offset-8 field is reached by address arithmetic on the source pointer and then read as a
    // 32-bit int, not as the pointed-to type.
    Selsavio.GkTypes.ty* sourceTail = (Selsavio.GkTypes.ty*)((nint)source + 8);
    *(int*)((nint)target + 8) = *(int*)sourceTail;
    return target;
}
/// <summary>
/// Same 12-byte copy as the ty overload: the double at offset 0, then the int at offset 8.
/// </summary>
[SpecialName]
internal static unsafe Selsavio.GkTypes.ua* CopyFrom(Selsavio.GkTypes.ua* target, Selsavio.GkTypes.ua* source)
{
    *(double*)target = *(double*)source;
    Selsavio.GkTypes.ua* sourceTail = (Selsavio.GkTypes.ua*)((nint)source + 8);
    *(int*)((nint)target + 8) = *(int*)sourceTail;
    return target;
}
[SpecialName]
internal static unsafe Selsavio.GkTypes.uc* CopyFrom(Selsavio.GkTypes.uc* target, Selsavio.GkTypes.uc* source)
{
    *(double*)target = *(double*)source;
    Selsavio.GkTypes.uc* sourceTail = (Selsavio.GkTypes.uc*)((nint)source + 8);
    *(int*)((nint)target + 8) = *(int*)sourceTail;
    return target;
}
[SpecialName]
internal static unsafe Selsavio.GkTypes.gkg* CopyFrom(Selsavio.GkTypes.gkg* target, Selsavio.GkTypes.gkg* source)
{
    *(double*)target = *(double*)source;
    Selsavio.GkTypes.gkg* sourceTail = (Selsavio.GkTypes.gkg*)((nint)source + 8);
    *(int*)((nint)target + 8) = *(int*)sourceTail;
    return target;
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkg* style)
{
}
[SpecialName]
internal static unsafe Selsavio.GkTypes.tv* CopyFrom(Selsavio.GkTypes.tv* target, Selsavio.GkTypes.tv* source)
{
    *(double*)target = *(double*)source;
    Selsavio.GkTypes.tv* sourceTail = (Selsavio.GkTypes.tv*)((nint)source + 8);
    *(int*)((nint)target + 8) = *(int*)sourceTail;
    return target;
}
[SpecialName]
internal static unsafe Selsavio.GkTypes.ud* CopyFrom(Selsavio.GkTypes.ud* target, Selsavio.GkTypes.ud* source)
{
    *(double*)target = *(double*)source;
    Selsavio.GkTypes.ud* sourceTail = (Selsavio.GkTypes.ud*)((nint)source + 8);
    *(int*)((nint)target + 8) = *(int*)sourceTail;
    return target;
}
[SpecialName]
internal static unsafe Selsavio.GkTypes.uf* CopyFrom(Selsavio.GkTypes.uf* target, Selsavio.GkTypes.uf* source)
{
    *(double*)target = *(double*)source;
    Selsavio.GkTypes.uf* sourceTail = (Selsavio.GkTypes.uf*)((nint)source + 8);
    *(int*)((nint)target + 8) = *(int*)sourceTail;
    return target;
}
internal static unsafe void Destroy(Selsavio.GkTypes.geh* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkh* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gki* style)
{
}
internal static unsafe void Construct(Selsavio.GkTypes.gkj* self)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkk* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkl* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkm* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkn* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gko* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkp* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkq* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkr* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gks* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkt* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gku* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkv* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkw* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkx* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gky* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gkz* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gla* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.glb* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.glc* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gld* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gle* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.glf* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.glg* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.glh* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gfl* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gli* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.glj* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.glk* style)
{
}
internal static unsafe void Destroy(Selsavio.GkTypes.gll* style)
{
}
/// <summary>
/// Stores the bit pattern of Val as a signed int at offset 0, so values above int.MaxValue keep
/// their bits. For example, 0xFFFFFFFF is stored and read back through an int as -1.
/// </summary>
internal static unsafe Selsavio.GkTypes.glm* Construct(Selsavio.GkTypes.glm* self, uint Val)
{
    *(int*)self = (int)Val;
    return self;
}
internal static unsafe void Destroy(Selsavio.GkTypes.glm* fields)
{
}
internal static unsafe Selsavio.GkTypes.glo* Construct(Selsavio.GkTypes.glo* self, uint Val)
{
    *(int*)self = (int)Val;
    return self;
}
internal static unsafe void Destroy(Selsavio.GkTypes.glo* frames)
{
}
internal static unsafe Selsavio.GkTypes.glq* Construct(Selsavio.GkTypes.glq* self, uint Val)
{
    *(int*)self = (int)Val;
    return self;
}
internal static unsafe void Destroy(Selsavio.GkTypes.glq* clearFlows)
{
}
/// <summary>
/// Writes the vector's first-element address, word 0, into the jv result slot. This is the same
/// pattern as Begin for bcf.
/// </summary>
internal static unsafe std.jv* Begin(std.gfy* vector, std.jv* result)
{
    *(int*)result = *(int*)vector;
    return result;
}
/// <summary>
/// Empty body: neither the vector nor the CNetIp range is touched, so the vector keeps whatever
/// words it held before the call.
/// </summary>
internal static unsafe void ConstructRange(std.gfy* vector, Selsavio.GkNetwork.CNetIp* _First, Selsavio.GkNetwork.CNetIp* _Last)
{
}
/// <summary>
/// Same release sequence as Destroy for bcf: if a block is held, call OrphanIterators, then delete
/// the block, then clear first, last and end.
/// </summary>
internal static unsafe void Destroy(std.gfy* vector)
{
    if (*(int*)vector != 0)
    {
        OrphanIterators((std._Container_base0*)vector);
        delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((nint)vector + 4) = 0;
    *(int*)((nint)vector + 8) = 0;
}
/// <summary>
/// Zero-initializes the three address words. The ghc allocator parameter is not used.
/// </summary>
internal static unsafe std.gmd* Construct(std.gmd* self, std.ghc* _Al)
{
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    *(int*)((nint)self + 8) = 0;
    return self;
}
internal static unsafe void Destroy(std.gmd* vector)
{
}
[SpecialName]
internal static unsafe std.ghc* CopyFrom(std.ghc* self, std.ghc* source)
{
    return self;
}
/// <summary>
/// Releases the block through delete. The count argument is ignored, so the same pointer frees the
/// block whatever count the caller passes.
/// </summary>
internal static unsafe void Deallocate(std.ghc* allocator, Selsavio.GkNetwork.CNetIp* _Ptr, uint count)
{
    delete(_Ptr);
}
[SpecialName]
internal static unsafe std.ghe* CopyFrom(std.ghe* self, std.ghe* source)
{
    return self;
}
/// <summary>
/// Forwards the whole datum pointer to abta and does nothing else.
/// </summary>
internal static unsafe void Destroy(std.bof* datum)
{
    abta(datum);
}
[SpecialName]
internal static unsafe std.ghg* CopyFrom(std.ghg* self, std.ghg* source)
{
    return self;
}
[SpecialName]
internal static unsafe std.ghi* CopyFrom(std.ghi* self, std.ghi* source)
{
    return self;
}
[SpecialName]
internal static unsafe std.ghk* CopyFrom(std.ghk* self, std.ghk* source)
{
    return self;
}
/// <summary>
/// Move assignment: self gives up its own block and takes over _Right's three words, and _Right is
/// left empty. For example, if _Right holds first 0x1000, last 0x1018 and end 0x1030, self ends
/// with size 2 and capacity 4, and _Right ends with all words zero.
/// </summary>
internal static unsafe void MoveAssign(std.hx* self, std.hx* _Right)
{
    // Guards against self-assignment. Without it, self's block would be deleted and cleared, and
    // then the cleared words would be copied back, losing the data.
    if ((nint)self != (nint)_Right)
    {
        // Self's old block is released only when one exists, so moving into an empty or freshly
        // constructed vector deletes nothing.
        if (*(int*)self != 0)
        {
            OrphanIterators((std._Container_base0*)self);
            delete((void*)(*(int*)self));
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        // Called after self has been cleared and before the words are copied. The native side thus
        // sees self empty and _Right still holding its block.
        SwapIterators((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }
}
/// <summary>
/// Capacity is the allocated bytes (end minus first) divided by the 12-byte element stride. For
/// example, first 0x1000 and end 0x1030 give 48 / 12 = 4.
/// </summary>
internal static unsafe uint Capacity(std.hx* vector)
{
    return (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
}
internal static unsafe uint Size(std.hx* vector)
{
    // Size is the used bytes (last minus first) divided by 12. For example, first 0x1000 and last
    // 0x1018 give 24 / 12 = 2, and an empty vector gives 0.
    return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 12);
}
internal static unsafe uint MaxSize(std.hx* vector)
{
    // A fixed constant, returned without reading the vector.
    return 357913941u;
}
/// <summary>
/// Empty body: the range arguments and the vector are not examined or changed.
/// </summary>
internal static unsafe void PrepareInsertion(std.hx* vector, Selsavio.GkTypes.CIdLocalCardGroup* _First, Selsavio.GkTypes.CIdLocalCardGroup* _Last)
{
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Contains(std.hx* vector, Selsavio.GkTypes.CIdLocalCardGroup* _Ptr)
{
    bool result;
    // Both address words are read as 32-bit values and widened before comparison with the pointer.
    if ((nuint)_Ptr < (uint)(*(int*)((nint)vector + 4)) && (uint)(*(int*)vector) <= (nuint)_Ptr)
    { result = true; }
    else
    {
        result = false;
    }
    return result;
}
internal static unsafe void Destroy(std.hx* vector)
{
    if (*(int*)vector != 0)
    {
        OrphanIterators((std._Container_base0*)vector);
        delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((nint)vector + 4) = 0;
    *(int*)((nint)vector + 8) = 0;
}
/// <summary>
/// Empty body: the vector's words are not changed, so its Size is the same after the call.
/// </summary>
internal static unsafe void AppendRange(std.hx* vector, Selsavio.GkTypes.CIdLocalCardGroup* first, Selsavio.GkTypes.CIdLocalCardGroup* last)
{
}
internal static unsafe std.gmo* Construct(std.gmo* self, std.ghm* _Al)
{
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    *(int*)((nint)self + 8) = 0;
    return self;
}
internal static unsafe void Destroy(std.gmo* vector)
{
}
internal static unsafe std.ghm* Construct(std.ghm* self)
{
    return self;
}
[SpecialName]
internal static unsafe std.ghm* CopyFrom(std.ghm* self, std.ghm* source)
{
    return self;
}
/// <summary>
/// Same as the ghc overload: delete on the pointer, with count not used.
/// </summary>
internal static unsafe void Deallocate(std.ghm* allocator, Selsavio.GkTypes.CIdLocalCardGroup* _Ptr, uint count)
{
    delete(_Ptr);
}
/// <summary>
/// Delegates to adti, passing the requested count and a zero second argument, and returns its
/// pointer unchanged.
/// </summary>
internal static unsafe Selsavio.GkTypes.CIdLocalCardGroup* Allocate(std.ghm* allocator, uint _Count)
{
    return adti(_Count, 0);
}
/// <summary>
/// Unlike the plain Destroy overloads, this one visits every element before freeing the block,
/// after OrphanIterators has run.
/// </summary>
internal static unsafe void Destroy(std.bnv* vector)
{
    if (*(int*)vector != 0)
    {
        OrphanIterators((std._Container_base0*)vector);
        std.dom* current, end;
        // The walk covers the used range only, first up to last. Slots between last and end are
        // not visited.
        end = (std.dom*)(*(int*)((nint)vector + 4)); current = (std.dom*)(*(int*)vector);
        // Skips the loop when the vector is empty. The do-while would otherwise run once on a
        // zero-length range.
        if ((nint)current != (nint)end)
        {
            do
            {
                // Called once per element, with the element address reinterpreted as an iht
                // pointer.
                afwc((std.iht*)current);
                // Advances by the 56-byte element stride. For example, with first 0x2000 and last
                // 0x2070, the loop visits 0x2000 and 0x2038 and then stops.
                current = (std.dom*)((nint)current + 56);
            } while ((nint)current != (nint)end);
        }
        delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((nint)vector + 4) = 0;
    *(int*)((nint)vector + 8) = 0;
}
internal static unsafe std.gmq* Construct(std.gmq* self, std.gho* _Al)
{
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    *(int*)((nint)self + 8) = 0;
    return self;
}
internal static unsafe void Destroy(std.gmq* vector)
{
}
[SpecialName]
internal static unsafe std.gho* CopyFrom(std.gho* self, std.gho* source)
{
    return self;
}
/// <summary>
/// After OrphanIterators, the first and last words and the address of the word at offset 12 are
/// handed to aegp, and only then is the block deleted and the words cleared.
/// </summary>
internal static unsafe void Destroy(Selsavio.GkMisc.dok* vector)
{
    if (*(int*)vector != 0)
    {
        OrphanIterators((std._Container_base0*)vector);
        // A default-valued tag struct is passed only so that aegp receives the argument its
        // signature requires. Its content is never set.
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default(std._Nonscalar_ptr_iterator_tag);
        aegp(*(int*)vector, *(int*)((nint)vector + 4), (std.gwn*)((nint)vector + 12), tag);
        delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((nint)vector + 4) = 0;
    *(int*)((nint)vector + 8) = 0;
}
/// <summary>
/// Same sequence as the dok overload, with aegq and the gwp-typed address at offset 12.
/// </summary>
internal static unsafe void Destroy(Selsavio.GkMisc.doe* vector)
{
    if (*(int*)vector != 0)
    {
        OrphanIterators((std._Container_base0*)vector);
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default(std._Nonscalar_ptr_iterator_tag);
        aegq(*(int*)vector, *(int*)((nint)vector + 4), (std.gwp*)((nint)vector + 12), tag);
        delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((nint)vector + 4) = 0;
    *(int*)((nint)vector + 8) = 0;
}
[SpecialName]
internal static unsafe std.ghq* CopyFrom(std.ghq* self, std.ghq* source)
{
    return self;
}
/// <summary>
/// Same move-assignment steps as the hx overload, covering the self-assignment guard, the release
/// of the old block, SwapIterators, the word copy and clearing _Right.
/// </summary>
internal static unsafe void MoveAssign(std.ib* self, std.ib* _Right)
{
    if ((nint)self != (nint)_Right)
    {
        if (*(int*)self != 0)
        {
            OrphanIterators((std._Container_base0*)self);
            delete((void*)(*(int*)self));
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        SwapIterators((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }
}
internal static unsafe uint Capacity(std.ib* vector)
{
    // The 12-byte stride applies here too, so capacity is (end minus first) / 12.
    return (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
}
internal static unsafe uint Size(std.ib* vector)
{
    return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 12);
}
internal static unsafe uint MaxSize(std.ib* vector)
{
    return 357913941u;
}
internal static unsafe void PrepareInsertion(std.ib* vector, Selsavio.GkTypes.CIdMisc* _First, Selsavio.GkTypes.CIdMisc* _Last)
{
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Contains(std.ib* vector, Selsavio.GkTypes.CIdMisc* _Ptr)
{
    bool result;
    if ((nuint)_Ptr < (uint)(*(int*)((nint)vector + 4)) && (uint)(*(int*)vector) <= (nuint)_Ptr)
    { result = true; }
    else
    {
        result = false;
    }
    return result;
}
internal static unsafe void Destroy(std.ib* vector)
{
    if (*(int*)vector != 0)
    {
        OrphanIterators((std._Container_base0*)vector);
        delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((nint)vector + 4) = 0;
    *(int*)((nint)vector + 8) = 0;
}
/// <summary>
/// Empty body, like AppendRange for hx: the vector keeps its words.
/// </summary>
internal static unsafe void AppendRange(std.ib* vector, Selsavio.GkTypes.CIdMisc* first, Selsavio.GkTypes.CIdMisc* last)
{
}
internal static unsafe std.gms* Construct(std.gms* self, std.ghs* _Al)
{
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    *(int*)((nint)self + 8) = 0;
    return self;
}
internal static unsafe void Destroy(std.gms* vector)
{
}
internal static unsafe std.ghs* Construct(std.ghs* self)
{
    return self;
}
[SpecialName]
internal static unsafe std.ghs* CopyFrom(std.ghs* self, std.ghs* source)
{
    return self;
}
internal static unsafe void Deallocate(std.ghs* allocator, Selsavio.GkTypes.CIdMisc* _Ptr, uint count)
{
    delete(_Ptr);
}
/// <summary>
/// Delegates to adtm with the count and a zero second argument.
/// </summary>
internal static unsafe Selsavio.GkTypes.CIdMisc* Allocate(std.ghs* allocator, uint _Count)
{
    return adtm(_Count, 0);
}
/// <summary>
/// Forwards the group pointer to abtw and does nothing else.
/// </summary>
internal static unsafe void Destroy(std.bhz* group)
{
    abtw(group);
}
internal static unsafe void Destroy(std.bhu* obj)
{
    abty(obj);
}
/// <summary>
/// Passes the frame to acnc after reinterpreting it as an anw pointer.
/// </summary>
internal static unsafe void Destroy(Selsavio.GkMisc.anx* frame)
{
    acnc((std.anw*)frame);
}
/// <summary>
/// Same destroy sequence as the dok overload, with aedw receiving first, last and the address at
/// offset 12.
/// </summary>
internal static unsafe void Destroy(std.anv* vector)
{
    if (*(int*)vector != 0)
    {
        OrphanIterators((std._Container_base0*)vector);
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default(std._Nonscalar_ptr_iterator_tag);
        aedw(*(int*)vector, *(int*)((nint)vector + 4), (std.gtu*)((nint)vector + 12), tag);
        delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((nint)vector + 4) = 0;
    *(int*)((nint)vector + 8) = 0;
}
/// <summary>
/// As above, using aedx and the gtw-typed word at offset 12.
/// </summary>
internal static unsafe void Destroy(std.gmv* vector)
{
    if (*(int*)vector != 0)
    {
        OrphanIterators((std._Container_base0*)vector);
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default(std._Nonscalar_ptr_iterator_tag);
        aedx(*(int*)vector, *(int*)((nint)vector + 4), (std.gtw*)((nint)vector + 12), tag);
        delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((nint)vector + 4) = 0;
    *(int*)((nint)vector + 8) = 0;
}
/// <summary>
/// As above, using aedy and the gty-typed word at offset 12.
/// </summary>
internal static unsafe void Destroy(std.gmw* vector)
{
    if (*(int*)vector != 0)
    {
        OrphanIterators((std._Container_base0*)vector);
        std._Nonscalar_ptr_iterator_tag tag;
        tag = default(std._Nonscalar_ptr_iterator_tag);
        aedy(*(int*)vector, *(int*)((nint)vector + 4), (std.gty*)((nint)vector + 12), tag);
        delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((nint)vector + 4) = 0;
    *(int*)((nint)vector + 8) = 0;
}
/// <summary>
/// The same move assignment as hx, applied to je. The surrendered block is freed without visiting
/// its elements.
/// </summary>
internal static unsafe void MoveAssign(std.je* self, std.je* _Right)
{
    if ((nint)self != (nint)_Right)
    {
        if (*(int*)self != 0)
        {
            OrphanIterators((std._Container_base0*)self);
            delete((void*)(*(int*)self));
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        SwapIterators((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }
}
internal static unsafe uint Capacity(std.je* vector)
{
    return (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
}
internal static unsafe uint MaxSize(std.je* vector)
{
    return 357913941u;
}
/// <summary>
/// First inclusive, last exclusive, as in the hx overload.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Contains(std.je* vector, Selsavio.GkTypes.CIdFuelPump* _Ptr)
{
    bool result;
    if ((nuint)_Ptr < (uint)(*(int*)((nint)vector + 4)) && (uint)(*(int*)vector) <= (nuint)_Ptr)
    { result = true; }
    else
    {
        result = false;
    }
    return result;
}
internal static unsafe void PrepareInsertion(std.je* vector, Selsavio.GkTypes.CIdFuelPump* _First, Selsavio.GkTypes.CIdFuelPump* _Last)
{
}
/// <summary>
/// Delegates to adtp with the count and a zero second argument.
/// </summary>
internal static unsafe Selsavio.GkTypes.CIdFuelPump* Allocate(std.egf* allocator, uint _Count)
{
    return adtp(_Count, 0);
}
/// <summary>
/// The same move-assignment sequence, this time for iq.
/// </summary>
internal static unsafe void MoveAssign(std.iq* self, std.iq* _Right)
{
    if ((nint)self != (nint)_Right)
    {
        if (*(int*)self != 0)
        {
            OrphanIterators((std._Container_base0*)self);
            delete((void*)(*(int*)self));
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        SwapIterators((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }
}
internal static unsafe uint Capacity(std.iq* vector)
{
    return (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
}
/// <summary>
/// Writes the one-past-last address, word 4, into the kg result. Increment and IteratorEquals below
/// operate on the same kg slot.
/// </summary>
internal static unsafe std.kg* End(std.iq* vector, std.kg* result)
{
    *(int*)result = *(int*)((nint)vector + 4);
    return result;
}
internal static unsafe uint MaxSize(std.iq* vector)
{
    return 357913941u;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Contains(std.iq* vector, Selsavio.GkTypes.CIdScanner* _Ptr)
{
    bool result;
    if ((nuint)_Ptr < (uint)(*(int*)((nint)vector + 4)) && (uint)(*(int*)vector) <= (nuint)_Ptr)
    { result = true; }
    else
    {
        result = false;
    }
    return result;
}
internal static unsafe void PrepareInsertion(std.iq* vector, Selsavio.GkTypes.CIdScanner* _First, Selsavio.GkTypes.CIdScanner* _Last)
{
}
/// <summary>
/// Delegates to adts with the count and a zero second argument.
/// </summary>
internal static unsafe Selsavio.GkTypes.CIdScanner* Allocate(std.egc* allocator, uint _Count)
{
    return adts(_Count, 0);
}
/// <summary>
/// This vector uses a 28-byte stride. For example, first 0x2000 and last 0x2038 give 56 / 28 = 2.
/// </summary>
internal static unsafe uint Size(std.ggq* vector)
{
    return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 28);
}
/// <summary>
/// Steps the stored address forward by 12 bytes, matching the 12-byte Capacity stride used for iq.
/// It modifies the iterator in place and returns it.
/// </summary>
internal static unsafe std.kg* Increment(std.kg* iterator)
{
    *(int*)iterator = *(int*)iterator + 12;
    return iterator;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IteratorEquals(std.kg* iterator, std.kg* _Right)
{
    bool result;
    if (*(int*)iterator == *(int*)_Right)
    { result = true; }
    else
    {
        result = false;
    }
    return result;
}
/// <summary>
/// The same move-assignment sequence, this time for iv.
/// </summary>
internal static unsafe void MoveAssign(std.iv* self, std.iv* _Right)
{
    if ((nint)self != (nint)_Right)
    {
        if (*(int*)self != 0)
        {
            OrphanIterators((std._Container_base0*)self);
            delete((void*)(*(int*)self));
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        SwapIterators((std._Container_base0*)self, (std._Container_base0*)_Right);
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }
}
internal static unsafe uint Capacity(std.iv* vector)
{
    return (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
}
internal static unsafe uint Size(std.iv* vector)
{
    // Uses the same 12-byte stride as iv's Capacity, so Size never exceeds Capacity while last
    // does not pass end.
    return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 12);
}
internal static unsafe uint MaxSize(std.iv* vector)
{
    return 357913941u;
}
internal static unsafe void PrepareInsertion(std.iv* vector, Selsavio.GkTypes.CIdDepartment* _First, Selsavio.GkTypes.CIdDepartment* _Last)
{
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Contains(std.iv* vector, Selsavio.GkTypes.CIdDepartment* _Ptr)
{
    bool result;
    if ((nuint)_Ptr < (uint)(*(int*)((nint)vector + 4)) && (uint)(*(int*)vector) <= (nuint)_Ptr)
    { result = true; }
    else
    {
        result = false;
    }
    return result;
}
/// <summary>
/// The same plain release as the hx overload: no per-element calls, then delete, then the three
/// words are zeroed.
/// </summary>
internal static unsafe void Destroy(std.iv* vector)
{
    if (*(int*)vector != 0)
    {
        OrphanIterators((std._Container_base0*)vector);
        delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((nint)vector + 4) = 0;
    *(int*)((nint)vector + 8) = 0;
}
internal static unsafe void AppendRange(std.iv* vector, Selsavio.GkTypes.CIdDepartment* first, Selsavio.GkTypes.CIdDepartment* last)
{
}
/// <summary>
/// Zeroes first, last and end. The ghu argument is ignored.
/// </summary>
internal static unsafe std.gmy* Construct(std.gmy* self, std.ghu* _Al)
{
    *(int*)self = 0;
    *(int*)((nint)self + 4) = 0;
    *(int*)((nint)self + 8) = 0;
    return self;
}
internal static unsafe void Destroy(std.gmy* vector)
{
}
/// <summary>
/// Returns self without writing to it.
/// </summary>
internal static unsafe std.ghu* Construct(std.ghu* self)
{
    return self;
}
[SpecialName]
internal static unsafe std.ghu* CopyFrom(std.ghu* self, std.ghu* source)
{
    return self;
}
}
