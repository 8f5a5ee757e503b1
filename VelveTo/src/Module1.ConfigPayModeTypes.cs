/*
 * Provides raw-pointer helpers over native vectors that sit in memory as consecutive 32-bit words,
 * the first two bounding the stored elements and a third cleared with them. Counts come from the
 * byte distance between the first two words divided by the element stride, and GetAt and the
 * iterator helpers step from the first word by that same stride. Init zeroes the three words, the
 * Reserve helpers pass a size to ReserveVectorElements, and Tidy or TidyDeallocate calls OrphanConfigIterators, frees the block
 * through delete and zeroes the words again. The remaining helpers read single flag bits, a packed
 * field and nonzero first words from configuration records.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.GkMisc;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using std;

unsafe partial class Module1
{


	/// <summary>
	/// Writes null into the holder's first word and returns the same holder, so a call can be
	/// chained straight into another pointer expression.
	/// </summary>
	static internal ValidatedAstHolder* StoreAstInAsi(ValidatedAstHolder* holder)
	{
		*(ValidatedAst**)holder = null;
		return holder;
	}


	/// <summary>
	/// Reads the current element pointer kept in the iterator's first word; the mutable variant
	/// below reads the same word.
	/// </summary>
	static internal DoiAllocator* GetElementTarget(ElementIterator2* iterator)
	{
		return *(DoiAllocator**)iterator;
	}

	static internal DoiAllocator* GetElementTargetMutable(ElementIterator2* iterator)
	{
		return *(DoiAllocator**)iterator;
	}

	/// <summary>
	/// Moves the iterator by _Off elements of 80 bytes each, so from address 1000 an offset of 2
	/// lands on 1160 and a negative offset steps back.
	/// </summary>
	static internal ElementIterator2* AdvanceElementIterator(ElementIterator2* iterator, int _Off)
	{
		*(byte**)iterator = *(byte**)iterator + _Off * 80;
		return iterator;
	}

	/// <summary>
	/// Only the element pointer _Parg is written into the iterator, and the iterator is returned
	/// for chaining.
	/// </summary>
	static internal ElementIterator2* InitElementIterator(ElementIterator2* iterator, DoiAllocator* _Parg, _Container_base0* _Pvector)
	{
		*(DoiAllocator**)iterator = _Parg;
		return iterator;
	}

	/// <summary>
	/// Starts an iterator at the range's first element by copying the range's first word; the
	/// buffer overload below does the same.
	/// </summary>
	static internal ElementIterator2* CopyToIterator(ElementRange* range, ElementIterator2* result)
	{
		*(void**)result = *(void**)range;
		return result;
	}

	static internal ElementIterator2* CopyToIterator(ElementBuffer* buffer, ElementIterator2* result)
	{
		*(void**)result = *(void**)buffer;
		return result;
	}

	/// <summary>
	/// Counts 56-byte records from the distance between the first two words: begin 1000 and end
	/// 1112 give 112 / 56 = 2. The int reads assume pointers are four bytes wide.
	/// </summary>
	static internal uint GetCount(ErrorInfoRecord* record)
	{
		return (uint)((*(int*)((byte*)record + 4) - *(int*)record) / 56);
	}

	static internal uint GetCount(RecordBuffer* buffer)
	{
		return (uint)((*(int*)((byte*)buffer + 4) - *(int*)buffer) / 56);
	}

	static internal DomAllocator* GetRecordTarget(RecordIterator* iterator)
	{
		return *(DomAllocator**)iterator;
	}

	static internal DomAllocator* GetRecordTargetMutable(RecordIterator* iterator)
	{
		return *(DomAllocator**)iterator;
	}

	/// <summary>
	/// Same stepping as AdvanceElementIterator but with a 56-byte stride, matching the record size
	/// used by GetCount for ErrorInfoRecord and RecordBuffer.
	/// </summary>
	static internal RecordIterator* AdvanceRecordIterator(RecordIterator* iterator, int _Off)
	{
		*(byte**)iterator = *(byte**)iterator + _Off * 56;
		return iterator;
	}

	static internal RecordIterator* InitRecordIterator(RecordIterator* iterator, DomAllocator* _Parg, _Container_base0* _Pvector)
	{
		*(DomAllocator**)iterator = _Parg;
		return iterator;
	}

	static internal RecordIterator* CopyToIterator(ErrorInfoRecord* record, RecordIterator* result)
	{
		*(void**)result = *(void**)record;
		return result;
	}

	static internal RecordIterator* CopyToIterator(RecordBuffer* buffer, RecordIterator* result)
	{
		*(void**)result = *(void**)buffer;
		return result;
	}

	/// <summary>
	/// Reinterprets the view pointer as a buffer, so the view's leading words are read with the
	/// buffer layout by GetCount and CopyToIterator.
	/// </summary>
	static internal RecordBuffer* GetRecordBuffer(RecordView* view)
	{
		return (RecordBuffer*)view;
	}

	/// <summary>
	/// Payment-mode entries are 12 bytes, so begin 2000 and end 2036 give three entries; GetAt on
	/// PayModeVectorBase uses the same stride.
	/// </summary>
	static internal uint GetCount(PayModeVector* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) / 12);
	}

	/// <summary>
	/// Frees the fuel kind only when bit 0 of flags is set, as with flags 1 or 3, while flags 0 or
	/// 2 leave it alone.
	/// </summary>
	static internal void* DeleteFuelKind(CIdFuelKind* fuelKind, uint flags)
	{
		if((flags & 1u) != 0u)
		{
			delete(fuelKind);
		}
		// The pointer is returned in both cases, so after a freeing call the caller must not
		// dereference the returned value.
		return fuelKind;
	}

	/// <summary>
	/// The body is empty, so destroying a fuel kind element has no effect; memory is released only
	/// through Deallocate or Tidy.
	/// </summary>
	static internal void DestroyElement(CIdFuelKind* _Ptr)
	{
	}

	static internal void DestroyElement(NativeOrderHelper9* allocator, CIdFuelKind* _Ptr)
	{
	}

	static internal void DestroyDestination(NativeOrderHelper9* _Alval, CIdFuelKind* _Pdest)
	{
	}

	static internal void DestroyRange(CIdFuelKind* _First, CIdFuelKind* _Last, NativeOrderHelper9* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Returns an empty tag value whose type selects the four-argument DestroyRange overload during
	/// overload resolution.
	/// </summary>
	static internal _Nonscalar_ptr_iterator_tag GetIteratorCategory(CIdFuelKind* first, CIdFuelKind* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	static internal void DestroyRange(CIdFuelKind* _First, CIdFuelKind* _Last, NativeOrderHelper9* _Al)
	{
	}

	static internal void DeallocateRange(PayModeVector* vector, CIdFuelKind* _First, CIdFuelKind* _Last)
	{
	}

	/// <summary>
	/// Frees the block with a single delete on _Ptr; count is not used to size the release.
	/// </summary>
	static internal void Deallocate(NativeOrderHelper9* allocator, CIdFuelKind* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// A zero first word means no buffer is held, so OrphanConfigIterators and delete run only for a vector that
	/// owns storage.
	/// </summary>
	static internal void Tidy(PayModeVector* vector)
	{
		if(*(int*)vector != 0)
		{
			OrphanConfigIterators((std._Container_base0*)vector);
			// The buffer address is the vector's first word, the same word the count and index
			// helpers treat as the first element.
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	/// <summary>
	/// Repeats Tidy step for step, so either can release a payment-mode vector, and calling one
	/// twice is harmless because the words are already zero after the first call.
	/// </summary>
	static internal void TidyDeallocate(PayModeVector* vector)
	{
		if(*(int*)vector != 0)
		{
			OrphanConfigIterators((std._Container_base0*)vector);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	/// <summary>
	/// Returns allocator itself and leaves both pointed-to values untouched.
	/// </summary>
	[SpecialName]
	static internal NativeOrderHelper9* GetAllocator(NativeOrderHelper9* allocator, NativeOrderHelper9* other)
	{
		return allocator;
	}

	/// <summary>
	/// Zeroing all three words puts the vector into the empty state that Tidy recognises by a zero
	/// first word; _Al is not stored.
	/// </summary>
	static internal FuelKindVectorBase* Init(FuelKindVectorBase* vector, NativeOrderHelper9* _Al)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	static internal NativeOrderHelper9* GetAllocator(NativeOrderHelper9* allocator)
	{
		return allocator;
	}

	static internal void Destroy(FuelKindVectorBase* vector)
	{
	}

	/// <summary>
	/// Any Init must run before Tidy on fresh memory, because Tidy frees whatever nonzero address
	/// it finds in the first word.
	/// </summary>
	static internal PayModeVector* Init(PayModeVector* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Element ranges use an 80-byte stride, matching AdvanceElementIterator: begin 1000 and end
	/// 1240 give 240 / 80 = 3.
	/// </summary>
	static internal uint GetCount(ElementRange* range)
	{
		return (uint)((*(int*)((byte*)range + 4) - *(int*)range) / 80);
	}

	static internal uint GetCount(ElementBuffer* buffer)
	{
		return (uint)((*(int*)((byte*)buffer + 4) - *(int*)buffer) / 80);
	}

	/// <summary>
	/// Reinterprets the view as an element buffer, so GetCount and CopyToIterator can read its
	/// first two words directly.
	/// </summary>
	static internal ElementBuffer* GetElementBuffer(BufferView* view)
	{
		return (ElementBuffer*)view;
	}

	/// <summary>
	/// Reports empty when the 32-bit word at byte offset 4 of the editor is zero; the other editor
	/// overloads read the same offset.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsEmpty(CValidatedSolroZoCardsPayModeParamsConfigEditor* editor)
	{
		return *(int*)((byte*)editor + 4) == 0;
	}

	/// <summary>
	/// A request of zero never reaches ReserveVectorElements, so reserving nothing leaves the vector untouched.
	/// </summary>
	static internal void ReserveBytePairVector(ReservableVector* _Vec, uint Rsrv)
	{
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Reserves the larger of the two sizes: Rsrv 3 with RsrvEx 10 asks ReserveVectorElements for 10, Rsrv 12 with
	/// RsrvEx 10 asks for 12, and 0 with 0 makes no call.
	/// </summary>
	static internal void ReserveBytePairVector(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if(Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Every single-size Reserve helper below has the same body: ReserveVectorElements is called only for a nonzero
	/// request.
	/// </summary>
	static internal void ReserveProgramPairVector(ReservableVector* _Vec, uint Rsrv)
	{
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Like every two-size Reserve helper in this class, raises Rsrv to RsrvEx when RsrvEx is
	/// larger and calls ReserveVectorElements only when the result is nonzero.
	/// </summary>
	static internal void ReserveProgramPairVector(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if(Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	static internal void ReservePaymentModeKeyVector(ReservableVector* _Vec, uint Rsrv)
	{
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	static internal void ReservePaymentModeKeyVector(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if(Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	static internal void ReserveByteVector(ReservableVector* _Vec, uint Rsrv)
	{
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	static internal void ReserveByteVector(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if(Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	static internal void ReserveUIntVector(ReservableVector* _Vec, uint Rsrv)
	{
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	static internal void ReserveUIntVector(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if(Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	static internal void ReserveBytePairVectorB(ReservableVector* _Vec, uint Rsrv)
	{
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	static internal void ReserveBytePairVectorB(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if(Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Same offset-4 emptiness test as the SolroZoCards editor overload.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsEmpty(CValidatedLitreFundTerminalPayModeParamsConfigEditor* editor)
	{
		return *(int*)((byte*)editor + 4) == 0;
	}

	static internal void ReserveLitreFundVector(ReservableVector* _Vec, uint Rsrv)
	{
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	static internal void ReserveLitreFundVector(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if(Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsEmpty(CValidatedLocalCardsPayModeParamsConfigEditor* editor)
	{
		return *(int*)((byte*)editor + 4) == 0;
	}

	static internal void ReserveLocalCardsVector(ReservableVector* _Vec, uint Rsrv)
	{
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	static internal void ReserveLocalCardsVector(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if(Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	static internal void ReservePetrolPlusVector(ReservableVector* _Vec, uint Rsrv)
	{
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	static internal void ReservePetrolPlusVector(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if(Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if(Rsrv > 0u)
		{
			ReserveVectorElements(_Vec, Rsrv);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsEmpty(CValidatedPetrolPlusPayModeParamsConfigEditor* editor)
	{
		return *(int*)((byte*)editor + 4) == 0;
	}

	/// <summary>
	/// Unlike the editor overloads, this flag block is judged empty by the word at byte offset 8.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsEmpty(ValidatedFlagBlock2* flagBlock)
	{
		return *(int*)((byte*)flagBlock + 8) == 0;
	}

	/// <summary>
	/// Indexes 12-byte payment modes from the first word without a bounds check, so _Pos must stay
	/// below GetCount: position 2 from base 3000 yields 3024.
	/// </summary>
	static internal CIdPayMode* GetAt(PayModeVectorBase* vector, uint _Pos)
	{
		return (CIdPayMode*)(*(byte**)vector + _Pos * 12u);
	}

	static internal PayModeTypeVector* Init(PayModeTypeVector* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// Releases the pay-mode type buffer exactly as Tidy does for PayModeVector, leaving all three
	/// words zero.
	/// </summary>
	static internal void Tidy(PayModeTypeVector* vector)
	{
		if(*(int*)vector != 0)
		{
			OrphanConfigIterators((std._Container_base0*)vector);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	/// <summary>
	/// Four-byte elements make the count a right shift by two: begin 4000 and end 4020 give 20
	/// &gt;&gt; 2 = 5.
	/// </summary>
	static internal uint GetCount(PayModeTypeVector* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) >> 2);
	}

	/// <summary>
	/// Returns the address of the four-byte element at _Pos with no range check, so callers keep
	/// _Pos below GetCount.
	/// </summary>
	static internal TPayModeTypes* GetAt(PayModeTypeVector* vector, uint _Pos)
	{
		return (TPayModeTypes*)(*(byte**)vector + _Pos * 4u);
	}

	static internal PayKindVector* Init(PayKindVector* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	static internal void Tidy(PayKindVector* vector)
	{
		if(*(int*)vector != 0)
		{
			OrphanConfigIterators((std._Container_base0*)vector);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	/// <summary>
	/// Pay kinds are also four bytes wide, so the count uses the same shift by two.
	/// </summary>
	static internal uint GetCount(PayKindVector* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) >> 2);
	}

	static internal TPayKind* GetAt(PayKindVector* vector, uint _Pos)
	{
		return (TPayKind*)(*(byte**)vector + _Pos * 4u);
	}

	static internal FuelOrderVector* Init(FuelOrderVector* vector)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	static internal void Tidy(FuelOrderVector* vector)
	{
		if(*(int*)vector != 0)
		{
			OrphanConfigIterators((std._Container_base0*)vector);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	/// <summary>
	/// Fuel-order settings share the four-byte layout, giving the same count arithmetic and index
	/// stride as the pay-kind vector.
	/// </summary>
	static internal uint GetCount(FuelOrderVector* vector)
	{
		return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) >> 2);
	}

	static internal TFuelOrderBySumEnable* GetAt(FuelOrderVector* vector, uint _Pos)
	{
		return (TFuelOrderBySumEnable*)(*(byte**)vector + _Pos * 4u);
	}

	/// <summary>
	/// Tests bit 0 of the word at byte offset 8; BitfieldB to BitfieldF keep their flag word at
	/// offset 4 instead.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsFirstFlagSet(BitfieldA* flags)
	{
		return (*(uint*)((byte*)flags + 8) & 1u) != 0u;
	}

	/// <summary>
	/// Tests bit 1 of the same word: a value of 2 reads false here for the first flag and true for
	/// the second, and 3 sets both.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSecondFlagSet(BitfieldA* flags)
	{
		return ((*(uint*)((byte*)flags + 8) >> 1) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsFirstFlagSet(BitfieldB* flags)
	{
		return (*(uint*)((byte*)flags + 4) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSecondFlagSet(BitfieldB* flags)
	{
		return ((*(uint*)((byte*)flags + 4) >> 1) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsFirstFlagSet(BitfieldC* flags)
	{
		return (*(uint*)((byte*)flags + 4) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSecondFlagSet(BitfieldC* flags)
	{
		return ((*(uint*)((byte*)flags + 4) >> 1) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsFirstFlagSet(BitfieldD* flags)
	{
		return (*(uint*)((byte*)flags + 4) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSecondFlagSet(BitfieldD* flags)
	{
		return ((*(uint*)((byte*)flags + 4) >> 1) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsFirstFlagSet(BitfieldE* flags)
	{
		return (*(uint*)((byte*)flags + 4) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSecondFlagSet(BitfieldE* flags)
	{
		return ((*(uint*)((byte*)flags + 4) >> 1) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsFirstFlagSet(BitfieldF* flags)
	{
		return (*(uint*)((byte*)flags + 4) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSecondFlagSet(BitfieldF* flags)
	{
		return ((*(uint*)((byte*)flags + 4) >> 1) & 1u) != 0u;
	}

	/// <summary>
	/// Treats a zero first word as absent and anything else as present; the other slot overloads
	/// use the same test.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsNotNull(ValidatedSlotB2* slot)
	{
		return *(int*)slot != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsNotNull(ValidatedSlotC2* slot)
	{
		return *(int*)slot != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsNotNull(ValidatedSlotD2* slot)
	{
		return *(int*)slot != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsNotNull(ValidatedSlotE2* slot)
	{
		return *(int*)slot != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsNotNull(ValidatedSlotF2* slot)
	{
		return *(int*)slot != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsNotNull(ValidatedSlotG2* slot)
	{
		return *(int*)slot != 0;
	}

	/// <summary>
	/// TidyDeallocate and Tidy are identical for this vector type, so a caller may use either one.
	/// </summary>
	static internal void TidyDeallocate(PayModeTypeVector* vector)
	{
		if(*(int*)vector != 0)
		{
			OrphanConfigIterators((std._Container_base0*)vector);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	/// <summary>
	/// Zeroes the three words so the base vector begins empty; _Al is not kept.
	/// </summary>
	static internal PayModeTypeVectorBase* Init(PayModeTypeVectorBase* vector, NativeOrderHelper10* _Al)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	/// <summary>
	/// The body is empty, so tearing down the base vector releases nothing; the buffer must already
	/// have been freed by TidyDeallocate.
	/// </summary>
	static internal void Destroy(PayModeTypeVectorBase* vector)
	{
	}

	static internal NativeOrderHelper10* GetAllocator(NativeOrderHelper10* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Returns allocator itself and leaves both pointed-to values untouched.
	/// </summary>
	[SpecialName]
	static internal NativeOrderHelper10* GetAllocator(NativeOrderHelper10* allocator, NativeOrderHelper10* other)
	{
		return allocator;
	}

	/// <summary>
	/// Same release sequence as Tidy for PayKindVector.
	/// </summary>
	static internal void TidyDeallocate(PayKindVector* vector)
	{
		if(*(int*)vector != 0)
		{
			OrphanConfigIterators((std._Container_base0*)vector);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	static internal PayKindVectorBase* Init(PayKindVectorBase* vector, NativeOrderHelper11* _Al)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	static internal void Destroy(PayKindVectorBase* vector)
	{
	}

	static internal NativeOrderHelper11* GetAllocator(NativeOrderHelper11* allocator)
	{
		return allocator;
	}

	[SpecialName]
	static internal NativeOrderHelper11* GetAllocator(NativeOrderHelper11* allocator, NativeOrderHelper11* other)
	{
		return allocator;
	}

	/// <summary>
	/// Same release sequence as Tidy for FuelOrderVector.
	/// </summary>
	static internal void TidyDeallocate(FuelOrderVector* vector)
	{
		if(*(int*)vector != 0)
		{
			OrphanConfigIterators((std._Container_base0*)vector);
			delete(*(void**)vector);
		}
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
	}

	static internal FuelOrderVectorBase* Init(FuelOrderVectorBase* vector, NativeOrderHelper12* _Al)
	{
		*(int*)vector = 0;
		*(int*)((byte*)vector + 4) = 0;
		*(int*)((byte*)vector + 8) = 0;
		return vector;
	}

	static internal void Destroy(FuelOrderVectorBase* vector)
	{
	}

	static internal NativeOrderHelper12* GetAllocator(NativeOrderHelper12* allocator)
	{
		return allocator;
	}

	[SpecialName]
	static internal NativeOrderHelper12* GetAllocator(NativeOrderHelper12* allocator, NativeOrderHelper12* other)
	{
		return allocator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsNotNull(ValidatedSlotK* slot)
	{
		return *(int*)slot != 0;
	}

	/// <summary>
	/// Reads bit 0 of the flag word at the start of the nested CFlags value, with no offset, unlike
	/// the outer Bitfield overloads.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsFirstFlagSet(BitfieldA.CFlags* flags)
	{
		return (*(uint*)flags & 1u) != 0u;
	}

	/// <summary>
	/// Reads bit 1 of that word: a value of 6 reports the second flag as set and the first as
	/// clear.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSecondFlagSet(BitfieldA.CFlags* flags)
	{
		return ((*(uint*)flags >> 1) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsFirstFlagSet(BitfieldB.CFlags* flags)
	{
		return (*(uint*)flags & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSecondFlagSet(BitfieldB.CFlags* flags)
	{
		return ((*(uint*)flags >> 1) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsFirstFlagSet(BitfieldC.CFlags* flags)
	{
		return (*(uint*)flags & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSecondFlagSet(BitfieldC.CFlags* flags)
	{
		return ((*(uint*)flags >> 1) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsFirstFlagSet(BitfieldD.CFlags* flags)
	{
		return (*(uint*)flags & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSecondFlagSet(BitfieldD.CFlags* flags)
	{
		return ((*(uint*)flags >> 1) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsFirstFlagSet(BitfieldE.CFlags* flags)
	{
		return (*(uint*)flags & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSecondFlagSet(BitfieldE.CFlags* flags)
	{
		return ((*(uint*)flags >> 1) & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsFirstFlagSet(BitfieldF.CFlags* flags)
	{
		return (*(uint*)flags & 1u) != 0u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSecondFlagSet(BitfieldF.CFlags* flags)
	{
		return ((*(uint*)flags >> 1) & 1u) != 0u;
	}

	/// <summary>
	/// Empty body: these four-byte elements need no per-element teardown, so only Deallocate frees
	/// their storage.
	/// </summary>
	static internal void DestroyRange(PayModeTypeVector* vector, TPayModeTypes* _First, TPayModeTypes* _Last)
	{
	}

	/// <summary>
	/// Frees the whole block with one delete; count does not change what is released.
	/// </summary>
	static internal void Deallocate(NativeOrderHelper10* allocator, TPayModeTypes* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	static internal void DestroyRange(PayKindVector* vector, TPayKind* _First, TPayKind* _Last)
	{
	}

	static internal void Deallocate(NativeOrderHelper11* allocator, TPayKind* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	static internal void DestroyRange(FuelOrderVector* vector, TFuelOrderBySumEnable* _First, TFuelOrderBySumEnable* _Last)
	{
	}

	static internal void Deallocate(NativeOrderHelper12* allocator, TFuelOrderBySumEnable* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	static internal void DestroyRange(TPayModeTypes* _First, TPayModeTypes* _Last, NativeOrderHelper10* _Al)
	{
	}

	static internal void DestroyRange(TPayKind* _First, TPayKind* _Last, NativeOrderHelper11* _Al)
	{
	}

	static internal void DestroyRange(TFuelOrderBySumEnable* _First, TFuelOrderBySumEnable* _Last, NativeOrderHelper12* _Al)
	{
	}

	/// <summary>
	/// The scalar tag returned here selects the four-argument DestroyRange overloads, which also
	/// have empty bodies.
	/// </summary>
	static internal _Scalar_ptr_iterator_tag GetIteratorCategory(TPayModeTypes* first, TPayModeTypes* last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	static internal void DestroyRange(TPayModeTypes* _First, TPayModeTypes* _Last, NativeOrderHelper10* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	static internal _Scalar_ptr_iterator_tag GetIteratorCategory(TPayKind* first, TPayKind* last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	static internal void DestroyRange(TPayKind* _First, TPayKind* _Last, NativeOrderHelper11* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	static internal _Scalar_ptr_iterator_tag GetIteratorCategory(TFuelOrderBySumEnable* first, TFuelOrderBySumEnable* last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	static internal void DestroyRange(TFuelOrderBySumEnable* _First, TFuelOrderBySumEnable* _Last, NativeOrderHelper12* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	/// <summary>
	/// Drops bit 0 and keeps the bits the mask allows: a raw word of 0x0000000B shifts to 5 and the
	/// mask leaves 5.
	/// </summary>
	static internal uint GetValue(ScaledNumber* number)
	{
		return *(uint*)number >> 1 & 32767u;
	}

	static internal uint GetValue(ScaledNumberB* number)
	{
		return *(uint*)number >> 1 & 32767u;
	}

	/// <summary>
	/// Constant returns; each letter suffix pairs a two-returning helper with a one-returning
	/// helper, and none reads any state.
	/// </summary>
	static internal uint GetTwoA()
	{
		return 2u;
	}

	static internal uint GetOneA()
	{
		return 1u;
	}

	static internal uint GetTwoB()
	{
		return 2u;
	}

	static internal uint GetOneB()
	{
		return 1u;
	}

	static internal uint GetTwoC()
	{
		return 2u;
	}

	static internal uint GetOneC()
	{
		return 1u;
	}

	static internal uint GetTwoD()
	{
		return 2u;
	}

	static internal uint GetOneD()
	{
		return 1u;
	}

	static internal uint GetTwoE()
	{
		return 2u;
	}

	static internal uint GetOneE()
	{
		return 1u;
	}

	static internal uint GetTwoF()
	{
		return 2u;
	}

	static internal uint GetOneF()
	{
		return 1u;
	}

	/// <summary>
	/// Returns true only when the two words agree on every bit covered by both masks; bits outside
	/// the masks may differ freely.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool Matches(BasicDefinitionFlags* definitions, ScaledNumber* number)
	{
		// XOR leaves a set bit exactly where the two words disagree, so each mask test below
		// checks that no disagreement falls inside that mask.
		uint difference = *(uint*)definitions ^ *(uint*)number;
		return (difference & 8323072u) == 0u && (difference & 1065353216u) == 0u;
	}

	/// <summary>
	/// Clears only bit 0, so 7 becomes 6 while the packed field read by GetValue and GetSize stays
	/// unchanged.
	/// </summary>
	static internal ScaledNumber* ClearFirstBit(ScaledNumber* number)
	{
		*(int*)number &= -2;
		return number;
	}

	/// <summary>
	/// Same extraction as GetValue, so both report the same number for a given word.
	/// </summary>
	static internal uint GetSize(ScaledNumber* number)
	{
		return *(uint*)number >> 1 & 32767u;
	}

	/// <summary>
	/// Returns false only when bit 0 is set and at least one bit in the mask is also set; a word
	/// with bit 0 clear always reports true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	static internal bool IsSelectionClear(ScaledNumber* number)
	{
		uint _Flag = *(uint*)number;
		// For example, a word of 1 has bit 0 set but nothing under the mask, so it still counts as
		// clear and the result is true.
		return !((_Flag & 1u) != 0u && (_Flag & 8323072u) != 0u);
	}
}
