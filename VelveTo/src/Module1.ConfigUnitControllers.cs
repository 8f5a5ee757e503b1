/*
 * Reads packed status bits from native validated-settings structures and manages native lists
 * through unsafe pointer arithmetic. Most flag testers read bit 3 (value 8) of a 32-bit word at a
 * fixed byte offset. The Eph, Ehx, Emi and Epn testers read bits 0 and 1 instead. The HasAny
 * methods chain these tests, and HasAnyUnitControllerFlag passes embedded sub-structures on to the
 * simple-pump, mobile-pay and terminal testers. Each list keeps its begin, end and capacity
 * addresses in three consecutive 4-byte words, so a count is end minus begin divided by the
 * element size, and an element address is begin plus index times size.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using Selsavio.Cfg.Configurator;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.GkMisc;
using Selsavio.GkTypes;
using std;

internal partial class Module1
{


	/// <summary>
	/// Returns true as soon as one of eight status words has bit 3 set. The words sit at byte
	/// offsets 4, 56, 108, 160, 204, 248, 292 and 336, and these offsets must match the native
	/// layout. Example: a word of 0x0C at offset 56 gives (0x0C &gt;&gt; 3) &amp; 1 = 1, so the
	/// method returns true without reading the later words.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnySimplePumpFlag(CValidatedSimplePumpHandlerUnitControllerParamsConfig* self)
	{
		if (((*(uint*)((nint)(void*)self + 4) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 56) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 108) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 160) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 204) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 248) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 292) >> 3) & 1u) != 0)
		{
			return true;
		}
		// The last word decides the result only when the seven earlier words are all clear, so a
		// struct with no bit 3 set anywhere returns false.
		int result = ((((*(uint*)((nint)(void*)self + 336) >> 3) & 1u) == 0) ? 0 : 1);
		return result != 0;
	}

	/// <summary>
	/// Gives exactly the result of HasAnySimplePumpFlag for the same pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSimplePumpFlagged(CValidatedSimplePumpHandlerUnitControllerParamsConfig* Val)
	{
		return HasAnySimplePumpFlag(Val);
	}

	/// <summary>
	/// Tests only bit 3 of the word at byte offset 12. Example: 0x08 gives true, while 0x07 gives
	/// false because the shift drops the low three bits.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool GetPumpMonitorFlag(CValidatedPumpMonitorUnitControllerParamsConfig* self)
	{
		int result = ((((*(uint*)((nint)(void*)self + 12) >> 3) & 1) == 0) ? 0 : 1);
		return result != 0;
	}

	/// <summary>
	/// Applies the same test to the same word as GetPumpMonitorFlag, so both always agree. The
	/// intermediate sbyte only ever holds 0 or 1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsPumpMonitorEnabled(CValidatedPumpMonitorUnitControllerParamsConfig* Val)
	{
		sbyte value = (sbyte)(((((*(uint*)((nint)(void*)Val + 12) >> 3) & 1) == 0) ? 0 : 1));
		sbyte result = value;
		return result != 0;
	}

	/// <summary>
	/// Returns the constant 8 without reading any structure.
	/// </summary>
	internal static uint GetPumpMonitorFlagsSize()
	{
		return 8u;
	}

	/// <summary>
	/// Reads bit 3 of the first word of the flags block itself, with no offset. IsEorFlagSet reads
	/// the same bit through the enclosing record, at offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEorCFlagSet(EorRecord.CFlags* self)
	{
		return ((*(uint*)self >> 3) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEorFlagSet(EorRecord* self)
	{
		return ((*(uint*)((nint)(void*)self + 4) >> 3) & 1) != 0;
	}

	/// <summary>
	/// Same bit-3 test as IsEorFlagSet, applied to the word at offset 4 of an EozRecord.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEozFlagSet(EozRecord* Val)
	{
		return ((*(uint*)((nint)(void*)Val + 4) >> 3) & 1) != 0;
	}

	/// <summary>
	/// Checks bit 3 of thirteen status words in order, from offset 4 up to 644, and returns true at
	/// the first one that is set. Callers get false only when all thirteen are clear.
	/// HasAnyUnitControllerFlag relies on this method for the block embedded at offset 744, so the
	/// offsets must stay in step with the native layout.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyMobilePayFlag(CValidatedMobilePayUnitControllerParamsConfig* self)
	{
		if (((*(uint*)((nint)(void*)self + 4) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 72) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 140) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 192) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 244) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 296) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 348) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 400) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 452) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 504) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 556) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 600) >> 3) & 1u) != 0)
		{
			return true;
		}
		int result = ((((*(uint*)((nint)(void*)self + 644) >> 3) & 1u) == 0) ? 0 : 1);
		return result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMobilePayFlagged(CValidatedMobilePayUnitControllerParamsConfig* Val)
	{
		return HasAnyMobilePayFlag(Val);
	}

	internal static uint GetMobilePayFlagsSize()
	{
		return 8u;
	}

	/// <summary>
	/// Bit 3 of the flags word at the start of the block. IsEmiFlagSet reads the same bit through
	/// the enclosing record, at offset 12.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmiCFlagSet(EmiRecord.CFlags* self)
	{
		return ((*(uint*)self >> 3) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmiFlagSet(EmiRecord* self)
	{
		return ((*(uint*)((nint)(void*)self + 12) >> 3) & 1) != 0;
	}

	/// <summary>
	/// Bit 3 of the word at offset 12 of an EnaRecord, following the same pattern as IsEmiFlagSet.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEnaFlagSet(EnaRecord* Val)
	{
		return ((*(uint*)((nint)(void*)Val + 12) >> 3) & 1) != 0;
	}

	/// <summary>
	/// Four bit-3 tests at offsets 12, 64, 108 and 152, stopping at the first word that is set.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyTsTerminalFlag(CValidatedTsTerminalUnitControllerParamsConfig* self)
	{
		if (((*(uint*)((nint)(void*)self + 12) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 64) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 108) >> 3) & 1u) != 0)
		{
			return true;
		}
		int result = ((((*(uint*)((nint)(void*)self + 152) >> 3) & 1u) == 0) ? 0 : 1);
		return result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTsTerminalFlagged(CValidatedTsTerminalUnitControllerParamsConfig* Val)
	{
		return HasAnyTsTerminalFlag(Val);
	}

	/// <summary>
	/// Walks the whole unit-controller settings in a fixed order. It first tests its own words at
	/// 56, 124, 192 and 260. Then it tests the simple-pump block at offset 300, the word at 704,
	/// the mobile-pay block at 744 and the terminal block at 1432. Each nested block is reached by
	/// adding its offset to self and casting, so these offsets must match the native placement of
	/// the sub-structures. Example: if only the word at 744 + 72 has bit 3 set, the first six
	/// checks fail and the mobile-pay tester returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyUnitControllerFlag(CValidatedUnitControllerConfig* self)
	{
		if (((*(uint*)((nint)(void*)self + 56) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 124) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 192) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 260) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (HasAnySimplePumpFlag((CValidatedSimplePumpHandlerUnitControllerParamsConfig*)((nint)(void*)self + 300)))
		{
			return true;
		}
		if (((*(uint*)((nint)(void*)self + 704) >> 3) & 1u) != 0)
		{
			return true;
		}
		if (HasAnyMobilePayFlag((CValidatedMobilePayUnitControllerParamsConfig*)((nint)(void*)self + 744)))
		{
			return true;
		}
		// The terminal block is tested last, and its result is the answer only when every earlier
		// check failed.
		int result = (HasAnyTsTerminalFlag((CValidatedTsTerminalUnitControllerParamsConfig*)((nint)(void*)self + 1432)) ? 1 : 0);
		return (byte)result != 0;
	}

	/// <summary>
	/// Stores the address of Obj in the first 4-byte word of self and returns self, so calls can be
	/// chained. SetEqqPointer, SetEflPointer, SetEqpPointer and SetErdPointer follow the same
	/// pattern.
	/// </summary>
	internal static unsafe EonRecord* SetEonPointer(EonRecord* self, EozRecord* Obj)
	{
		*(int*)self = (int)Obj;
		return self;
	}

	/// <summary>
	/// Reports empty when the 32-bit word at offset 4 is zero. Any other value, positive or
	/// negative, counts as non-empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMobilePayEditorEmpty(CValidatedMobilePayUnitControllerParamsConfigEditor* self)
	{
		sbyte value = unchecked((sbyte)((*(int*)((nint)(void*)self + 4) == 0) ? 1 : 0));
		sbyte result = value;
		return result != 0;
	}

	/// <summary>
	/// Calls ReserveCapacity only for a positive request, so a request of zero leaves the list
	/// untouched.
	/// </summary>
	internal static unsafe void ReserveVector11(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
		}
	}

	/// <summary>
	/// Reserves the larger of the two requests. Example: Rsrv 3 and RsrvEx 10 reserve 10, while
	/// Rsrv 0 and RsrvEx 0 reserve nothing.
	/// </summary>
	internal static unsafe void ReserveVector7(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsPumpMonitorEditorEmpty(CValidatedPumpMonitorUnitControllerParamsConfigEditor* self)
	{
		sbyte value = unchecked((sbyte)((*(int*)((nint)(void*)self + 4) == 0) ? 1 : 0));
		sbyte result = value;
		return result != 0;
	}

	/// <summary>
	/// Zeroes the begin, end and capacity words, giving an empty list with no storage. It frees
	/// nothing and only overwrites the three words.
	/// </summary>
	internal static unsafe SimplePumpHandlerKindVector* ResetVector(SimplePumpHandlerKindVector* self)
	{
		*(int*)self = 0;
		*(int*)((nint)(void*)self + 4) = 0;
		*(int*)((nint)(void*)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Frees storage only when the begin word is non-zero, calling OrphanConfigIterators on the header first and
	/// then delete on the block. All three words are zeroed afterwards, so a second call finds
	/// begin at zero and frees nothing again.
	/// </summary>
	internal static unsafe void ReleaseVector(SimplePumpHandlerKindVector* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((_Container_base0*)self);
			delete((void*)*(int*)self);
		}
		*(int*)self = 0;
		*(int*)((nint)(void*)self + 4) = 0;
		*(int*)((nint)(void*)self + 8) = 0;
	}

	/// <summary>
	/// Counts 4-byte elements as (end − begin) &gt;&gt; 2, because subtraction binds before the
	/// shift. Example: begin 0x1000 and end 0x1010 give 16 &gt;&gt; 2 = 4. A reset list gives 0
	/// because both words are zero.
	/// </summary>
	internal static unsafe uint GetVectorSize(SimplePumpHandlerKindVector* self)
	{
		return (uint)(*(int*)((nint)(void*)self + 4) - *(int*)self >> 2);
	}

	/// <summary>
	/// The address of element _Pos is begin plus _Pos times 4. Nothing checks _Pos against the
	/// count, so callers must keep it below GetVectorSize. Example: _Pos 3 on a list beginning at
	/// 0x1000 gives 0x100C.
	/// </summary>
	internal static unsafe CSimplePumpHandlerUnitControllerParamsConfig.TUnitControllerSimplePumpHandlerKind* GetVectorElementAt(SimplePumpHandlerKindVector* self, uint _Pos)
	{
		return (CSimplePumpHandlerUnitControllerParamsConfig.TUnitControllerSimplePumpHandlerKind*)((int)(_Pos * 4u) + *(int*)self);
	}

	/// <summary>
	/// Tests bit 0 of the word at offset 4, while IsEphFlag1Set tests bit 1 of the same word, so
	/// the two are independent. Example: 0x02 gives false here and true there.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEphFlag0Set(EphRecord* self)
	{
		return ((*(uint*)((nint)(void*)self + 4) & 1) > 0) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEphFlag1Set(EphRecord* self)
	{
		return ((*(uint*)((nint)(void*)self + 4) >> 1) & 1) != 0;
	}

	/// <summary>
	/// Same two-bit pattern as the Eph testers, but on the word at offset 12.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEhxFlag0Set(EhxRecord* self)
	{
		return ((*(uint*)((nint)(void*)self + 12) & 1) > 0) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEhxFlag1Set(EhxRecord* self)
	{
		return ((*(uint*)((nint)(void*)self + 12) >> 1) & 1) != 0;
	}

	/// <summary>
	/// True when the first word, the address stored by SetEqpPointer, is non-zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasEqpValue(EqpRecord* self)
	{
		sbyte value = unchecked((sbyte)((*(int*)self == 0) ? 0 : 1));
		sbyte result = value;
		return result != 0;
	}

	/// <summary>
	/// True when the first word, the address stored by SetEqqPointer, is non-zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasEqqValue(EqqRecord* self)
	{
		sbyte value = unchecked((sbyte)((*(int*)self == 0) ? 0 : 1));
		sbyte result = value;
		return result != 0;
	}

	/// <summary>
	/// Runs the same release sequence as ReleaseVector, including zeroing the three words, so
	/// repeated calls are harmless.
	/// </summary>
	internal static unsafe void ReleaseVectorStorage(SimplePumpHandlerKindVector* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((_Container_base0*)self);
			delete((void*)*(int*)self);
		}
		*(int*)self = 0;
		*(int*)((nint)(void*)self + 4) = 0;
		*(int*)((nint)(void*)self + 8) = 0;
	}

	/// <summary>
	/// Zeroes the three list words and does not read the _Al argument.
	/// </summary>
	internal static unsafe SimplePumpHandlerKindVectorValue* InitEquAllocator(SimplePumpHandlerKindVectorValue* self, NativeSwapHelper03* _Al)
	{
		*(int*)self = 0;
		*(int*)((nint)(void*)self + 4) = 0;
		*(int*)((nint)(void*)self + 8) = 0;
		return self;
	}

	internal static unsafe void DestroyEqu(SimplePumpHandlerKindVectorValue* self)
	{
	}

	internal static unsafe NativeSwapHelper03* GetAllocator(NativeSwapHelper03* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe NativeSwapHelper03* GetAllocator(NativeSwapHelper03* self, NativeSwapHelper03* other)
	{
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEphCFlag0Set(EphRecord.CFlags* self)
	{
		return ((*(uint*)self & 1) > 0) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEphCFlag1Set(EphRecord.CFlags* self)
	{
		return ((*(uint*)self >> 1) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEhxCFlag1Set(EhxRecord.CFlags* self)
	{
		return ((*(uint*)self >> 1) & 1) != 0;
	}

	internal static unsafe void EraseVectorRange(SimplePumpHandlerKindVector* self, CSimplePumpHandlerUnitControllerParamsConfig.TUnitControllerSimplePumpHandlerKind* _First, CSimplePumpHandlerUnitControllerParamsConfig.TUnitControllerSimplePumpHandlerKind* _Last)
	{
	}

	/// <summary>
	/// Frees the whole block at _Ptr through delete. The count argument is not used.
	/// </summary>
	internal static unsafe void DeallocateSimplePumpHandlerKindBlock(NativeSwapHelper03* self, CSimplePumpHandlerUnitControllerParamsConfig.TUnitControllerSimplePumpHandlerKind* _Ptr, uint count)
	{
		unchecked
		{
			delete(_Ptr);
		}
	}

	internal static unsafe void DestroySimplePumpHandlerKindRange(CSimplePumpHandlerUnitControllerParamsConfig.TUnitControllerSimplePumpHandlerKind* _First, CSimplePumpHandlerUnitControllerParamsConfig.TUnitControllerSimplePumpHandlerKind* _Last, NativeSwapHelper03* _Al)
	{
	}

	internal static unsafe _Scalar_ptr_iterator_tag GetScalarIteratorTag(CSimplePumpHandlerUnitControllerParamsConfig.TUnitControllerSimplePumpHandlerKind* first, CSimplePumpHandlerUnitControllerParamsConfig.TUnitControllerSimplePumpHandlerKind* last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	internal static unsafe void DestroySimplePumpHandlerKindRange(CSimplePumpHandlerUnitControllerParamsConfig.TUnitControllerSimplePumpHandlerKind* _First, CSimplePumpHandlerUnitControllerParamsConfig.TUnitControllerSimplePumpHandlerKind* _Last, NativeSwapHelper03* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static uint GetRandomAccessTag()
	{
		return 2u;
	}

	internal static uint GetBidirectionalTag()
	{
		return 2u;
	}

	internal static uint GetInputTag()
	{
		return 1u;
	}

	/// <summary>
	/// Counts 12-byte elements as (end − begin) / 12. Example: begin 0x2000 and end 0x2024 give 36
	/// / 12 = 3.
	/// </summary>
	internal static unsafe uint GetEpgCount(EpgRecord* self)
	{
		return (uint)((*(int*)((nint)(void*)self + 4) - *(int*)self) / 12);
	}

	/// <summary>
	/// Reads the iterator's single word as the address of the current scanner entry.
	/// </summary>
	internal static unsafe CIdScanner* GetKgPointer(ScannerIterator* self)
	{
		return (CIdScanner*)*(int*)self;
	}

	/// <summary>
	/// Moves the iterator by _Off elements of 12 bytes. Example: _Off 2 adds 24, and a negative
	/// _Off moves it back. Nothing checks the result against the list's end.
	/// </summary>
	internal static unsafe ScannerIterator* AdvanceKg(ScannerIterator* self, int _Off)
	{
		*(int*)self += _Off * 12;
		return self;
	}

	/// <summary>
	/// Stores _Parg as the iterator position. The _Pvector argument is not read.
	/// </summary>
	internal static unsafe ScannerIterator* SetKgPointer(ScannerIterator* self, CIdScanner* _Parg, _Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	/// <summary>
	/// Copies the list's begin word into result, giving an iterator at the first element. For an
	/// empty list this is the zero address.
	/// </summary>
	internal static unsafe ScannerIterator* CopyIqToKg(ScannerVector* self, ScannerIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	/// <summary>
	/// Copies the first word of the EpgRecord, its begin address, into result.
	/// </summary>
	internal static unsafe ScannerIterator* CopyEpgToKg(EpgRecord* self, ScannerIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe void ReserveVectorCapacity4(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
		}
	}

	/// <summary>
	/// Takes the larger of the two requests and reserves only when that value is positive, like
	/// ReserveVector7.
	/// </summary>
	internal static unsafe void ReserveVectorCapacity3(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
		}
	}

	internal static unsafe EqqRecord* SetEqqPointer(EqqRecord* self, EilRecord* Obj)
	{
		*(int*)self = (int)Obj;
		return self;
	}

	internal static unsafe EflRecord* SetEflPointer(EflRecord* self, ValidatedSlotConfig* Obj)
	{
		*(int*)self = (int)Obj;
		return self;
	}

	internal static unsafe EqpRecord* SetEqpPointer(EqpRecord* self, EpiRecord* Obj)
	{
		*(int*)self = (int)Obj;
		return self;
	}

	/// <summary>
	/// Reports empty when the word at offset 4 is zero, like the other editor checks.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSimplePumpEditorEmpty(CValidatedSimplePumpHandlerUnitControllerParamsConfigEditor* self)
	{
		sbyte value = unchecked((sbyte)((*(int*)((nint)(void*)self + 4) == 0) ? 1 : 0));
		sbyte result = value;
		return result != 0;
	}

	/// <summary>
	/// Tests bit 0 of the word at offset 12. IsEmiFlagSet tests bit 3 of that same word, so these
	/// bits are read independently.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmiFlag0Set(EmiRecord* self)
	{
		return ((*(uint*)((nint)(void*)self + 12) & 1) > 0) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmiFlag1Set(EmiRecord* self)
	{
		return ((*(uint*)((nint)(void*)self + 12) >> 1) & 1) != 0;
	}

	/// <summary>
	/// True when the first word, the address stored by SetErdPointer, is non-zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasErdValue(ErdRecord* self)
	{
		sbyte value = unchecked((sbyte)((*(int*)self == 0) ? 0 : 1));
		sbyte result = value;
		return result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmiCFlag1Set(EmiRecord.CFlags* self)
	{
		return ((*(uint*)self >> 1) & 1) != 0;
	}

	internal static uint GetForwardTag()
	{
		return 2u;
	}

	/// <summary>
	/// Counts 12-byte fuel-pump entries as (end − begin) / 12.
	/// </summary>
	internal static unsafe uint GetEowCount(EowRecord* self)
	{
		return (uint)((*(int*)((nint)(void*)self + 4) - *(int*)self) / 12);
	}

	internal static unsafe CIdFuelPump* GetKfPointer(ForwardIterator* self)
	{
		return (CIdFuelPump*)*(int*)self;
	}

	/// <summary>
	/// Uses the same 12-byte stepping as AdvanceKg, so _Off 1 adds 12 bytes to the stored address.
	/// </summary>
	internal static unsafe ForwardIterator* AdvanceKf(ForwardIterator* self, int _Off)
	{
		*(int*)self += _Off * 12;
		return self;
	}

	internal static unsafe ForwardIterator* SetKfPointer(ForwardIterator* self, CIdFuelPump* _Parg, _Container_base0* _Pvector)
	{
		*(int*)self = (int)_Parg;
		return self;
	}

	/// <summary>
	/// Copies the fuel-pump list's begin word into result, giving an iterator at the first element.
	/// </summary>
	internal static unsafe ForwardIterator* CopyJeToKf(FuelPumpVector* self, ForwardIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe ForwardIterator* CopyEowToKf(EowRecord* self, ForwardIterator* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe void ReserveVectorSize(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
		}
	}

	/// <summary>
	/// Reserves the larger of the two requests, and only when that value is positive.
	/// </summary>
	internal static unsafe void ReserveVectorSize(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
		}
	}

	internal static unsafe ErdRecord* SetErdPointer(ErdRecord* self, EnaRecord* Obj)
	{
		*(int*)self = (int)Obj;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsTsTerminalEditorEmpty(CValidatedTsTerminalUnitControllerParamsConfigEditor* self)
	{
		sbyte value = unchecked((sbyte)((*(int*)((nint)(void*)self + 4) == 0) ? 1 : 0));
		sbyte result = value;
		return result != 0;
	}

	internal static unsafe void ReserveVectorBuffer3(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
		}
	}

	/// <summary>
	/// Reserves the larger of the two requests, and only when that value is positive.
	/// </summary>
	internal static unsafe void ReserveVectorBuffer3(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
		}
	}

	/// <summary>
	/// Reports empty when the word at offset 8 is zero, not the word at offset 4 that the editor
	/// checks read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEovEmpty(EovRecord* self)
	{
		sbyte value = unchecked((sbyte)((*(int*)((nint)(void*)self + 8) == 0) ? 1 : 0));
		sbyte result = value;
		return result != 0;
	}

	/// <summary>
	/// Returns begin plus _Pos times 12. Example: _Pos 2 is 24 bytes past begin. There is no bound
	/// check, so _Pos must stay below GetIkCount.
	/// </summary>
	internal static unsafe CIdTradeDisplay* GetTradeDisplayAt(TradeDisplayVector* self, uint _Pos)
	{
		return (CIdTradeDisplay*)((int)(_Pos * 12u) + *(int*)self);
	}

	/// <summary>
	/// Indexes in 12-byte steps, like GetTradeDisplayAt. _Pos must stay below GetHvCount.
	/// </summary>
	internal static unsafe CIdTsTerminal* GetTsTerminalAt(TsTerminalVector* self, uint _Pos)
	{
		return (CIdTsTerminal*)((int)(_Pos * 12u) + *(int*)self);
	}

	/// <summary>
	/// Zeroes begin, end and capacity, giving an empty list with no storage.
	/// </summary>
	internal static unsafe UnitControllerKindVector* InitErx(UnitControllerKindVector* self)
	{
		*(int*)self = 0;
		*(int*)((nint)(void*)self + 4) = 0;
		*(int*)((nint)(void*)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Frees the block through OrphanConfigIterators and delete only when begin is non-zero, then zeroes all three
	/// words, so repeated calls are harmless.
	/// </summary>
	internal static unsafe void ReleaseErx(UnitControllerKindVector* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((_Container_base0*)self);
			delete((void*)*(int*)self);
		}
		*(int*)self = 0;
		*(int*)((nint)(void*)self + 4) = 0;
		*(int*)((nint)(void*)self + 8) = 0;
	}

	/// <summary>
	/// Counts 4-byte controller kinds as (end − begin) &gt;&gt; 2. Example: a 12-byte span gives 3.
	/// </summary>
	internal static unsafe uint GetErxCount(UnitControllerKindVector* self)
	{
		return (uint)(*(int*)((nint)(void*)self + 4) - *(int*)self >> 2);
	}

	/// <summary>
	/// Returns begin plus _Pos times 4, with no check against GetErxCount.
	/// </summary>
	internal static unsafe TUnitControllerKind* GetErxElementAt(UnitControllerKindVector* self, uint _Pos)
	{
		return (TUnitControllerKind*)((int)(_Pos * 4u) + *(int*)self);
	}

	/// <summary>
	/// Tests bit 0 of the word at offset 4. IsEpnFlag1Set reads bit 1 of the same word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEpnFlag0Set(EpnRecord* self)
	{
		return ((*(uint*)((nint)(void*)self + 4) & 1) > 0) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEpnFlag1Set(EpnRecord* self)
	{
		return ((*(uint*)((nint)(void*)self + 4) >> 1) & 1) != 0;
	}

	/// <summary>
	/// True when the first word is non-zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasErwValue(ErwRecord* self)
	{
		sbyte value = unchecked((sbyte)((*(int*)self == 0) ? 0 : 1));
		sbyte result = value;
		return result != 0;
	}

	/// <summary>
	/// Runs the same release and zeroing sequence as ReleaseErx.
	/// </summary>
	internal static unsafe void ReleaseErxStorage(UnitControllerKindVector* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((_Container_base0*)self);
			delete((void*)*(int*)self);
		}
		*(int*)self = 0;
		*(int*)((nint)(void*)self + 4) = 0;
		*(int*)((nint)(void*)self + 8) = 0;
	}

	/// <summary>
	/// Zeroes the three list words and does not read the _Al argument.
	/// </summary>
	internal static unsafe UnitControllerKindVectorValue* InitEsaAllocator(UnitControllerKindVectorValue* self, NativeSwapHelper04* _Al)
	{
		*(int*)self = 0;
		*(int*)((nint)(void*)self + 4) = 0;
		*(int*)((nint)(void*)self + 8) = 0;
		return self;
	}

	internal static unsafe void DestroyEsa(UnitControllerKindVectorValue* self)
	{
	}

	internal static unsafe NativeSwapHelper04* GetEryAllocator(NativeSwapHelper04* self)
	{
		return self;
	}

	[SpecialName]
	internal static unsafe NativeSwapHelper04* GetEryAllocator(NativeSwapHelper04* self, NativeSwapHelper04* other)
	{
		return self;
	}

	/// <summary>
	/// Tests bit 0 of the first word of the flags block itself, with no record offset.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEpnCFlag0Set(EpnRecord.CFlags* self)
	{
		return ((*(uint*)self & 1) > 0) ? true : false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEpnCFlag1Set(EpnRecord.CFlags* self)
	{
		return ((*(uint*)self >> 1) & 1) != 0;
	}

	internal static unsafe void EraseErxRange(UnitControllerKindVector* self, TUnitControllerKind* _First, TUnitControllerKind* _Last)
	{
	}

	/// <summary>
	/// Frees the block at _Ptr through delete. The count argument is not used.
	/// </summary>
	internal static unsafe void DeallocateErxBlock(NativeSwapHelper04* self, TUnitControllerKind* _Ptr, uint count)
	{
		unchecked
		{
			delete(_Ptr);
		}
	}

	internal static unsafe void DestroyErxRange(TUnitControllerKind* _First, TUnitControllerKind* _Last, NativeSwapHelper04* _Al)
	{
	}

	internal static unsafe _Scalar_ptr_iterator_tag GetErxIteratorTag(TUnitControllerKind* first, TUnitControllerKind* last)
	{
		return default(_Scalar_ptr_iterator_tag);
	}

	internal static unsafe void DestroyErxRange(TUnitControllerKind* _First, TUnitControllerKind* _Last, NativeSwapHelper04* _Al, _Scalar_ptr_iterator_tag tag)
	{
	}

	internal static uint GetErxForwardTag()
	{
		return 2u;
	}

	internal static uint GetErxInputTag()
	{
		return 1u;
	}

	/// <summary>
	/// Counts 12-byte terminal entries as (end − begin) / 12, which pairs with GetTsTerminalAt.
	/// </summary>
	internal static unsafe uint GetHvCount(TsTerminalVector* self)
	{
		return (uint)((*(int*)((nint)(void*)self + 4) - *(int*)self) / 12);
	}

	/// <summary>
	/// Frees the terminal only when bit 0 of flags is set, and returns the same pointer either way.
	/// Example: flags 1 or 3 delete it, while flags 0 or 2 leave it alone. After a delete, the
	/// returned address no longer refers to live memory.
	/// </summary>
	internal static unsafe void* DeallocateTsTerminal(CIdTsTerminal* terminal, uint flags)
	{
		uint mustDelete = flags & 1u;
		if (mustDelete > 0u)
		{
			unchecked
			{
				delete(terminal);
			}
		}
		return terminal;
	}

	internal static unsafe void DestroyTsTerminal2(CIdTsTerminal* _Ptr)
	{
	}

	internal static unsafe void DestroyTsTerminalAt(NativeSwapHelper05* self, CIdTsTerminal* _Ptr)
	{
	}

	internal static unsafe void ConstructTsTerminalAt(NativeSwapHelper05* _Alval, CIdTsTerminal* _Pdest)
	{
	}

	internal static unsafe void DestroyTsTerminalRange(CIdTsTerminal* _First, CIdTsTerminal* _Last, NativeSwapHelper05* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag GetTsTerminalIteratorTag(CIdTsTerminal* first, CIdTsTerminal* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe void DestroyTsTerminalRange(CIdTsTerminal* _First, CIdTsTerminal* _Last, NativeSwapHelper05* _Al)
	{
	}

	internal static unsafe void EraseTsTerminalRange(TsTerminalVector* self, CIdTsTerminal* _First, CIdTsTerminal* _Last)
	{
	}

	/// <summary>
	/// Frees the block at _Ptr through delete. The count argument is not used.
	/// </summary>
	internal static unsafe void DeallocateTsTerminalBlock(NativeSwapHelper05* self, CIdTsTerminal* _Ptr, uint count)
	{
		unchecked
		{
			delete(_Ptr);
		}
	}

	/// <summary>
	/// Frees storage through OrphanConfigIterators and delete when begin is non-zero, then zeroes all three words.
	/// </summary>
	internal static unsafe void ReleaseTsTerminalList(TsTerminalVector* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((_Container_base0*)self);
			delete((void*)*(int*)self);
		}
		*(int*)self = 0;
		*(int*)((nint)(void*)self + 4) = 0;
		*(int*)((nint)(void*)self + 8) = 0;
	}

	/// <summary>
	/// Follows the same sequence as ReleaseTsTerminalList, so calling either one twice frees only
	/// once.
	/// </summary>
	internal static unsafe void ReleaseTsTerminalStorage(TsTerminalVector* self)
	{
		if (*(int*)self != 0)
		{
			OrphanConfigIterators((_Container_base0*)self);
			delete((void*)*(int*)self);
		}
		*(int*)self = 0;
		*(int*)((nint)(void*)self + 4) = 0;
		*(int*)((nint)(void*)self + 8) = 0;
	}

	[SpecialName]
	internal static unsafe NativeSwapHelper05* GetTsTerminalAllocator(NativeSwapHelper05* self, NativeSwapHelper05* other)
	{
		return self;
	}

	/// <summary>
	/// Zeroes the three list words and does not read the _Al argument.
	/// </summary>
	internal static unsafe TsTerminalVectorValue* InitEsdAllocator(TsTerminalVectorValue* self, NativeSwapHelper05* _Al)
	{
		*(int*)self = 0;
		*(int*)((nint)(void*)self + 4) = 0;
		*(int*)((nint)(void*)self + 8) = 0;
		return self;
	}

	internal static unsafe NativeSwapHelper05* GetTsTerminalAllocator(NativeSwapHelper05* self)
	{
		return self;
	}

	internal static unsafe void DestroyEsd(TsTerminalVectorValue* self)
	{
	}

	/// <summary>
	/// Zeroes begin, end and capacity, so GetHvCount then returns 0.
	/// </summary>
	internal static unsafe TsTerminalVector* InitHv(TsTerminalVector* self)
	{
		*(int*)self = 0;
		*(int*)((nint)(void*)self + 4) = 0;
		*(int*)((nint)(void*)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Counts 12-byte display entries as (end − begin) / 12, which pairs with GetTradeDisplayAt.
	/// </summary>
	internal static unsafe uint GetIkCount(TradeDisplayVector* self)
	{
		return (uint)((*(int*)((nint)(void*)self + 4) - *(int*)self) / 12);
	}

	/// <summary>
	/// Deletes the display only when bit 0 of flags is set, and returns the same pointer either
	/// way, like DeallocateTsTerminal.
	/// </summary>
	internal static unsafe void* DeallocateTradeDisplay(CIdTradeDisplay* display, uint flags)
	{
		uint mustDelete = flags & 1u;
		if (mustDelete > 0u)
		{
			unchecked
			{
				delete(display);
			}
		}
		return display;
	}


	internal static unsafe void DestroyTradeDisplayAt(NativeSwapHelper06* self, CIdTradeDisplay* _Ptr)
	{
	}

	internal static unsafe void ConstructTradeDisplayAt(NativeSwapHelper06* _Alval, CIdTradeDisplay* _Pdest)
	{
	}
}
