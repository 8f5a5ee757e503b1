/*
 * Helper routines that work directly on native fuel-sales structures through fixed byte offsets
 * and 32-bit pointers. Vector-like containers keep their first-element, last-element and
 * end-of-storage pointers at offsets 0, 4 and 8. Element sizes are fixed: 2784 bytes for income
 * records, 20 for level items and 160 for basket items. Range helpers run the payload teardown on
 * each element before a separate call frees the block. Assignments of reference-counted shared
 * pointers count the new control block, store it, then hand the old one to xlw. Predicates test
 * packed bitfields in status and flag words.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Runs the teardown of the income payload that starts 16 bytes into the record. The record's
	/// own storage is not freed, and the helper argument A_0 is never read.
	/// </summary>
	internal unsafe static void ReleaseIncomeAt(std.NativeSwapHelperTau* A_0, std.FuelIncomeHeader* _Ptr)
	{
		DestroySalesFuelIncomeData((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((byte*)_Ptr + 16));
	}

	/// <summary>
	/// Same teardown as ReleaseIncomeAt, for the record at _Pdest; _Alval is ignored.
	/// </summary>
	internal unsafe static void ReleaseIncomeAtDest(std.NativeSwapHelperTau* _Alval, std.FuelIncomeHeader* _Pdest)
	{
		DestroySalesFuelIncomeData((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((byte*)_Pdest + 16));
	}

	/// <summary>
	/// Destroys the payload of each record in [_First, _Last) and frees nothing. _Last must be
	/// _First plus a whole number of 2784-byte steps, or the inequality test never ends the loop.
	/// An empty range does nothing.
	/// </summary>
	internal unsafe static void ReleaseIncomeRange(std.FuelIncomeHeader* _First, std.FuelIncomeHeader* _Last, std.NativeSwapHelperTau* _Al, std._Nonscalar_ptr_iterator_tag _0)
	{
		if (_First != _Last)
		{
			do
			{
				DestroySalesFuelIncomeData((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((byte*)_First + 16));
				// Records are packed 2784 bytes apart, so two records span 5568 bytes.
				_First = (std.FuelIncomeHeader*)((byte*)_First + 2784);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Returns an empty tag value that only picks the non-scalar overload; both pointers are
	/// ignored.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag MakeIncomeIteratorTag(std.FuelIncomeHeader* A_0, std.FuelIncomeHeader* A_1)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Same walk as ReleaseIncomeRange, without the tag argument; the allocator pointer is not
	/// used.
	/// </summary>
	internal unsafe static void ReleaseIncomeRangeAll(std.FuelIncomeHeader* _First, std.FuelIncomeHeader* _Last, std.NativeSwapHelperTau* _Al)
	{
		std.FuelIncomeHeader* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				DestroySalesFuelIncomeData((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((byte*)ptr + 16));
				ptr = (std.FuelIncomeHeader*)((byte*)ptr + 2784);
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// Same walk over a vector's subrange; the vector pointer A_0 is not read or updated, so its
	/// last pointer still covers the destroyed records.
	/// </summary>
	internal unsafe static void ReleaseIncomeVectorRange(std.FuelIncomeVector* A_0, std.FuelIncomeHeader* _First, std.FuelIncomeHeader* _Last)
	{
		std.FuelIncomeHeader* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				DestroySalesFuelIncomeData((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((byte*)ptr + 16));
				ptr = (std.FuelIncomeHeader*)((byte*)ptr + 2784);
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// Frees the whole block in one delete; _Count and the helper pointer do not affect the call.
	/// </summary>
	internal unsafe static void FreeIncomeBlock(std.NativeSwapHelperTau* A_0, std.FuelIncomeHeader* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Empties an income vector: it destroys every record, frees the storage and then zeroes all
	/// three pointers. The zeroing also runs when the vector is already empty, so afterwards the
	/// vector reads as empty with no storage.
	/// </summary>
	internal unsafe static void ClearIncomeVector(std.FuelIncomeVector* A_0)
	{
		// A null first pointer means no storage was ever allocated, so destruction and delete are
		// skipped. For example, first=0x1000 and last=0x1000+5568 gives two teardown calls and one
		// delete.
		if (*(int*)A_0 != 0)
		{
			// Iterators are orphaned before the storage goes away.
			OrphanAllIterators((std._Container_base0*)A_0);
			// Offset 4 holds the one-past-last record pointer, which bounds the teardown loop.
			std.FuelIncomeHeader* last = *(std.FuelIncomeHeader**)((byte*)A_0 + 4);
			std.FuelIncomeHeader* ptr = *(std.FuelIncomeHeader**)A_0;
			if (ptr != last)
			{
				do
				{
					DestroySalesFuelIncomeData((Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct*)((byte*)ptr + 16));
					ptr = (std.FuelIncomeHeader*)((byte*)ptr + 2784);
				}
				while (ptr != last);
			}
			// The block is freed only after every record in it has been torn down.
			delete(*(std.FuelIncomeHeader**)A_0);
		}
		*(int*)A_0 = 0;
		*(int*)((byte*)A_0 + 4) = 0;
		*(int*)((byte*)A_0 + 8) = 0;
	}

	/// <summary>
	/// Forwards to ClearIncomeVector, so the vector ends empty with null pointers.
	/// </summary>
	internal unsafe static void ResetIncomeVector(std.FuelIncomeVector* A_0)
	{
		ClearIncomeVector(A_0);
	}

	/// <summary>
	/// Calls the native interlocked decrement on Addend and returns what it returns.
	/// </summary>
	internal unsafe static int IncrementRefCount12(int* Addend)
	{
		return InterlockedDecrementNative(Addend);
	}

	/// <summary>
	/// Calls the native interlocked increment on Addend and returns what it returns.
	/// </summary>
	internal unsafe static int DecrementRefCount11(int* Addend)
	{
		return InterlockedIncrementNative(Addend);
	}

	/// <summary>
	/// Reads the word as unsigned and reports false only when bit 0 is set and at least one of bits
	/// 16–22 (mask 0x7F0000) is set. For example, 0x00010001 gives false, while 0x00010000 and
	/// 0x00000001 give true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFuelStateValid(Selsavio.GkTypes.FuelStateWord* A_0)
	{
		int result;
		uint num = (uint)(*(int*)A_0);
		result = (((num & 1u) != 0 && (num & 8323072u) != 0) ? 0 : 1);
		return (byte)result != 0;
	}

	/// <summary>
	/// Extracts the 15-bit field in bits 1–15. For example, word 0x0000000B gives (0xB &gt;&gt; 1)
	/// &amp; 0x7FFF = 5.
	/// </summary>
	internal unsafe static uint GetFuelStateCode(Selsavio.GkTypes.FuelStateWord* A_0)
	{
		return ((*(uint*)A_0) >> 1) & 32767U;
	}

	/// <summary>
	/// Uses the same bits 1–15 extraction as GetFuelStateCode.
	/// </summary>
	internal unsafe static uint GetFuelStateIndex(Selsavio.GkTypes.FuelStateWord* A_0)
	{
		return ((*(uint*)A_0) >> 1) & 32767U;
	}

	/// <summary>
	/// Uses the same bits 1–15 extraction, applied to an FlvHandle word.
	/// </summary>
	internal unsafe static uint GetFuelKindCode(Selsavio.GkTypes.FlvHandle* A_0)
	{
		return ((*(uint*)A_0) >> 1) & 32767U;
	}

	/// <summary>
	/// Copies the single 32-bit word and returns the destination so calls can be chained.
	/// </summary>
	[SpecialName]
	internal unsafe static Selsavio.GkTypes.FuelStateWord* AssignFuelState(Selsavio.GkTypes.FuelStateWord* A_0, Selsavio.GkTypes.FuelStateWord* A_1)
	{
		*(int*)A_0 = *(int*)A_1;
		return A_0;
	}

	[SpecialName]
	internal unsafe static Selsavio.GkTypes.FlvHandle* AssignFuelKind(Selsavio.GkTypes.FlvHandle* A_0, Selsavio.GkTypes.FlvHandle* A_1)
	{
		*(int*)A_0 = *(int*)A_1;
		return A_0;
	}

	/// <summary>
	/// Has nothing to release, so the body is empty.
	/// </summary>
	internal unsafe static void DestroyNumFuelKind(Selsavio.GkTypes.CNumFuelKind* A_0)
	{
	}

	/// <summary>
	/// Copies one 32-bit word, as AssignFuelState does.
	/// </summary>
	[SpecialName]
	internal unsafe static Selsavio.GkTypes.CNumFuelKind* AssignNumFuelKind(Selsavio.GkTypes.CNumFuelKind* A_0, Selsavio.GkTypes.CNumFuelKind* A_1)
	{
		*(int*)A_0 = *(int*)A_1;
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLinkConfigEmpty(Selsavio.ISalesFuelManager.CFuelState.CPump.CNozzle.CLinkCfg* A_0)
	{
		return !apyd(A_0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsTankEmpty(Selsavio.ISalesFuelManager.CFuelState.CTank* A_0)
	{
		return !apyc(A_0, true);
	}

	/// <summary>
	/// Copies the 32-bit fields at offsets 0, 4, 8, 16, 24 and 28 one by one. The destination's
	/// words at offsets 12 and 20 keep their previous values.
	/// </summary>
	[SpecialName]
	internal unsafe static Selsavio.ISalesFuelManager.CFuelState.CPump.CNozzle* AssignNozzle(Selsavio.ISalesFuelManager.CFuelState.CPump.CNozzle* A_0, Selsavio.ISalesFuelManager.CFuelState.CPump.CNozzle* A_1)
	{
		*(int*)A_0 = *(int*)A_1;
		*(int*)((byte*)A_0 + 4) = *(int*)((byte*)A_1 + 4);
		*(int*)((byte*)A_0 + 4 + 4) = *(int*)((byte*)A_1 + 4 + 4);
		*(int*)((byte*)A_0 + 16) = *(int*)((byte*)A_1 + 16);
		*(int*)((byte*)A_0 + 24) = *(int*)((byte*)A_1 + 24);
		*(int*)((byte*)A_0 + 28) = *(int*)((byte*)A_1 + 28);
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPumpIdle(Selsavio.ISalesFuelManager.CFuelState.CPump* A_0)
	{
		return !aqab(A_0, true);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNozzleIdle(Selsavio.ISalesFuelManager.CFuelState.CPump.CNozzle* A_0)
	{
		return !aqaa(A_0);
	}

	/// <summary>
	/// Works on the word at offset 8. It returns false only when bit 0 is set, some of bits 5–17
	/// (0x3FFE0) are set, and IsFlagWordClear also holds. Every other combination returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFlagWordValid(Selsavio.GkTypes.FuelFlagWord* A_0)
	{
		int result;
		uint num = (uint)(*(int*)((byte*)A_0 + 8));
		// num2 is 0 exactly when bit 0 and at least one bit of 0x3FFE0 are both set.
		int num2 = ((num & 1u) != 0 && (num & 0x3FFE0u) != 0) ? 0 : 1;
		if (num2 == 0 && IsFlagWordClear(A_0))
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Takes bits 1–4 of the word at offset 8 and subtracts 8, so the result lies in -8..7. For
	/// example, a field value of 10 yields 2.
	/// </summary>
	internal unsafe static int GetFlagShiftValue(Selsavio.GkTypes.FuelFlagShift* A_0)
	{
		return (((*(int*)((byte*)A_0 + 8)) >> 1) & 0xF) - 8;
	}

	/// <summary>
	/// True when bits 5–17 of the word at offset 8 equal exactly 3360 and bits 18–30 (0x7FFC0000)
	/// are all zero. The two halves are also offered separately as HasFlagMask and IsFlagMaskZero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFlagWordClear(Selsavio.GkTypes.FuelFlagWord* A_0)
	{
		int result;
		int num = *(int*)((byte*)A_0 + 8);
		if ((num & 0x3FFE0) == 3360 && (num & 0x7FFC0000) == 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasFlagMask(Selsavio.GkTypes.FuelFlagWord* A_0)
	{
		return (*(int*)((byte*)A_0 + 8) & 0x3FFE0) == 3360;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsFlagMaskZero(Selsavio.GkTypes.FuelFlagWord* A_0)
	{
		return (*(int*)((byte*)A_0 + 8) & 0x7FFC0000) == 0;
	}

	/// <summary>
	/// Maps a decimal exponent in -10..10 to the matching power of ten. For example, Precision -3
	/// stores 0.001 and returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool TryGetScaleFactor(int Precision, double* Scale)
	{
		switch (Precision)
		{
		case -10:
			*Scale = 1E-10;
			return true;
		case -9:
			*Scale = 1E-09;
			return true;
		case -8:
			*Scale = 1E-08;
			return true;
		case -7:
			*Scale = 1E-07;
			return true;
		case -6:
			*Scale = 1E-06;
			return true;
		case -5:
			*Scale = 1E-05;
			return true;
		case -4:
			*Scale = 1E-04;
			return true;
		case -3:
			*Scale = 1E-03;
			return true;
		case -2:
			*Scale = 1E-02;
			return true;
		case -1:
			*Scale = 1E-01;
			return true;
		case 0:
			*Scale = 1E+00;
			return true;
		case 1:
			*Scale = 1E+01;
			return true;
		case 2:
			*Scale = 1E+02;
			return true;
		case 3:
			*Scale = 1E+03;
			return true;
		case 4:
			*Scale = 1E+04;
			return true;
		case 5:
			*Scale = 1E+05;
			return true;
		case 6:
			*Scale = 1E+06;
			return true;
		case 7:
			*Scale = 1E+07;
			return true;
		case 8:
			*Scale = 1E+08;
			return true;
		case 9:
			*Scale = 1E+09;
			return true;
		case 10:
			*Scale = 1E+10;
			return true;
		// For any exponent outside -10..10, Scale is set to 0.0 and the method returns false, so
		// callers must check the result before dividing by Scale.
		default:
			*Scale = 0.0;
			return false;
		}
	}

	/// <summary>
	/// Reads the first 8 bytes of the word as a double; nothing is validated.
	/// </summary>
	internal unsafe static double GetDoubleValue(Selsavio.GkTypes.FuelDoubleWord* A_0)
	{
		return *(double*)A_0;
	}

	/// <summary>
	/// Returns the enum's zero value.
	/// </summary>
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetDefaultMeasureKind13()
	{
		return default(Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind);
	}

	/// <summary>
	/// Returns TMeasureKind.Last, the upper bound for measure-kind loops or checks.
	/// </summary>
	internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetMeasureKindLimit()
	{
		return Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind.Last;
	}

	/// <summary>
	/// Uses the same bit 0 / 0x3FFE0 test as the first half of IsFlagWordValid on the word at
	/// offset 8, without the IsFlagWordClear step.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDoubleWordValid(Selsavio.GkTypes.FuelDoubleWord* A_0)
	{
		int result;
		uint num = (uint)(*(int*)((byte*)A_0 + 8));
		result = (((num & 1u) != 0 && (num & 0x3FFE0u) != 0) ? 0 : 1);
		return (byte)result != 0;
	}

	/// <summary>
	/// 4503599627370496 is 2^52, the single-bit mask tested by IsStatusBit52Set.
	/// </summary>
	internal static ulong GetStatusBit52Mask()
	{
		return 4503599627370496uL;
	}

	/// <summary>
	/// Reads the whole status as a 64-bit value and tests bit 52 (0x10000000000000).
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsStatusBit52Set(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* A_0)
	{
		int result;
		if ((*(long*)A_0 & 0x10000000000000) != 0L)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// 2251799813685248 is 2^51, the mask used by IsStatusBit51Set.
	/// </summary>
	internal static ulong GetStatusBit51Mask()
	{
		return 2251799813685248L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsStatusBit51Set(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* A_0)
	{
		int result;
		if ((*(long*)A_0 & 0x8000000000000) != 0L)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// 4294967296 is 2^32, the lowest bit of the upper 32-bit half; IsStatusBit32Set tests it.
	/// </summary>
	internal static ulong GetStatusBit32Mask()
	{
		return 4294967296L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsStatusBit32Set(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* A_0)
	{
		int result;
		if ((*(long*)A_0 & 0x100000000L) != 0L)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLevelMeterEmpty(Selsavio.ISalesFuelManager.CFuelState.CTank.CLevelMeter* A_0)
	{
		return !aqcd(A_0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSensorEmpty(Selsavio.ISalesFuelManager.CFuelState.CTank.CLevelMeter.CLmSensor* A_0)
	{
		return !aqcc(A_0);
	}

	/// <summary>
	/// Copies the 32-bit fields at offsets 0, 4, 8 and 16; the destination's word at offset 12 is
	/// left as it was.
	/// </summary>
	[SpecialName]
	internal unsafe static Selsavio.ISalesFuelManager.CFuelState.CTank* AssignTank(Selsavio.ISalesFuelManager.CFuelState.CTank* A_0, Selsavio.ISalesFuelManager.CFuelState.CTank* A_1)
	{
		*(int*)A_0 = *(int*)A_1;
		*(int*)((byte*)A_0 + 4) = *(int*)((byte*)A_1 + 4);
		*(int*)((byte*)A_0 + 4 + 4) = *(int*)((byte*)A_1 + 4 + 4);
		*(int*)((byte*)A_0 + 16) = *(int*)((byte*)A_1 + 16);
		return A_0;
	}

	/// <summary>
	/// Passes the state to aqch for teardown, then deletes the state's memory only when bit 0 of
	/// A_1 is set. It returns the original pointer value in both cases, and that value is dangling
	/// after a delete.
	/// </summary>
	internal unsafe static void* DestroyFuelState(Selsavio.ISalesFuelManager.CFuelState* A_0, uint A_1)
	{
		aqch(A_0);
		if ((A_1 & 1) != 0)
		{
			delete(A_0);
		}
		return A_0;
	}

	/// <summary>
	/// Copy-assigns a fuel state in four parts: the shared holder at offset 4, the 32-bit value at
	/// offset 12, the level-item vector at offset 16 and the basket-item vector at offset 32.
	/// </summary>
	internal unsafe static Selsavio.ISalesFuelManager.CFuelState* CopyFuelState(Selsavio.ISalesFuelManager.CFuelState* A_0, Selsavio.ISalesFuelManager.CFuelState* A_1)
	{
		Selsavio.FuelSharedHolder* source = null;
		if (A_1 != null)
		{
			source = (Selsavio.FuelSharedHolder*)((byte*)A_1 + 4);
		}
		Selsavio.FuelSharedHolder* target = (Selsavio.FuelSharedHolder*)((byte*)A_0 + 4);
		// When source and target are the same holder, the shared-pointer step is skipped.
		// Otherwise the reference is replaced only if the control blocks differ.
		if (source != target)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)source;
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)target;
			if (ptr != ptr2)
			{
				if (ptr == null)
				{
					*(int*)target = 0;
				}
				else
				{
					// The new block's count is raised before the old one goes to xlw, so the
					// reference being installed is counted before any release happens.
					InterlockedIncrementNative((int*)ptr);
					*(int*)target = (int)(nint)ptr;
				}
				// The previous control block, which may be null, is passed to xlw after the slot
				// already holds the new pointer.
				xlw(ptr2);
			}
		}
		*(int*)((byte*)A_0 + 12) = *(int*)((byte*)A_1 + 12);
		// Both vectors are copy-assigned through their own routines, so their reallocation rules
		// apply here.
		AssignLevelItemVector((std.LevelItemVector*)((byte*)A_0 + 16), (std.LevelItemVector*)((byte*)A_1 + 16));
		AssignBasketItemVector((std.BasketItemVector*)((byte*)A_0 + 32), (std.BasketItemVector*)((byte*)A_1 + 32));
		return A_0;
	}

	/// <summary>
	/// Copies only the 32-bit word at offset 4; the word at offset 0 stays untouched.
	/// </summary>
	internal unsafe static Selsavio.CSalesFuelStateUserRights* AssignUserRights(Selsavio.CSalesFuelStateUserRights* A_0, Selsavio.CSalesFuelStateUserRights* A_1)
	{
		*(int*)((byte*)A_0 + 4) = *(int*)((byte*)A_1 + 4);
		return A_0;
	}

	internal unsafe static Selsavio.CSalesFuelStateUserRights.CDataFlags* AssignDataFlags2(Selsavio.CSalesFuelStateUserRights.CDataFlags* A_0, Selsavio.CSalesFuelStateUserRights.CDataFlags* A_1)
	{
		*(int*)A_0 = *(int*)A_1;
		return A_0;
	}

	/// <summary>
	/// Shared-pointer copy assignment. Self-assignment and assignments where both sides already use
	/// the same control block leave everything unchanged, including counts.
	/// </summary>
	internal unsafe static Selsavio.FuelSharedHolder* AssignSharedHolder(Selsavio.FuelSharedHolder* A_0, Selsavio.FuelSharedHolder* A_1)
	{
		if (A_1 != A_0)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_1;
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr3 = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_0;
			// A null source control block stores a null pointer without any count change. The old
			// block still goes to xlw.
			if (ptr2 != ptr3)
			{
				if (ptr2 == null)
				{
					*(int*)A_0 = 0;
				}
				else
				{
					InterlockedIncrementNative((int*)ptr2);
					*(int*)A_0 = (int)(nint)ptr2;
				}
				xlw(ptr3);
			}
		}
		return A_0;
	}

	internal unsafe static Selsavio.GkMisc.LevelVectorHolder* AssignLevelVectorHolder(Selsavio.GkMisc.LevelVectorHolder* A_0, Selsavio.GkMisc.LevelVectorHolder* A_1)
	{
		AssignLevelItemVector((std.LevelItemVector*)A_0, (std.LevelItemVector*)A_1);
		return A_0;
	}

	internal unsafe static Selsavio.GkMisc.BasketVectorHolder* AssignBasketVectorHolder(Selsavio.GkMisc.BasketVectorHolder* A_0, Selsavio.GkMisc.BasketVectorHolder* A_1)
	{
		AssignBasketItemVector((std.BasketItemVector*)A_0, (std.BasketItemVector*)A_1);
		return A_0;
	}

	/// <summary>
	/// Follows the same count-then-store-then-xlw sequence as AssignSharedHolder.
	/// </summary>
	internal unsafe static Selsavio.SharedPtrRef* AssignSharedRef(Selsavio.SharedPtrRef* A_0, Selsavio.SharedPtrRef* A_1)
	{
		if (A_1 != A_0)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_1;
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr3 = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_0;
			if (ptr2 != ptr3)
			{
				if (ptr2 == null)
				{
					*(int*)A_0 = 0;
				}
				else
				{
					InterlockedIncrementNative((int*)ptr2);
					*(int*)A_0 = (int)(nint)ptr2;
				}
				xlw(ptr3);
			}
		}
		return A_0;
	}

	/// <summary>
	/// Copy-assigns a vector of 20-byte level items, with three cases. If the source fits in the
	/// target's current size, items are copied over in place. If it fits in the capacity, the
	/// overlap is copied and the rest constructed after it. Otherwise the storage is freed and
	/// rebuilt. Self-assignment does nothing.
	/// </summary>
	internal unsafe static std.LevelItemVector* AssignLevelItemVector(std.LevelItemVector* A_0, std.LevelItemVector* A_1)
	{
		if (A_1 != A_0)
		{
			// Iterators on the target are orphaned before any of its items change.
			OrphanAllIterators((std._Container_base0*)A_0);
			std.LevelItem* ptr4 = *(std.LevelItem**)((byte*)A_1 + 4);
			std.LevelItem* ptr2 = *(std.LevelItem**)A_1;
			// Counts source items from the pointer difference. For example, first=0x100 and
			// last=0x13C gives 60/20 = 3.
			int num = ((int)ptr4 - (int)ptr2) / 20;
			// An empty source hands the target to xjq and no items are copied.
			if (num == 0)
			{
				xjq(A_0);
			}
			else
			{
				std.LevelItem* ptr6 = *(std.LevelItem**)A_0;
				int num3 = (*(int*)((byte*)A_0 + 4) - (int)ptr6) / 20;
				// Shrinking or equal-size case: items are copied over existing slots and the last
				// pointer becomes first + count*20. Level items need no teardown, so the surplus
				// slots are simply dropped.
				if ((uint)num <= (uint)num3)
				{
					std._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(std._Nonscalar_ptr_iterator_tag);
					CopyLevelItems(ptr2, ptr4, ptr6, _Unchecked_tag);
					*(int*)((byte*)A_0 + 4) = (*(int*)((byte*)A_1 + 4) - *(int*)A_1) / 20 * 20 + *(int*)A_0;
				}
				else if ((uint)num <= (uint)((*(int*)((byte*)A_0 + 8) - (int)ptr6) / 20))
				{
					// Growing within capacity: with a source of 3 items and a target of size 2 and
					// capacity 4, two items are copied over slots 0–1 and one item is constructed
					// at the old last pointer.
					std.LevelItem* ptr8 = (std.LevelItem*)((byte*)ptr2 + num3 * 20);
					CopyLevelItems(ptr2, ptr8, ptr6);
					*(std.LevelItem**)((byte*)A_0 + 4) = ReallocateLevelItems(A_0, ptr8, *(std.LevelItem**)((byte*)A_1 + 4), *(std.LevelItem**)((byte*)A_0 + 4));
				}
				else
				{
					// Capacity is too small, so the old block is deleted before xjr is asked for
					// room for the full source count.
					if (ptr6 != null)
					{
						delete(ptr6);
					}
					// This value is the source item count, used as the new capacity request.
					uint capacity = (uint)((*(int*)((byte*)A_1 + 4) - *(int*)A_1) / 20);
					// Items are moved into the new storage only when xjr reports success, and the
					// last pointer is then set to the end of the moved range.
					if (xjr(A_0, capacity))
					{
						*(std.LevelItem**)((byte*)A_0 + 4) = ReallocateLevelItems(A_0, *(std.LevelItem**)A_1, *(std.LevelItem**)((byte*)A_1 + 4), *(std.LevelItem**)A_0);
					}
				}
			}
		}
		return A_0;
	}

	/// <summary>
	/// Follows the same shared-pointer assignment sequence as AssignSharedHolder.
	/// </summary>
	internal unsafe static Selsavio.SharedPtrHolder* AssignSharedPtrHolder(Selsavio.SharedPtrHolder* A_0, Selsavio.SharedPtrHolder* A_1)
	{
		if (A_1 != A_0)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_1;
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr3 = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_0;
			if (ptr2 != ptr3)
			{
				if (ptr2 == null)
				{
					*(int*)A_0 = 0;
				}
				else
				{
					InterlockedIncrementNative((int*)ptr2);
					*(int*)A_0 = (int)(nint)ptr2;
				}
				xlw(ptr3);
			}
		}
		return A_0;
	}

	/// <summary>
	/// Capacity in items is (end - first) / 20, using the pointer at offset 8.
	/// </summary>
	internal unsafe static uint GetLevelVectorCapacity(std.LevelItemVector* A_0)
	{
		return (uint)((*(int*)((byte*)A_0 + 8) - *(int*)A_0) / 20);
	}

	/// <summary>
	/// Size in items is (last - first) / 20, using the pointer at offset 4.
	/// </summary>
	internal unsafe static uint GetLevelVectorSize(std.LevelItemVector* A_0)
	{
		return (uint)((*(int*)((byte*)A_0 + 4) - *(int*)A_0) / 20);
	}

	/// <summary>
	/// Level items have no teardown, so this range hook is empty.
	/// </summary>
	internal unsafe static void NoOpLevelRange(std.LevelItemVector* A_0, std.LevelItem* _First, std.LevelItem* _Last)
	{
	}

	internal unsafe static void FreeLevelItemBlock(std.LevelItemAllocator* A_0, std.LevelItem* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Basket items are 160 bytes, so capacity is (end - first) / 160.
	/// </summary>
	internal unsafe static uint GetBasketVectorCapacity(std.BasketItemVector* A_0)
	{
		return (uint)((*(int*)((byte*)A_0 + 8) - *(int*)A_0) / 160);
	}

	internal unsafe static uint GetBasketVectorSize(std.BasketItemVector* A_0)
	{
		return (uint)((*(int*)((byte*)A_0 + 4) - *(int*)A_0) / 160);
	}

	/// <summary>
	/// Tears down the CSalesBasket stored 16 bytes into each 160-byte item of [_First, _Last);
	/// memory is not freed, and an empty range does nothing.
	/// </summary>
	internal unsafe static void DestroyBasketRange(std.BasketItemVector* A_0, std.BasketItem* _First, std.BasketItem* _Last)
	{
		std.BasketItem* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				DestroySalesBasket((Selsavio.CSalesBasket*)((byte*)ptr + 16));
				ptr = (std.BasketItem*)((byte*)ptr + 160);
			}
			while (ptr != _Last);
		}
	}

	internal unsafe static void FreeBasketBlock(std.BasketItemAllocator* A_0, std.BasketItem* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Follows the same shared-pointer assignment sequence as AssignSharedHolder.
	/// </summary>
	internal unsafe static Selsavio.SharedPtr.SharedPtrSlot* AssignSharedPtrSlot(Selsavio.SharedPtr.SharedPtrSlot* A_0, Selsavio.SharedPtr.SharedPtrSlot* A_1)
	{
		if (A_1 != A_0)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_1;
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr3 = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_0;
			if (ptr2 != ptr3)
			{
				if (ptr2 == null)
				{
					*(int*)A_0 = 0;
				}
				else
				{
					InterlockedIncrementNative((int*)ptr2);
					*(int*)A_0 = (int)(nint)ptr2;
				}
				xlw(ptr3);
			}
		}
		return A_0;
	}

	/// <summary>
	/// The iterator holds only the raw first-item pointer.
	/// </summary>
	internal unsafe static std.LevelItemIterator* GetLevelBegin(std.LevelItemVector* A_0, std.LevelItemIterator* A_1)
	{
		*(int*)A_1 = *(int*)A_0;
		return A_1;
	}

	internal unsafe static std.LevelItemIterator* GetLevelEnd(std.LevelItemVector* A_0, std.LevelItemIterator* A_1)
	{
		*(int*)A_1 = *(int*)((byte*)A_0 + 4);
		return A_1;
	}

	/// <summary>
	/// 214748364 is 4294967295 / 20 rounded down, the largest item count whose byte size fits in 32
	/// bits.
	/// </summary>
	internal unsafe static uint GetLevelMaxCount(std.LevelItemVector* A_0)
	{
		return 214748364u;
	}

	internal unsafe static std.LevelItem* AllocateLevelItems(std.LevelItemAllocator* A_0, uint _Count)
	{
		return AllocateLevelItemStorage(_Count, null);
	}

	internal unsafe static std.BasketItemIterator* GetBasketBegin(std.BasketItemVector* A_0, std.BasketItemIterator* A_1)
	{
		*(int*)A_1 = *(int*)A_0;
		return A_1;
	}

	internal unsafe static std.BasketItemIterator* GetBasketEnd(std.BasketItemVector* A_0, std.BasketItemIterator* A_1)
	{
		*(int*)A_1 = *(int*)((byte*)A_0 + 4);
		return A_1;
	}

	/// <summary>
	/// 26843545 is 4294967295 / 160 rounded down, the same 32-bit limit for 160-byte items.
	/// </summary>
	internal unsafe static uint GetBasketMaxCount(std.BasketItemVector* A_0)
	{
		return 26843545u;
	}

	internal unsafe static std.BasketItem* AllocateBasketItems(std.BasketItemAllocator* A_0, uint _Count)
	{
		return AllocateBasketItemStorage(_Count, null);
	}

	internal unsafe static uint GetLevelItemMaxCount(std.LevelItemAllocator* A_0)
	{
		return 214748364u;
	}

	internal unsafe static uint GetBasketItemMaxCount(std.BasketItemAllocator* A_0)
	{
		return 26843545u;
	}

	/// <summary>
	/// Stores the raw item pointer only; the container pointer is ignored, so there is no owner
	/// tracking.
	/// </summary>
	internal unsafe static std.LevelItemIterator* MakeLevelIterator(std.LevelItemIterator* A_0, std.LevelItem* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)A_0 = (int)(nint)_Parg;
		return A_0;
	}

	/// <summary>
	/// Cursors compare by the raw pointer value alone.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LevelCursorNotEqual(std.LevelItemCursor* A_0, std.LevelItemCursor* _Right)
	{
		return (*(int*)A_0 != *(int*)_Right) ? true : false;
	}

	internal unsafe static std.BasketItemIterator* MakeBasketIterator(std.BasketItemIterator* A_0, std.BasketItem* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)A_0 = (int)(nint)_Parg;
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BasketCursorNotEqual(std.BasketItemCursor* A_0, std.BasketItemCursor* _Right)
	{
		return (*(int*)A_0 != *(int*)_Right) ? true : false;
	}

	internal unsafe static std.LevelItemCursor* MakeLevelCursor(std.LevelItemCursor* A_0, std.LevelItem* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)A_0 = (int)(nint)_Parg;
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LevelCursorEqual(std.LevelItemCursor* A_0, std.LevelItemCursor* _Right)
	{
		return (*(int*)A_0 == *(int*)_Right) ? true : false;
	}

	internal unsafe static std.BasketItemCursor* MakeBasketCursor(std.BasketItemCursor* A_0, std.BasketItem* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)A_0 = (int)(nint)_Parg;
		return A_0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool BasketCursorEqual(std.BasketItemCursor* A_0, std.BasketItemCursor* _Right)
	{
		return (*(int*)A_0 == *(int*)_Right) ? true : false;
	}

	/// <summary>
	/// Both cursor hooks below have empty bodies.
	/// </summary>
	internal unsafe static void NoOpLevelCursor(std.LevelItemCursor* A_0, std.LevelItemCursor* A_1)
	{
	}

	internal unsafe static void NoOpBasketCursor(std.BasketItemCursor* A_0, std.BasketItemCursor* A_1)
	{
	}

	internal unsafe static Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl3* AssignSharedPtrImpl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl3* A_0, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl3* A_1)
	{
		if (A_1 != A_0)
		{
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_1;
			Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr3 = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_0;
			if (ptr2 != ptr3)
			{
				if (ptr2 == null)
				{
					*(int*)A_0 = 0;
				}
				else
				{
					InterlockedIncrementNative((int*)ptr2);
					*(int*)A_0 = (int)(nint)ptr2;
				}
				xlw(ptr3);
			}
		}
		return A_0;
	}

	/// <summary>
	/// Gets the tag from MakeLevelIteratorTag and dispatches to the four-argument item copy.
	/// </summary>
	internal unsafe static std.LevelItem* CopyLevelItems(std.LevelItem* _First, std.LevelItem* _Last, std.LevelItem* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_tag = MakeLevelIteratorTag(_First, _Dest);
		return CopyLevelItems(_First, _Last, _Dest, _Unchecked_tag);
	}

	/// <summary>
	/// Despite the name, this allocates nothing: it move-constructs [_First, _Last) into the raw
	/// slots starting at _Ptr, using the allocator at offset 12 of the vector.
	/// </summary>
	internal unsafe static std.LevelItem* ReallocateLevelItems(std.LevelItemVector* A_0, std.LevelItem* _First, std.LevelItem* _Last, std.LevelItem* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveLevelItems(_First, _Last, _Ptr, (std.LevelItemAllocator*)((byte*)A_0 + 12), _Unchecked_tag);
	}

	internal unsafe static std.BasketItem* CopyBasketItems(std.BasketItem* _First, std.BasketItem* _Last, std.BasketItem* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(std._Nonscalar_ptr_iterator_tag);
		return CopyBasketItemRange(_First, _Last, _Dest, _Unchecked_tag);
	}

	internal unsafe static std.BasketItem* ReallocateBasketItems(std.BasketItemVector* A_0, std.BasketItem* _First, std.BasketItem* _Last, std.BasketItem* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveBasketItems(_First, _Last, _Ptr, (std.BasketItemAllocator*)((byte*)A_0 + 12), _Unchecked_tag);
	}

	/// <summary>
	/// Level items need no teardown, so this destroy hook is empty.
	/// </summary>
	internal unsafe static void NoOpLevelDestroy(std.LevelItem* _First, std.LevelItem* _Last, std.LevelItemAllocator* _Al)
	{
	}

	/// <summary>
	/// Works like DestroyBasketRange, taking the allocator instead of the vector.
	/// </summary>
	internal unsafe static void DestroyBasketItems(std.BasketItem* _First, std.BasketItem* _Last, std.BasketItemAllocator* _Al)
	{
		std.BasketItem* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				DestroySalesBasket((Selsavio.CSalesBasket*)((byte*)ptr + 16));
				ptr = (std.BasketItem*)((byte*)ptr + 160);
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// Dispatches to the move-assignment routine for level items.
	/// </summary>
	internal unsafe static std.LevelItem* MoveLevelItems(std.LevelItem* _First, std.LevelItem* _Last, std.LevelItem* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_tag = MakeLevelIteratorTag(_First, _Dest);
		return MoveLevelItemRange(_First, _Last, _Dest, _Unchecked_tag);
	}

	internal unsafe static std.BasketItem* MoveBasketItems(std.BasketItem* _First, std.BasketItem* _Last, std.BasketItem* _Dest)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(std._Nonscalar_ptr_iterator_tag);
		return MoveBasketItemRange(_First, _Last, _Dest, _Unchecked_tag);
	}

	/// <summary>
	/// Performs the same replacement as the shared assignments, without the address check;
	/// identical control blocks still leave everything unchanged.
	/// </summary>
	internal unsafe static void ReleaseSharedPtrImpl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl3* A_0, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImpl3* A_1)
	{
		Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_1;
		Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3* ptr2 = *(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock3**)A_0;
		if (ptr != ptr2)
		{
			if (ptr == null)
			{
				*(int*)A_0 = 0;
			}
			else
			{
				InterlockedIncrementNative((int*)ptr);
				*(int*)A_0 = (int)(nint)ptr;
			}
			xlw(ptr2);
		}
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag MakeLevelIteratorTag(std.LevelItem* A_0, std.LevelItem* A_1)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Copies each 20-byte level item by fields. The value at offset 0 and the flags at offset 4
	/// are copied together, and the word at offset 12 separately. Each part is copied only when the
	/// kind bits of source and target already match; otherwise the target's bit 0 is cleared. It
	/// returns the position just past the last item written.
	/// </summary>
	internal unsafe static std.LevelItem* CopyLevelItems(std.LevelItem* _First, std.LevelItem* _Last, std.LevelItem* _Dest, std._Nonscalar_ptr_iterator_tag _0)
	{
		if (_First != _Last)
		{
			// target and source point at the word 12 bytes into the current item, so source - 12
			// is the start of that item.
			std.LevelItem* target = (std.LevelItem*)((byte*)_Dest + 12);
			std.LevelItem* source = (std.LevelItem*)((byte*)_First + 12);
			do
			{
				// When the source item is the destination item, the offset 0 and offset 4 copy is
				// skipped.
				if ((byte*)source - 12 != _Dest)
				{
					int sourceFlags = *(int*)((byte*)source - 8);
					int targetFlags = *(int*)((byte*)target - 8);
					// A match needs equal bits 1–13 (16382) and equal bits 14–26 (134201344) in
					// the two flag words.
					int sameKind = (((targetFlags ^ sourceFlags) & 16382) == 0 && ((targetFlags ^ sourceFlags) & 134201344) == 0) ? 1 : 0;
					if (sameKind == 0)
					{
						*(int*)((byte*)target - 8) = *(int*)((byte*)target - 8) & -2;
					}
					else
					{
						*(int*)_Dest = *(int*)((byte*)source - 12);
						// After copying the value, bit 0 of the target flags becomes 1 only when
						// the source flags have bit 0 set and some of bits 1–13 set. For example,
						// source 0x5 and target 0x4 match, and the target becomes 0x5.
						int flags = *(int*)((byte*)source - 8);
						int usable = ((flags & 1) != 0 && (flags & 16382) != 0) ? 0 : 1;
						int validBit = (usable == 0) ? 1 : 0;
						*(int*)((byte*)target - 8) = *(int*)((byte*)target - 8) ^ (*(int*)((byte*)target - 8) ^ validBit) & 1;
					}
				}
				if (source != target)
				{
					int sourceWord = *(int*)source;
					int targetWord = *(int*)target;
					// A match here needs equal bits 16–22 (8323072) and equal bits 23–29
					// (1065353216) in the two words.
					int sameUnit = (((targetWord ^ sourceWord) & 8323072) == 0 && ((targetWord ^ sourceWord) & 1065353216) == 0) ? 1 : 0;
					if (sameUnit == 0)
					{
						*(int*)target = targetWord & -2;
					}
					else
					{
						// Takes bits 1–15 from the source and keeps the target's other bits. For
						// example, source 0x00010007 and target 0x00010000 give 0x00010006, then
						// bit 0 is set because the source has bit 0 and bit 16, so the result is
						// 0x00010007.
						uint merged = (uint)((targetWord ^ sourceWord) & 65534 ^ targetWord);
						*(int*)target = (int)merged;
						int word = *(int*)source;
						int usable = ((word & 1) != 0 && (word & 8323072) != 0) ? 0 : 1;
						int validBit = (usable == 0) ? 1 : 0;
						*(int*)target = ((int)merged ^ validBit) & 1 ^ (int)merged;
					}
				}
				// All three cursors advance by one 20-byte item together.
				_Dest = (std.LevelItem*)((byte*)_Dest + 20);
				target = (std.LevelItem*)((byte*)target + 20);
				source = (std.LevelItem*)((byte*)source + 20);
			}
			while ((byte*)source - 12 != _Last);
		}
		// _Dest now points just past the last written item; for an empty range it comes back
		// unchanged.
		return _Dest;
	}

	/// <summary>
	/// Move-constructs into raw slots at _Dest through UninitializedMoveLevelItems with the given
	/// allocator.
	/// </summary>
	internal unsafe static std.LevelItem* MoveLevelItemsAlloc(std.LevelItem* _First, std.LevelItem* _Last, std.LevelItem* _Dest, std.LevelItemAllocator* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Unchecked_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedMoveLevelItems(_First, _Last, _Dest, _Al, _Unchecked_tag);
	}
}
