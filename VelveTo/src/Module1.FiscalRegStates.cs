/*
 * Low-level helpers that work directly on native memory through raw pointers, with every pointer
 * stored as a 32-bit int. Vector-like objects keep begin, end and capacity-end pointers at offsets
 * 0, 4 and 8, and an allocator area at offset 12. Counts come from dividing the byte span by the
 * element size: 68, 56 or 16 bytes. Reset routines destroy any elements, free the buffer and zero
 * the three words. Shared-pointer slots hold one control-block pointer, whose first int is the
 * reference count. Several numeric value types pack a flag, a 15-bit value and two 7-bit kind
 * codes into one 32-bit word.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Returns a default-constructed tag and ignores both arguments. Callers use the tag only to
	/// pick an overload, so it carries no data.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag UninitIteratorTag(std.IteratorPointer* _PVal, Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift** _PcElems)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Forwards to the five-argument CopyRange with a fresh non-scalar tag. It returns whatever
	/// that overload returns for the destination.
	/// </summary>
	internal unsafe static Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* CopyRange(std.IteratorPointer _First, std.IteratorPointer _Last, Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Dest, std.NativeSwapHelperEta* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ucat = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.CopyRange(_First, _Last, _Dest, _Al, _Ucat);
	}

	/// <summary>
	/// The allocator area sits 12 bytes into the vector object, after its begin, end and capacity
	/// words. That address is passed as the allocator to the tagged CopyRange, so copied elements
	/// land at _Ptr through the vector's own allocator.
	/// </summary>
	internal unsafe static Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* CopyRangeAtOffset(std.ShiftVectorBase* _Al, std.IteratorPointer _First, std.IteratorPointer _Last, Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag _Ucat = default(std._Nonscalar_ptr_iterator_tag);
		std.IteratorPointer last = _Last;
		std.IteratorPointer first = _First;
		return Module1.CopyRange(first, last, _Ptr, (std.NativeSwapHelperEta*)((byte*)_Al + 12), _Ucat);
	}

	/// <summary>
	/// Copies the vector's end pointer, the int at offset 4, into the iterator at _RetVal. It
	/// returns _RetVal so the call can be used as an expression.
	/// </summary>
	internal unsafe static std.IteratorPointer* ReadLengthInto(std.ShiftVectorBase* _This, std.IteratorPointer* _RetVal)
	{
		*(int*)_RetVal = *(int*)((byte*)_This + 4);
		return _RetVal;
	}

	/// <summary>
	/// Stores the element address as a 32-bit int in the iterator. _Pvector is not read, so no
	/// container bookkeeping takes place.
	/// </summary>
	internal unsafe static std.IteratorPointer* WriteHeadPointer(std.IteratorPointer* _RetVal, Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)_RetVal = (int)_Parg;
		return _RetVal;
	}

	/// <summary>
	/// Copies the vector's begin pointer, the int at offset 0, into the iterator at _RetVal.
	/// </summary>
	internal unsafe static std.IteratorPointer* ReadHeadInto(std.ShiftVectorBase* _This, std.IteratorPointer* _RetVal)
	{
		*(int*)_RetVal = *(int*)_This;
		return _RetVal;
	}

	/// <summary>
	/// Copy-assignment for the SpecCopy variant. It reinterprets both pointers as the plain
	/// state-data type and lets AssignStateData do the member-wise work, then returns _This for
	/// chaining.
	/// </summary>
	[SpecialName]
	internal unsafe static Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* CopyAssignSpecCopy(Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _This, Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Right)
	{
		Module1.AssignStateData((Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_This, (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Right);
		return _This;
	}

	/// <summary>
	/// The handle holds one pointer as a 32-bit int, and this returns it retyped as an element
	/// pointer.
	/// </summary>
	internal unsafe static std.ElementPointer3* ReadPointerValue(std.IntHandle* _This)
	{
		return (std.ElementPointer3*)(*(int*)_This);
	}

	/// <summary>
	/// Has an empty body, so neither argument is read or written.
	/// </summary>
	internal unsafe static void ReserveNothing(std.IntHandle* _Myval2, std.IntHandle* _RetVal)
	{
	}

	/// <summary>
	/// Two handles are equal exactly when their first 32-bit words match, so handles to the same
	/// element compare equal whatever else they contain.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool EqualsInts(std.IntHandle* _This, std.IntHandle* _Right)
	{
		return *(int*)_This == *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool NotEqualsInts(std.IntHandle* _This, std.IntHandle* _Right)
	{
		return *(int*)_This != *(int*)_Right;
	}

	/// <summary>
	/// Ignores the allocator object and asks AllocateSpecCopyBlock for _Count elements. The second
	/// argument is fixed at 0.
	/// </summary>
	internal unsafe static std.ElementPointer3* AllocateElements(std.NativeSwapHelperEpsilon* _This, uint _Count)
	{
		return Module1.AllocateSpecCopyBlock(_Count, 0);
	}

	internal unsafe static uint GetMaxElementSize(std.NativeSwapHelperEpsilon* _This)
	{
		return 63161283U;
	}

	internal unsafe static uint GetMaxElementCount(std.ElementVectorBase* _This)
	{
		return 63161283U;
	}

	/// <summary>
	/// Writes the element address into the handle and returns it; _Pvector is unused, like in
	/// WriteHeadPointer.
	/// </summary>
	internal unsafe static std.IntHandle* AssignHeadPointer(std.IntHandle* _RetVal, std.ElementPointer3* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)_RetVal = (int)_Parg;
		return _RetVal;
	}

	/// <summary>
	/// Element count is (end - begin) / 68, with 68 being the byte stride of one element here. For
	/// example, begin 0x1000 and end 0x1110 span 272 bytes, which gives 4 elements.
	/// </summary>
	internal unsafe static uint CountElements(std.ElementVectorBase* _This)
	{
		return (uint)((*(int*)((byte*)_This + 4) - *(int*)_This) / 68);
	}

	internal unsafe static int AtomicIncrement(int* Addend)
	{
		return InterlockedDecrementNative(Addend);
	}

	internal unsafe static int AtomicDecrement(int* Addend)
	{
		return InterlockedIncrementNative(Addend);
	}

	/// <summary>
	/// Frees the whole block with one delete. _Count is not used, so the block must have been
	/// allocated as a single unit.
	/// </summary>
	internal unsafe static void DeallocateElements(std.NativeSwapHelperEpsilon* _Al, std.ElementPointer3* _Ptr, uint _Count)
	{
		delete(_Ptr);
		return;
	}

	internal unsafe static void ReleaseBlock(std.BlockBase* _This)
	{
	}

	/// <summary>
	/// Bit 0 of _Flags decides whether the object's memory is freed. Other flag bits are ignored,
	/// and the original pointer is returned either way.
	/// </summary>
	internal unsafe static void* DeleteWorkPlace(Selsavio.GkTypes.CIdWorkPlace* _This, uint _Flags)
	{
		if ((_Flags & 1U) != 0U)
		{
			delete(_This);
		}
		return _This;
	}

	/// <summary>
	/// The work-place type needs no per-element teardown, so this and the following construct,
	/// assign and range routines for it have empty bodies.
	/// </summary>
	internal unsafe static void DestroyWorkPlace(Selsavio.GkTypes.CIdWorkPlace* _Ptr)
	{
		return;
	}

	internal unsafe static void ConstructWorkPlace(std.NativeSwapHelperZeta* _Alval, Selsavio.GkTypes.CIdWorkPlace* _Ptr)
	{
		return;
	}

	internal unsafe static void AssignWorkPlace(std.NativeSwapHelperZeta* _Alval, Selsavio.GkTypes.CIdWorkPlace* _Pdest)
	{
		return;
	}

	internal unsafe static void DestroyWorkPlaceRange(Selsavio.GkTypes.CIdWorkPlace* _First, Selsavio.GkTypes.CIdWorkPlace* _Last, std.NativeSwapHelperZeta* _Al, std._Nonscalar_ptr_iterator_tag _Tag)
	{
		return;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag NonscalarTagOf(Selsavio.GkTypes.CIdWorkPlace* _First, Selsavio.GkTypes.CIdWorkPlace* _Last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyWorkPlaceRange(Selsavio.GkTypes.CIdWorkPlace* _First, Selsavio.GkTypes.CIdWorkPlace* _Last, std.NativeSwapHelperZeta* _Al)
	{
		return;
	}

	internal unsafe static void ClearRange(std.ByteVectorBase* _This, Selsavio.GkTypes.CIdWorkPlace* _First, Selsavio.GkTypes.CIdWorkPlace* _Last)
	{
		return;
	}

	internal unsafe static void DeallocateWorkPlace(std.NativeSwapHelperZeta* _Al, Selsavio.GkTypes.CIdWorkPlace* _Ptr, uint _Count)
	{
		delete(_Ptr);
		return;
	}

	/// <summary>
	/// Releases the buffer only when begin is non-null. Iterators are orphaned first so they no
	/// longer point into memory about to be freed. The three words are then zeroed in every case,
	/// leaving an empty vector, so calling this twice is harmless. No per-element destruction
	/// happens, so elements must need none.
	/// </summary>
	internal unsafe static void ResetByteVector(std.ByteVectorBase* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanAllIterators((std._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	/// <summary>
	/// Same steps as ResetByteVector: orphan iterators, free the buffer if begin is non-null, then
	/// zero begin, end and capacity.
	/// </summary>
	internal unsafe static void ResetByteVectorCopy(std.ByteVectorBase* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanAllIterators((std._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	/// <summary>
	/// The wrapper shares the vector layout, so the same reset applies, with begin at offset 0 and
	/// end and capacity at 4 and 8.
	/// </summary>
	internal unsafe static void ResetByteVectorWrapper(Selsavio.GkMisc.ByteVectorWrapper* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanAllIterators((std._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	/// <summary>
	/// Empty bodies: these block, header and sales-sum types are released without any action.
	/// </summary>
	internal unsafe static void ReleaseEmptyBlock(std.EmptyBlockBase* _This)
	{
		return;
	}

	internal unsafe static void ReleaseEmptyHeader(std.EmptyBlockHeader* _This)
	{
		return;
	}

	internal unsafe static void ReleaseSalesSum(Selsavio.FiscalRegAgent.CFiscalRegStateDef.CFrSumData.CSales* _This)
	{
		return;
	}

	internal unsafe static void ReleaseSalesSumCopy(Selsavio.FiscalRegAgent.CFiscalRegStateDef.CFrSumData.CSales_SpecCopy* _This)
	{
		return;
	}

	internal unsafe static void ReleaseTrivialBlock(std.TrivialBlockBase* _This)
	{
		return;
	}

	internal unsafe static void ReleaseTrivialPointer(std.TrivialPointer* _This)
	{
		return;
	}

	/// <summary>
	/// Bit 0 of _Flags selects whether the object is also deleted. The pointer is returned in both
	/// cases.
	/// </summary>
	internal unsafe static void* DeleteTrivialPointer(std.TrivialPointer* _This, uint _Flags)
	{
		if ((_Flags & 1U) != 0U)
		{
			delete(_This);
		}
		return _This;
	}

	/// <summary>
	/// The trivial pointer type has nothing to destroy, so construct, assign, destroy and
	/// clear-range routines for it have empty bodies.
	/// </summary>
	internal unsafe static void DestroyTrivialPointer(std.TrivialPointer* _Ptr)
	{
		return;
	}

	internal unsafe static void ConstructTrivialPointer(std.NativeSwapHelperTheta* _Al, std.TrivialPointer* _Ptr)
	{
		return;
	}

	internal unsafe static void AssignTrivialPointer(std.NativeSwapHelperTheta* _Alval, std.TrivialPointer* _Pdest)
	{
		return;
	}

	internal unsafe static void DestroyTrivialRange(std.TrivialPointer* _First, std.TrivialPointer* _Last, std.NativeSwapHelperTheta* _Al, std._Nonscalar_ptr_iterator_tag _Tag)
	{
		return;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag TrivialTagOf(std.TrivialPointer* _First, std.TrivialPointer* _Last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal unsafe static void DestroyTrivialRange(std.TrivialPointer* _First, std.TrivialPointer* _Last, std.NativeSwapHelperTheta* _Al)
	{
		return;
	}

	internal unsafe static void ClearTrivialRange(std.TrivialVectorBase* _This, std.TrivialPointer* _First, std.TrivialPointer* _Last)
	{
		return;
	}

	/// <summary>
	/// Frees the block with a single delete and ignores _Count.
	/// </summary>
	internal unsafe static void DeallocateTrivialPointer(std.NativeSwapHelperTheta* _Al, std.TrivialPointer* _Ptr, uint _Count)
	{
		delete(_Ptr);
		return;
	}

	/// <summary>
	/// Same reset pattern as the byte vector: orphan iterators and free the buffer when begin is
	/// non-null, then zero all three pointer words.
	/// </summary>
	internal unsafe static void ResetTrivialVector(std.TrivialVectorBase* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanAllIterators((std._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	/// <summary>
	/// Identical to ResetTrivialVector.
	/// </summary>
	internal unsafe static void ResetTrivialVectorCopy(std.TrivialVectorBase* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanAllIterators((std._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	/// <summary>
	/// The wrapper's first three words use the vector layout, so the same reset applies.
	/// </summary>
	internal unsafe static void ResetTrivialWrapper(Selsavio.GkMisc.TrivialVectorWrapper* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanAllIterators((std._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag ShiftTagOf(Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _First, Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Convenience overload that supplies the non-scalar tag and forwards to the tagged
	/// DestroyShiftRange.
	/// </summary>
	internal unsafe static void DestroyShiftRange(Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _First, Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Last, std.NativeSwapHelperEta* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ucat = default(std._Nonscalar_ptr_iterator_tag);
		Module1.DestroyShiftRange(_First, _Last, _Al, _Ucat);
		return;
	}

	/// <summary>
	/// Uses the allocator area at offset 12 of the vector, then destroys the journal-shift elements
	/// in [_First, _Last) without freeing the buffer.
	/// </summary>
	internal unsafe static void ClearShiftRange(std.ShiftVectorBase* _Al, Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _First, Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Last)
	{
		std._Nonscalar_ptr_iterator_tag _UTag = default(std._Nonscalar_ptr_iterator_tag);
		Module1.DestroyShiftRange(_First, _Last, (std.NativeSwapHelperEta*)((byte*)_Al + 12), _UTag);
		return;
	}

	/// <summary>
	/// Frees the buffer with one delete and ignores _Count.
	/// </summary>
	internal unsafe static void DeallocateShiftPointer(std.NativeSwapHelperEta* _Al, Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* _Ptr, uint _Count)
	{
		delete(_Ptr);
		return;
	}

	/// <summary>
	/// Unlike the trivial resets, this destroys each journal-shift element in [begin, end) before
	/// freeing the buffer, using the allocator at offset 12. Order matters: the elements are torn
	/// down while their storage is still allocated, and then the block is deleted. All three words
	/// are zeroed afterwards, even when begin was already null.
	/// </summary>
	internal unsafe static void ResetShiftVector(std.ShiftVectorBase* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanAllIterators((std._Container_base0*)_This);
			Module1.DestroyShiftRange((Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift*)(*(int*)_This), (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift*)(*(int*)((byte*)_This + 4)), (std.NativeSwapHelperEta*)((byte*)_This + 12), default(std._Nonscalar_ptr_iterator_tag));
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	/// <summary>
	/// Same sequence as ResetShiftVector: orphan iterators, destroy the elements, delete the
	/// buffer, then zero begin, end and capacity.
	/// </summary>
	internal unsafe static void ResetShiftVectorCopy(std.ShiftVectorBase* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanAllIterators((std._Container_base0*)_This);
			Module1.DestroyShiftRange((Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift*)(*(int*)_This), (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift*)(*(int*)((byte*)_This + 4)), (std.NativeSwapHelperEta*)((byte*)_This + 12), default(std._Nonscalar_ptr_iterator_tag));
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	/// <summary>
	/// The SpecCopy layout matches the plain state-data layout, so release is delegated to
	/// ReleaseStateData on the reinterpreted pointer.
	/// </summary>
	internal unsafe static void ReleaseStateCopy(Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _This)
	{
		Module1.ReleaseStateData((Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_This);
		return;
	}

	/// <summary>
	/// The state-data payload lives 12 bytes into the holder. Only that payload is released, not
	/// the holder itself.
	/// </summary>
	internal unsafe static void ReleaseSpecCopyAtOffset(std.SpecCopyHolder* _This)
	{
		Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_This + 12);
		Module1.ReleaseStateData((Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
		return;
	}

	/// <summary>
	/// Same offset-12 payload release for an element pointer. The element's own storage is left
	/// alone.
	/// </summary>
	internal unsafe static void ReleaseSpecCopyPointer(std.ElementPointer3* _This)
	{
		Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_This + 12);
		Module1.ReleaseStateData((Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
		return;
	}

	/// <summary>
	/// Always releases the payload at offset 12 first. Only when bit 0 of _Flags is set is the
	/// whole element then deleted. The pointer is returned in both cases.
	/// </summary>
	internal unsafe static void* DeleteSpecCopyPointer(std.ElementPointer3* _This, uint _Flags)
	{
		Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_This + 12);
		Module1.ReleaseStateData((Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
		if ((_Flags & 1U) != 0U)
		{
			delete(_This);
		}
		return _This;
	}

	/// <summary>
	/// Destroys the element in place by releasing its payload at offset 12, and does not free
	/// memory.
	/// </summary>
	internal unsafe static void DestroySpecCopyPointer(std.ElementPointer3* _Ptr)
	{
		Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_Ptr + 12);
		Module1.ReleaseStateData((Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
		return;
	}

	internal unsafe static void ConstructSpecCopyPointer(std.NativeSwapHelperEpsilon* _Al, std.ElementPointer3* _Ptr)
	{
		Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_Ptr + 12);
		Module1.ReleaseStateData((Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
		return;
	}

	internal unsafe static void AssignSpecCopyPointer(std.NativeSwapHelperEpsilon* _Alval, std.ElementPointer3* _Pdest)
	{
		Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_Pdest + 12);
		Module1.ReleaseStateData((Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
		return;
	}

	/// <summary>
	/// Walks the range in 68-byte steps, releasing each element's state-data payload at offset 12.
	/// _Last must be reachable from _First by whole 68-byte steps, or the loop never meets it. An
	/// empty range (_First == _Last) does nothing. For example, a 136-byte range runs two
	/// iterations.
	/// </summary>
	internal unsafe static void DestroySpecCopyRange(std.ElementPointer3* _First, std.ElementPointer3* _Last, std.NativeSwapHelperEpsilon* _Al, std._Nonscalar_ptr_iterator_tag _Tag)
	{
		if (_First != _Last)
		{
			do
			{
				Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy* _Darg = (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData_SpecCopy*)((byte*)_First + 12);
				Module1.ReleaseStateData((Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData*)_Darg);
				_First = (std.ElementPointer3*)((byte*)_First + 68);
			} while (_First != _Last);
			return;
		}
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag SpecCopyTagOf(std.ElementPointer3* _First, std.ElementPointer3* _Last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Overload that fills in the non-scalar tag and forwards.
	/// </summary>
	internal unsafe static void DestroySpecCopyRange(std.ElementPointer3* _First, std.ElementPointer3* _Last, std.NativeSwapHelperEpsilon* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _UTag = default(std._Nonscalar_ptr_iterator_tag);
		Module1.DestroySpecCopyRange(_First, _Last, _Al, _UTag);
		return;
	}

	/// <summary>
	/// Passes the vector's allocator area at offset 12, then destroys the elements in [_First,
	/// _Last) while keeping the buffer.
	/// </summary>
	internal unsafe static void ClearSpecCopyRange(std.ElementVectorBase* _This, std.ElementPointer3* _First, std.ElementPointer3* _Last)
	{
		std._Nonscalar_ptr_iterator_tag _UTag = default(std._Nonscalar_ptr_iterator_tag);
		Module1.DestroySpecCopyRange(_First, _Last, (std.NativeSwapHelperEpsilon*)((byte*)_This + 12), _UTag);
		return;
	}

	/// <summary>
	/// Returns the single-bit mask 2, which matches bit 1 tested by IsRussiaFlagBit1.
	/// </summary>
	internal unsafe static uint GetFlagValueTwo2()
	{
		return 2U;
	}

	/// <summary>
	/// Tests bit 1 of the first 32-bit word of the tax parameters. The other IsRussiaFlagBit
	/// methods test bits 0 to 5 of the same word in the same way.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsRussiaFlagBit1(Selsavio.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return (*(uint*)_This >> 1 & 1U) != 0U;
	}

	/// <summary>
	/// Mask 32 is 1 &lt;&lt; 5, which matches the bit tested by IsRussiaFlagBit5.
	/// </summary>
	internal unsafe static uint GetFlagValue32()
	{
		return 32U;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsRussiaFlagBit5(Selsavio.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return (*(uint*)_This >> 5 & 1U) != 0U;
	}

	/// <summary>
	/// Mask 16 is 1 &lt;&lt; 4, which matches IsRussiaFlagBit4.
	/// </summary>
	internal unsafe static uint GetFlagValue16()
	{
		return 16U;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsRussiaFlagBit4(Selsavio.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return (*(uint*)_This >> 4 & 1U) != 0U;
	}

	/// <summary>
	/// Mask 8 is 1 &lt;&lt; 3, which matches IsRussiaFlagBit3.
	/// </summary>
	internal unsafe static uint GetFlagValue8()
	{
		return 8U;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsRussiaFlagBit3(Selsavio.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return (*(uint*)_This >> 3 & 1U) != 0U;
	}

	/// <summary>
	/// Mask 4 is 1 &lt;&lt; 2, which matches IsRussiaFlagBit2.
	/// </summary>
	internal unsafe static uint GetFlagValue4()
	{
		return 4U;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsRussiaFlagBit2(Selsavio.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return (*(uint*)_This >> 2 & 1U) != 0U;
	}

	internal unsafe static void ReleaseTaxParams(Selsavio.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return;
	}

	/// <summary>
	/// Mask 1 is bit 0, which matches IsRussiaFlagBit0.
	/// </summary>
	internal unsafe static uint GetFlagValueOne2()
	{
		return 1U;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsRussiaFlagBit0(Selsavio.CGkTaxSystemParams.CRussiaTaxSystemParamsDef* _This)
	{
		return (*(uint*)_This & 1U) != 0U;
	}

	/// <summary>
	/// Reports invalid only when bit 0 is set and any of bits 16 to 22 is set; 8323072 is the mask
	/// for bits 16 to 22. Every other combination is valid, including a clear bit 0 with any kind
	/// bits.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNumValid(Selsavio.GkTypes.DfaValue* _This)
	{
		if ((*(uint*)_This & 1U) != 0U && (*(uint*)_This & 8323072U) != 0U)
		{
			return false;
		}
		return true;
	}

	internal unsafe static uint GetNumMeasureKind(Selsavio.GkTypes.DfaValue* _This)
	{
		return *(uint*)_This >> 1 & 32767U;
	}

	/// <summary>
	/// Extracts the 15-bit field in bits 1 to 15 by shifting right once and masking with 32767. For
	/// example, a word of 11 yields 5.
	/// </summary>
	internal unsafe static uint GetNumPrecision(Selsavio.GkTypes.DfaValue* _This)
	{
		return *(uint*)_This >> 1 & 32767U;
	}

	/// <summary>
	/// Same 15-bit extraction for the B value type.
	/// </summary>
	internal unsafe static uint GetNumPrecisionB(Selsavio.GkTypes.DfbValue* _This)
	{
		return *(uint*)_This >> 1 & 32767U;
	}

	/// <summary>
	/// Same validity rule as IsNumValid, applied to the G value type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNumValidG(Selsavio.GkTypes.DfgValue* _This)
	{
		if ((*(uint*)_This & 1U) != 0U && (*(uint*)_This & 8323072U) != 0U)
		{
			return false;
		}
		return true;
	}

	internal unsafe static uint GetNumMeasureKindG(Selsavio.GkTypes.DfgValue* _This)
	{
		return *(uint*)_This >> 1 & 32767U;
	}

	/// <summary>
	/// Extracts bits 1 to 15 of the G value, the same field layout as the A type.
	/// </summary>
	internal unsafe static uint GetNumPrecisionG(Selsavio.GkTypes.DfgValue* _This)
	{
		return *(uint*)_This >> 1 & 32767U;
	}

	/// <summary>
	/// Extracts bits 1 to 15 of the H value.
	/// </summary>
	internal unsafe static uint GetNumPrecisionH(Selsavio.GkTypes.DfhValue* _This)
	{
		return *(uint*)_This >> 1 & 32767U;
	}

	internal unsafe static int IncrementAtomicInt(int* Addend)
	{
		return InterlockedDecrementNative(Addend);
	}

	internal unsafe static int DecrementAtomicInt(int* Addend)
	{
		return InterlockedIncrementNative(Addend);
	}

	/// <summary>
	/// Keeps the upper 16 bits, which hold the kind fields, and zeroes bit 0 and the 15-bit value
	/// field.
	/// </summary>
	internal unsafe static void ClearNumPayType(Selsavio.GkTypes.CNumFiscalRegPayType* _This)
	{
		*(uint*)_This = *(uint*)_This & 4294901760U;
		return;
	}


	/// <summary>
	/// Builds a fresh word from the two kinds. Primary goes in bits 16 to 22 and secondary in bits
	/// 23 to 29, each masked to 7 bits, and the low 16 bits start at zero. For example, primary 3
	/// and secondary 2 give (2 &lt;&lt; 7 | 3) &lt;&lt; 16 = 16973824. The precision arguments do
	/// not affect the result.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DfaValue* SetNumMeasureKinds(Selsavio.GkTypes.DfaValue* _RetVal, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)_RetVal = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
		return _RetVal;
	}

	/// <summary>
	/// Same packing as SetNumMeasureKinds for the B type, leaving the flag and value bits at zero.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DfbValue* SetNumMeasureKindsB(Selsavio.GkTypes.DfbValue* _RetVal, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
	{
		*(int*)_RetVal = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
		return _RetVal;
	}

	/// <summary>
	/// Returns kind 17, the value that InitPayType places in the primary kind field.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetDefaultMeasureKind11()
	{
		return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)17;
	}

	/// <summary>
	/// Reads the word as a signed int and returns true only for 0 to 32767, the range that fits the
	/// 15-bit value field. For example, 40000 or any value with the top bit set gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNumWithinRange(uint* Val)
	{
		byte b;
		if (*(int*)Val < 0)
		{
			b = 0;
		}
		else
		{
			byte b2;
			if (*(int*)Val <= 32767)
			{
				b2 = 1;
			}
			else
			{
				b2 = 0;
			}
			b = b2;
		}
		return b != 0;
	}

	/// <summary>
	/// Replaces bits 1 to 15 with the low 15 bits of *Val and keeps bit 0 and the upper half. The
	/// XOR and mask merge copies only the masked bits. For example, with a word of 0x00110001 and
	/// Val 5, the result is 0x0011000B.
	/// </summary>
	internal unsafe static void SetNumValue(Selsavio.GkTypes.DfaValue* _This, uint* Val)
	{
		*(uint*)_This = *(uint*)_This ^ ((*Val << 1 ^ *(uint*)_This) & 65534U);
		return;
	}

	/// <summary>
	/// Sets bit 0 to fState and leaves every other bit unchanged, using the same XOR-and-mask
	/// merge.
	/// </summary>
	internal unsafe static void SetNumFlag(Selsavio.GkTypes.DfaValue* _This, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		int state;
		if (fState)
		{
			state = 1;
		}
		else
		{
			state = 0;
		}
		int value = state;
		*(int*)_This = *(int*)_This ^ ((*(int*)_This ^ value) & 1);
		return;
	}

	/// <summary>
	/// Zeroes the low 16 bits (flag and value) and keeps the kind fields, then returns _This for
	/// chaining.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DfbValue* ClearNumFieldB(Selsavio.GkTypes.DfbValue* _This)
	{
		*(uint*)_This = *(uint*)_This & 4294901760U;
		return _This;
	}

	/// <summary>
	/// Bits 16 to 22 are read as a sign-extended 7-bit kind. A value is stored only when Val fits
	/// 15 bits and the kind is neither 0 nor 1. In that case Val goes into bits 1 to 15 and bit 0
	/// is set. Otherwise the low 16 bits are cleared. For example, kind 17 with Val 5 sets the low
	/// bits to 11, while kind 0 or Val 40000 clears them.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DfbValue* SetNumFieldB(Selsavio.GkTypes.DfbValue* _This, uint Val)
	{
		int current = *(int*)_This;
		int kind = current << 9 >> 25;
		if (Val <= 32767U && kind != 0 && kind != 1)
		{
			*(int*)_This = (((int)Val << 1 ^ current) & 65534 ^ current) | 1;
		}
		else
		{
			*(int*)_This = *(int*)_This & -65536;
		}
		return _This;
	}

	/// <summary>
	/// The pay type shares the B value layout, so the store rules of SetNumFieldB apply unchanged.
	/// </summary>
	internal unsafe static void SetNumPayTypeValue(Selsavio.GkTypes.CNumFiscalRegPayType* _This, uint Val)
	{
		Module1.SetNumFieldB((Selsavio.GkTypes.DfbValue*)_This, Val);
		return;
	}

	/// <summary>
	/// 1114112 is 17 &lt;&lt; 16, which puts kind 17 in the primary field with secondary, value and
	/// flag all zero. Because 17 is not 0 or 1, SetNumFieldB then stores Val whenever it is at most
	/// 32767. For example, Val 5 gives 1114123.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CNumFiscalRegPayType* InitPayType(Selsavio.GkTypes.CNumFiscalRegPayType* _This, uint Val)
	{
		*(int*)_This = 1114112;
		Module1.SetNumFieldB((Selsavio.GkTypes.DfbValue*)_This, Val);
		return _This;
	}

	/// <summary>
	/// Always runs DeinitializeSalesRegsState first. Only when bit 0 of _Flags is set is the
	/// object's memory also deleted.
	/// </summary>
	internal unsafe static void* DestroySalesRegsState(Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* _This, uint _Flags)
	{
		Module1.DeinitializeSalesRegsState(_This);
		if ((_Flags & 1U) != 0U)
		{
			delete(_This);
		}
		return _This;
	}

	/// <summary>
	/// Zeroes begin, end and capacity without freeing anything. It is meant for raw,
	/// not-yet-initialized memory, not for replacing live contents.
	/// </summary>
	internal unsafe static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* ResetCorrectedCheque(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* _This)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return _This;
	}

	/// <summary>
	/// Same vector reset as the byte vector: orphan iterators and free the buffer when begin is
	/// non-null, then zero all three words.
	/// </summary>
	internal unsafe static void ReleaseCorrectedCheque(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* _This)
	{
		if (*(int*)_This != 0)
		{
			OrphanAllIterators((std._Container_base0*)_This);
			delete((void*)(*(int*)_This));
		}
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return;
	}

	/// <summary>
	/// The cheque data is reinterpreted as a raw buffer, so assignment is a byte-vector assignment
	/// done by AssignByteVector.
	/// </summary>
	internal unsafe static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* AssignCorrectedCheque(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* _This, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* _Right)
	{
		Module1.AssignByteVector((std.RawBuffer*)_This, (std.RawBuffer*)_Right);
		return _This;
	}

	/// <summary>
	/// The flags occupy exactly 8 bytes, copied as one 64-bit value.
	/// </summary>
	internal unsafe static Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState.CDataFlags* AssignDataFlags(Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState.CDataFlags* _This, Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState.CDataFlags* _Right)
	{
		*(long*)_This = *(long*)_Right;
		return _This;
	}

	/// <summary>
	/// Shares _Right's control block. Nothing happens on self-assignment or when both slots already
	/// point to the same block. Otherwise the new block's count (its first int) is incremented, the
	/// slot is updated, and only then is the old block released. A null source just clears the slot
	/// before the old block is released.
	/// </summary>
	internal unsafe static Selsavio.SharedPtrSlot* AssignSharedPtrSlot(Selsavio.SharedPtrSlot* _This, Selsavio.SharedPtrSlot* _Right)
	{
		if (_Right != _This)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* rightPointer = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_Right);
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* pointer = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_This);
			if (rightPointer != pointer)
			{
				if (rightPointer == null)
				{
					*(int*)_This = 0;
				}
				else
				{
					InterlockedIncrementNative((int*)rightPointer);
					*(int*)_This = (int)rightPointer;
				}
				Module1.ReleaseSharedFiscalRegs(pointer);
			}
		}
		return _This;
	}

	/// <summary>
	/// Same reference-sharing steps as AssignSharedPtrSlot: take a reference on the new block,
	/// store it, then release the old one.
	/// </summary>
	internal unsafe static Selsavio.SharedPtrSlotB* AssignSharedPtrSlotB(Selsavio.SharedPtrSlotB* _This, Selsavio.SharedPtrSlotB* _Right)
	{
		if (_Right != _This)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* rightPointer = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_Right);
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* pointer = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_This);
			if (rightPointer != pointer)
			{
				if (rightPointer == null)
				{
					*(int*)_This = 0;
				}
				else
				{
					InterlockedIncrementNative((int*)rightPointer);
					*(int*)_This = (int)rightPointer;
				}
				Module1.ReleaseSharedFiscalRegs(pointer);
			}
		}
		return _This;
	}

	/// <summary>
	/// Same reference-sharing steps as AssignSharedPtrSlot, applied to the handle type.
	/// </summary>
	internal unsafe static Selsavio.SharedPtr.SharedPtrHandle2* AssignSharedPtrHandle(Selsavio.SharedPtr.SharedPtrHandle2* _This, Selsavio.SharedPtr.SharedPtrHandle2* _Right)
	{
		if (_Right != _This)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* rightPointer = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_Right);
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* pointer = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_This);
			if (rightPointer != pointer)
			{
				if (rightPointer == null)
				{
					*(int*)_This = 0;
				}
				else
				{
					InterlockedIncrementNative((int*)rightPointer);
					*(int*)_This = (int)rightPointer;
				}
				Module1.ReleaseSharedFiscalRegs(pointer);
			}
		}
		return _This;
	}

	/// <summary>
	/// Same reference-sharing steps as AssignSharedPtrSlot, applied to the implementation type.
	/// </summary>
	internal unsafe static Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl2* AssignSharedPtrImpl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl2* _This, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl2* _Right)
	{
		if (_Right != _This)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* rightPointer = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_Right);
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* pointer = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_This);
			if (rightPointer != pointer)
			{
				if (rightPointer == null)
				{
					*(int*)_This = 0;
				}
				else
				{
					InterlockedIncrementNative((int*)rightPointer);
					*(int*)_This = (int)rightPointer;
				}
				Module1.ReleaseSharedFiscalRegs(pointer);
			}
		}
		return _This;
	}

	/// <summary>
	/// The list's storage is handed to ClearFcbVector as a vector of that element type.
	/// </summary>
	internal unsafe static void ReleaseRegsList(Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* _This)
	{
		Module1.ClearFcbVector((Selsavio.GkMisc.FcbVector*)_This);
		return;
	}

	/// <summary>
	/// Has no explicit self-check, but self-assignment is still a no-op because the two
	/// control-block pointers compare equal.
	/// </summary>
	internal unsafe static void AssignSharedPtrImplCopy(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl2* _This, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl2* _Right)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* rightPointer = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_Right);
		Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* pointer = (Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock*)(*(int*)_This);
		if (rightPointer != pointer)
		{
			if (rightPointer == null)
			{
				*(int*)_This = 0;
			}
			else
			{
				InterlockedIncrementNative((int*)rightPointer);
				*(int*)_This = (int)rightPointer;
			}
			Module1.ReleaseSharedFiscalRegs(pointer);
		}
		return;
	}

	/// <summary>
	/// A request of 0 returns immediately. Any positive request is passed to GrowStateVector.
	/// </summary>
	internal unsafe static void ReserveStateVector(std.PurchVector* _This, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			Module1.GrowStateVector(_This, Rsrv);
		}
		return;
	}

	/// <summary>
	/// Same rule as ReserveStateVector: 0 does nothing, and any other amount goes to
	/// GrowSmallVector.
	/// </summary>
	internal unsafe static void ReserveSmallVector(std.PayVector* _This, uint Rsrv)
	{
		if (Rsrv > 0U)
		{
			Module1.GrowSmallVector(_This, Rsrv);
		}
		return;
	}

	/// <summary>
	/// Elements are 56 bytes, so count = (end - begin) / 56. For example, 112 bytes gives 2.
	/// </summary>
	internal unsafe static uint CountStateVector(std.PurchVector* _This)
	{
		return (uint)((*(int*)((byte*)_This + 4) - *(int*)_This) / 56);
	}

	/// <summary>
	/// Elements are 16 bytes, so the byte span is shifted right by 4. For example, 48 bytes gives
	/// 3.
	/// </summary>
	internal unsafe static uint CountSmallVector(std.PayVector* _This)
	{
		return (uint)(*(int*)((byte*)_This + 4) - *(int*)_This >> 4);
	}

	internal unsafe static void ReleaseSharedControlBlock(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* _This)
	{
		InterlockedIncrementNative((int*)_This);
		return;
	}

	/// <summary>
	/// Capacity uses the capacity-end pointer at offset 8 instead of end, divided by the 56-byte
	/// element size.
	/// </summary>
	internal unsafe static uint CapacityStateVector(std.PurchVector* _This)
	{
		return (uint)((*(int*)((byte*)_This + 8) - *(int*)_This) / 56);
	}

	/// <summary>
	/// Copies the begin pointer into the iterator and returns the iterator.
	/// </summary>
	internal unsafe static std.PurchIterator* CopyStateIteratorBegin(std.PurchVector* _This, std.PurchIterator* _RetVal)
	{
		*(int*)_RetVal = *(int*)_This;
		return _RetVal;
	}

	/// <summary>
	/// Copies the end pointer at offset 4 into the iterator.
	/// </summary>
	internal unsafe static std.PurchIterator* CopyStateIteratorEnd(std.PurchVector* _This, std.PurchIterator* _RetVal)
	{
		*(int*)_RetVal = *(int*)((byte*)_This + 4);
		return _RetVal;
	}

	internal unsafe static uint GetStateVectorSize(std.PurchVector* _This)
	{
		return 76695844U;
	}

	/// <summary>
	/// Ignores the allocator object and forwards the count to AllocatePurchBlock, with a second
	/// argument of 0.
	/// </summary>
	internal unsafe static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* AllocatePurchData(std.NativeSwapHelperIota* _This, uint _Count)
	{
		return Module1.AllocatePurchBlock(_Count, 0);
	}

	/// <summary>
	/// Capacity in 16-byte elements: (capacity-end - begin) &gt;&gt; 4. For example, 64 bytes gives
	/// 4.
	/// </summary>
	internal unsafe static uint CapacitySmallVector(std.PayVector* _This)
	{
		return (uint)(*(int*)((byte*)_This + 8) - *(int*)_This >> 4);
	}

	/// <summary>
	/// Copies the begin pointer of the 16-byte-element vector into the iterator.
	/// </summary>
	internal unsafe static std.PayIterator* CopySmallIteratorBegin(std.PayVector* _This, std.PayIterator* _RetVal)
	{
		*(int*)_RetVal = *(int*)_This;
		return _RetVal;
	}
}
