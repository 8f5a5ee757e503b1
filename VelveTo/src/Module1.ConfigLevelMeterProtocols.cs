/*
 * Reads and writes native memory as 32-bit words at fixed byte offsets through raw pointers, so
 * every layout here assumes 4-byte addresses. One group manages an array of 28-byte string
 * records. It grows the array, copy-constructs new elements and releases a slot if its copy
 * throws. Another group packs small numbers into bits 1..15 of a word and sets bit 0 when the
 * number is valid. The rest copy 8-byte records, test single flag bits and run a vector of 4-byte
 * elements. InitializeVector zeroes a vector's header before use, and ReleaseVector frees its
 * buffer and zeroes the header again, so releasing twice does nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Copies the string record at the second pointer into the raw slot at the first and returns
	/// the slot. The callers here never pass it a null slot.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern unsafe Selsavio.CStr* CopyConstructString(Selsavio.CStr* p0, Selsavio.CStr* p1);
	/// <summary>
	/// Appends a copy of _Val at the end of the array, growing it first when it is full, then moves
	/// the end word forward by one 28-byte record.
	/// </summary>
	internal unsafe static void PushBackElement(std.CStrArray* a, Selsavio.CStr* _Val)
	{
		Selsavio.CStr* _Last;
		// s is the current end, read from the word at offset 4. The word at offset 0 is the start
		// and the word at offset 8 is the capacity end.
		uint s = (uint)(*(int*)((nint)a + 4));
		// True when _Val points into the live range [start, end), which means the caller is
		// appending a copy of one of the array's own elements.
		bool t = (nuint)_Val < s && (uint)(*(int*)a) <= (nuint)_Val;
		if (t)
		{
			// The index is saved before any reserve because ReserveSlots may move the buffer and
			// leave _Val dangling. For example, start 1000 and _Val 1056 give index 2, and after a
			// move to start 5000 the source is read again at 5056.
			nint num = ((nint)_Val - *(int*)a) / 28;
			// The array is full when the end equals the capacity end, so one more slot is reserved
			// before writing.
			if ((int)s == *(int*)((nint)a + 8))
			{
				ReserveSlots((global::std.ReservableVector*)(a), 1u);
			}
			var src = (Selsavio.CStr*)(num * 28 + *(int*)a);
			var v = (Selsavio.CStr*)(*(int*)((nint)a + 4));
			_Last = v;
			// The flag stays false only if the copy throws; the finally block then releases the
			// slot, and the exception skips advancing the end, so the count is unchanged.
			bool setWhenCompleted = false;
			try
			{
				if (v != null)
				{
					CopyConstructString(v, src);
				}
				setWhenCompleted = true;
			}
			finally
			{
				if (!setWhenCompleted)
				{
					delete(_Last, v);
				}
			}
			*(int*)((nint)a + 4) += 28;
		}
		else
		{
			// The same full check without the index step, because _Val lies outside the storage
			// and cannot move.
			if ((int)s == *(int*)((nint)a + 8))
			{
				ReserveSlots((global::std.ReservableVector*)(a), 1u);
			}
			var v2 = (Selsavio.CStr*)(*(int*)((nint)a + 4));
			_Last = v2;
			bool setWhenCompleted2 = false;
			try
			{
				if (v2 != null)
				{
					CopyConstructString(v2, _Val);
				}
				setWhenCompleted2 = true;
			}
			finally
			{
				if (!setWhenCompleted2)
				{
					delete(_Last, v2);
				}
			}
			*(int*)((nint)a + 4) += 28;
		}
	}
	/// <summary>
	/// True when _Ptr lies in [start, end) of the array; PushBackElement makes the same test before
	/// it grows the array.
	/// </summary>
	internal unsafe static bool IsPointerInStorage(std.CStrArray* a, Selsavio.CStr* _Ptr)
	{
		return (nuint)_Ptr < (uint)(*(int*)((nint)a + 4)) && (uint)(*(int*)a) <= (nuint)_Ptr;
	}
	internal unsafe static void ClearSlot(std.CStrArray* a, Selsavio.CStr* b, Selsavio.CStr* h)
	{
	}
	internal unsafe static Selsavio.CStr* ToAddress(Selsavio.CStr* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// The current size is (capacity end − start) / 28, and growth adds half of it: 10 becomes 15.
	/// The result is the larger of that and _Count, so a request for 20 wins over 15.
	/// </summary>
	internal unsafe static uint GetGrowthCapacity(std.CStrArray* a, uint _Count)
	{
		uint num = (uint)((*(int*)((nint)a + 8) - *(int*)a) / 28);
		uint num2 = num >> 1;
		// If adding the half would pass the 153391689 ceiling that GetMaxSize and GetMaxCapacity
		// report, the grown size becomes 0 and _Count alone decides.
		uint num3 = ((153391689u - num2 >= num) ? (num2 + num) : 0u);
		uint result2 = num3;
		if (num3 < _Count)
		{
			result2 = _Count;
		}
		return result2;
	}
	internal unsafe static uint GetMaxSize(std.NativeHandleR* a)
	{
		return 153391689u;
	}
	internal unsafe static uint GetMaxCapacity(std.CStrArray* a)
	{
		return 153391689u;
	}
	/// <summary>
	/// Measures from the start word to the word at offset 8, in 28-byte units.
	/// </summary>
	internal unsafe static uint GetElementCount(std.CStrArray* a)
	{
		return (uint)((*(int*)((nint)a + 8) - *(int*)a) / 28);
	}
	/// <summary>
	/// The allocator pointer is ignored; AllocateRaw is asked for _Count elements.
	/// </summary>
	internal unsafe static Selsavio.CStr* AllocateElements(std.NativeHandleR* a, uint _Count)
	{
		return (Selsavio.CStr*)AllocateRaw(_Count, null);
	}
	/// <summary>
	/// Copy-constructs _Val into _Ptr. A null slot is skipped, and if the copy throws the slot is
	/// passed to delete before the exception continues. ConstructSlot takes the same steps.
	/// </summary>
	internal unsafe static void ConstructAt(std.NativeHandleR* a, Selsavio.CStr* _Ptr, Selsavio.CStr* _Val)
	{
		Selsavio.CStr* _Last = _Ptr;
		bool setWhenCompleted = false;
		try
		{
			if (_Ptr != null)
			{
				CopyConstructString(_Ptr, _Val);
			}
			setWhenCompleted = true;
		}
		finally
		{
			if (!setWhenCompleted)
			{
				delete(_Last, _Ptr);
			}
		}
	}
	internal unsafe static void ConstructSlot(std.NativeHandleR* _Alval, Selsavio.CStr* _Pdest, Selsavio.CStr* _Src)
	{
		Selsavio.CStr* _Last = _Pdest;
		bool setWhenCompleted = false;
		try
		{
			if (_Pdest != null)
			{
				CopyConstructString(_Pdest, _Src);
			}
			setWhenCompleted = true;
		}
		finally
		{
			if (!setWhenCompleted)
			{
				delete(_Last, _Pdest);
			}
		}
	}
	internal unsafe static Selsavio.CStr* GetNullPointer(Selsavio.CStr* a)
	{
		return null;
	}
	/// <summary>
	/// Forwards to UninitializedCopy with a default nonscalar pointer tag and returns its result.
	/// </summary>
	internal unsafe static Selsavio.CStr* UninitializedCopyRange(Selsavio.CStr* _First, Selsavio.CStr* _Last, Selsavio.CStr* _Dest, std.NativeHandleR* _Al)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopy(_First, _Last, _Dest, _Al, null, _Ptr_iterator_tag);
	}
	/// <summary>
	/// Same forwarding, but passes the word block at offset 12 of the array as the allocator
	/// argument.
	/// </summary>
	internal unsafe static Selsavio.CStr* UninitializedCopyIntoStorage(std.CStrArray* a, Selsavio.CStr* _First, Selsavio.CStr* _Last, Selsavio.CStr* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag _Ptr_iterator_tag = default(std._Nonscalar_ptr_iterator_tag);
		return UninitializedCopy(_First, _Last, _Ptr, (std.NativeHandleR*)((nint)a + 12), null, _Ptr_iterator_tag);
	}
	/// <summary>
	/// The value is read as a signed int, so only 1 through 32767 pass. 0, 32768 and any uint of
	/// 2^31 or more, which is negative as int, fail.
	/// </summary>
	internal unsafe static bool IsValidBitValue(uint* Val)
	{
		int num = *(int*)Val;
		byte result = ((num < 1) ? ((byte)0) : ((num > 32767) ? ((byte)0) : ((byte)1)));
		return result != 0;
	}
	/// <summary>
	/// Stores Val in bits 1..15 and sets bit 0 when it is valid. Otherwise, or when the control
	/// field is 0 or 1, it clears bits 0..15 and keeps the upper half. Returns a for chaining.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.BitField* SetFieldValue(Selsavio.GkTypes.BitField* a, uint Val)
	{
		if (Val >= 1 && Val <= 32767)
		{
			int num2 = *(int*)a;
			// The shift pair extracts bits 16..22 as a signed 7-bit field. A word of 1048576
			// yields 16.
			int num = (num2 << 9) >> 25;
			// Val is written only when that field is neither 0 nor 1. Mask 65534 replaces bits
			// 1..15 with Val and keeps all other bits, then bit 0 is set. Val 5 in word 1048576
			// gives 1048587.
			if (num != 0 && num != 1)
			{
				*(int*)a = ((((int)Val << 1) ^ num2) & 65534) ^ num2 | 1;
				return a;
			}
		}
		*(int*)a = *(int*)a & -65536;
		return a;
	}
	/// <summary>
	/// Passes the fiscal-register number's pointer to SetFieldValue as a BitField, so both types
	/// must share the same word layout.
	/// </summary>
	internal unsafe static void AssignFieldValue(Selsavio.GkTypes.CNumFiscalReg* a, uint Val)
	{
		SetFieldValue((Selsavio.GkTypes.BitField*)a, Val);
	}
	/// <summary>
	/// Seeds the word with 1048576 so the bits 16..22 field reads 16 and SetFieldValue stores Val.
	/// An invalid Val leaves 1048576 with bits 0..15 clear.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CNumFiscalReg* CreateFiscalRegNumber(Selsavio.GkTypes.CNumFiscalReg* a, uint Val)
	{
		*(int*)a = 1048576;
		SetFieldValue((Selsavio.GkTypes.BitField*)a, Val);
		return a;
	}
	/// <summary>
	/// Returns true when the second word, at offset 4, has bit 0 set and any of bits 1..13 (mask
	/// 16382) set. A second word of 3 gives true, while 1 or 2 give false.
	/// </summary>
	internal unsafe static bool IsFlagUnset(Selsavio.GkTypes.CompactFlagWordWrapper* a)
	{
		int num;
		int h = *(int*)((nint)a + 4);
		if ((h & 1) != 0 && (h & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num == 0;
	}
	internal unsafe static uint GetRawValue(Selsavio.GkTypes.CompactFlagWord* a)
	{
		return (uint)(*(int*)a);
	}
	/// <summary>
	/// Returns the first word only when IsFlagUnset reports true; every other combination of
	/// second-word bits yields 0.
	/// </summary>
	internal unsafe static uint GetFlaggedValueOrZero(Selsavio.GkTypes.CompactFlagWordWrapper* a)
	{
		int num;
		if (!IsFlagUnset(a))
		{
			num = 0;
		}
		else
		{
			num = *(int*)a;
		}
		return (uint)num;
	}
	/// <summary>
	/// Copies both 32-bit words of the 8-byte record and returns the destination so assignments can
	/// chain. The other two-word assign methods below work the same way.
	/// </summary>
	[SpecialName]
	internal unsafe static Selsavio.GkTypes.CompactFlagWord* AssignRawValue(Selsavio.GkTypes.CompactFlagWord* b, Selsavio.GkTypes.CompactFlagWord* a)
	{
		*(int*)b = *(int*)a;
		*(int*)((nint)b + 4) = *(int*)((nint)a + 4);
		return b;
	}
	[SpecialName]
	internal unsafe static Selsavio.GkTypes.CompactFlagWordWrapper* AssignFlaggedValue(Selsavio.GkTypes.CompactFlagWordWrapper* b, Selsavio.GkTypes.CompactFlagWordWrapper* a)
	{
		*(int*)b = *(int*)a;
		*(int*)((nint)b + 4) = *(int*)((nint)a + 4);
		return b;
	}
	[SpecialName]
	internal unsafe static Selsavio.GkTypes.CIdFiscalReg* AssignFiscalRegId(Selsavio.GkTypes.CIdFiscalReg* b, Selsavio.GkTypes.CIdFiscalReg* a)
	{
		*(int*)b = *(int*)a;
		*(int*)((nint)b + 4) = *(int*)((nint)a + 4);
		return b;
	}
	internal unsafe static void ReserveCapacity2(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv != 0)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}
	internal unsafe static void ReserveCapacity(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv != 0)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}
	/// <summary>
	/// Same 1..32767 signed range test as IsValidBitValue, applied to fuel-kind values.
	/// </summary>
	internal unsafe static bool IsValidFuelBitValue(uint* Val)
	{
		int num = *(int*)Val;
		byte result = ((num < 1) ? ((byte)0) : ((num > 32767) ? ((byte)0) : ((byte)1)));
		return result != 0;
	}
	/// <summary>
	/// Same packing as SetFieldValue: Val goes to bits 1..15 with bit 0 set only when the bits
	/// 16..22 field is not 0 or 1; otherwise bits 0..15 are cleared.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FuelBitField* SetFuelFieldValue(Selsavio.GkTypes.FuelBitField* a, uint Val)
	{
		if (Val >= 1 && Val <= 32767)
		{
			int num2 = *(int*)a;
			int num = (num2 << 9) >> 25;
			if (num != 0 && num != 1)
			{
				*(int*)a = ((((int)Val << 1) ^ num2) & 65534) ^ num2 | 1;
				return a;
			}
		}
		*(int*)a = *(int*)a & -65536;
		return a;
	}
	internal unsafe static void AssignFuelFieldValue(Selsavio.GkTypes.CNumFuelKind* a, uint Val)
	{
		SetFuelFieldValue((Selsavio.GkTypes.FuelBitField*)a, Val);
	}
	/// <summary>
	/// 655360 makes the bits 16..22 field read 10, so a valid Val is stored. Val 3 gives 655367,
	/// while an invalid Val leaves 655360.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CNumFuelKind* CreateFuelKindNumber(Selsavio.GkTypes.CNumFuelKind* a, uint Val)
	{
		*(int*)a = 655360;
		SetFuelFieldValue((Selsavio.GkTypes.FuelBitField*)a, Val);
		return a;
	}
	internal unsafe static void ReserveBuffer2(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv != 0)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}
	internal unsafe static void ReserveBuffer2(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv != 0)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}
	/// <summary>
	/// A list is empty when the word at offset 8 is zero. The four list checks below and
	/// IsValidatedBufferEmpty read the same offset.
	/// </summary>
	internal unsafe static bool IsEntryListEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedEntryList* a)
	{
		return *(int*)((nint)a + 8) == 0;
	}
	internal unsafe static bool IsDeviceListEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedDeviceList* a)
	{
		return *(int*)((nint)a + 8) == 0;
	}
	internal unsafe static bool IsFuelListEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedFuelList* a)
	{
		return *(int*)((nint)a + 8) == 0;
	}
	internal unsafe static bool IsPumpListEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedPumpList* a)
	{
		return *(int*)((nint)a + 8) == 0;
	}
	internal unsafe static bool IsTankListEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedTankList* a)
	{
		return *(int*)((nint)a + 8) == 0;
	}
	/// <summary>
	/// Tests bit 0 of the flag word.
	/// </summary>
	internal unsafe static bool IsDctFlagSet(Selsavio.GkTypes.DeviceRecord.CFlags* a)
	{
		return (*(int*)a & 1) != 0;
	}
	/// <summary>
	/// Same test as IsFlagUnset: true only when the word at offset 4 has bit 0 and some of bits
	/// 1..13 set.
	/// </summary>
	internal unsafe static bool IsFlaggedFieldUnset(Selsavio.GkTypes.FlaggedRecord* a)
	{
		int num;
		int h = *(int*)((nint)a + 4);
		if ((h & 1) != 0 && (h & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num == 0;
	}
	internal unsafe static uint GetRecordRawValue(Selsavio.GkTypes.FuelPumpBase* a)
	{
		return (uint)(*(int*)a);
	}
	/// <summary>
	/// Returns the first word when IsFlaggedFieldUnset is true, and 0 otherwise.
	/// </summary>
	internal unsafe static uint GetFlaggedFieldOrZero(Selsavio.GkTypes.FlaggedRecord* a)
	{
		int num;
		if (!IsFlaggedFieldUnset(a))
		{
			num = 0;
		}
		else
		{
			num = *(int*)a;
		}
		return (uint)num;
	}
	[SpecialName]
	internal unsafe static Selsavio.GkTypes.FuelPumpBase* AssignRecordValue(Selsavio.GkTypes.FuelPumpBase* b, Selsavio.GkTypes.FuelPumpBase* a)
	{
		*(int*)b = *(int*)a;
		*(int*)((nint)b + 4) = *(int*)((nint)a + 4);
		return b;
	}
	[SpecialName]
	internal unsafe static Selsavio.GkTypes.FlaggedRecord* AssignFlaggedField(Selsavio.GkTypes.FlaggedRecord* b, Selsavio.GkTypes.FlaggedRecord* a)
	{
		*(int*)b = *(int*)a;
		*(int*)((nint)b + 4) = *(int*)((nint)a + 4);
		return b;
	}
	[SpecialName]
	internal unsafe static Selsavio.GkTypes.CIdFuelPump* AssignFuelPumpId(Selsavio.GkTypes.CIdFuelPump* b, Selsavio.GkTypes.CIdFuelPump* a)
	{
		*(int*)b = *(int*)a;
		*(int*)((nint)b + 4) = *(int*)((nint)a + 4);
		return b;
	}
	/// <summary>
	/// Tests bit 3 of six words, at offsets 56 to 232 in 44-byte steps and then at 300. It returns
	/// true at the first set bit and false when none is set.
	/// </summary>
	internal unsafe static bool HasAnyHotKeyEnabled(Selsavio.Cfg.Configurator.Validated.CValidatedHotKeyConfigData* a)
	{
		if (((*(int*)((nint)a + 56) >> 3) & 1) != 0)
		{
			return true;
		}
		if (((*(int*)((nint)a + 100) >> 3) & 1) != 0)
		{
			return true;
		}
		if (((*(int*)((nint)a + 144) >> 3) & 1) != 0)
		{
			return true;
		}
		if (((*(int*)((nint)a + 188) >> 3) & 1) != 0)
		{
			return true;
		}
		if (((*(int*)((nint)a + 232) >> 3) & 1) != 0)
		{
			return true;
		}
		int num;
		if (((*(int*)((nint)a + 300) >> 3) & 1) == 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}
	internal unsafe static uint GetUnitValue5()
	{
		return 1u;
	}
	/// <summary>
	/// Forwards to AppendValidatedError and returns the aggregator so additions can chain. The
	/// warning, notice, issue and level-error adders follow the same pattern.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedErrorNode* v)
	{
		AppendValidatedError(a, v);
		return a;
	}
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedWarning(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedWarningNode* v)
	{
		AppendValidatedWarning(a, v);
		return a;
	}
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedNotice(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedNoticeNode* v)
	{
		AppendValidatedNotice(a, v);
		return a;
	}
	internal unsafe static void ReserveItems4(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv != 0)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}
	internal unsafe static void ReserveItems2(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv != 0)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedIssue(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedIssueNode* v)
	{
		AppendValidatedIssue(a, v);
		return a;
	}
	/// <summary>
	/// Returns 8, as do GetInitialLength, GetInitialCount, GetInitialSize and GetInitialBufferSize.
	/// </summary>
	internal unsafe static uint GetInitialCapacity()
	{
		return 8u;
	}
	/// <summary>
	/// Bit 3 of the flag word. The matching Enabled methods read the same bit from the word at
	/// offset 16 of the whole node.
	/// </summary>
	internal unsafe static bool IsOptionNodeFlagSet(Selsavio.GkTypes.ValidatedOptionNode.CFlags* a)
	{
		return ((*(int*)a >> 3) & 1) != 0;
	}
	internal unsafe static bool IsOptionNodeEnabled(Selsavio.GkTypes.ValidatedOptionNode* a)
	{
		return ((*(int*)((nint)a + 16) >> 3) & 1) != 0;
	}
	internal unsafe static bool IsIssueEnabled(Selsavio.Cfg.Configurator.Validated.ValidatedIssueNode* Val)
	{
		return ((*(int*)((nint)Val + 16) >> 3) & 1) != 0;
	}
	internal unsafe static uint GetInitialLength()
	{
		return 8u;
	}
	internal unsafe static bool IsOptionLeafFlagSet(Selsavio.GkTypes.ValidatedOptionLeaf.CFlags* a)
	{
		return ((*(int*)a >> 3) & 1) != 0;
	}
	internal unsafe static bool IsOptionLeafEnabled(Selsavio.GkTypes.ValidatedOptionLeaf* a)
	{
		return ((*(int*)((nint)a + 16) >> 3) & 1) != 0;
	}
	internal unsafe static bool IsValidatedNoticeEnabled(Selsavio.Cfg.Configurator.Validated.ValidatedNoticeNode* Val)
	{
		return ((*(int*)((nint)Val + 16) >> 3) & 1) != 0;
	}
	internal unsafe static uint GetInitialCount()
	{
		return 8u;
	}
	internal unsafe static bool IsOptionGroupFlagSet(Selsavio.GkTypes.ValidatedOptionGroup.CFlags* a)
	{
		return ((*(int*)a >> 3) & 1) != 0;
	}
	internal unsafe static bool IsOptionGroupEnabled(Selsavio.GkTypes.ValidatedOptionGroup* a)
	{
		return ((*(int*)((nint)a + 16) >> 3) & 1) != 0;
	}
	internal unsafe static bool IsValidatedWarningEnabled(Selsavio.Cfg.Configurator.Validated.ValidatedWarningNode* Val)
	{
		return ((*(int*)((nint)Val + 16) >> 3) & 1) != 0;
	}
	internal unsafe static uint GetInitialSize()
	{
		return 8u;
	}
	internal unsafe static bool IsOptionItemFlagSet(Selsavio.GkTypes.ValidatedOptionItem.CFlags* a)
	{
		return ((*(int*)a >> 3) & 1) != 0;
	}
	internal unsafe static bool IsOptionItemEnabled(Selsavio.GkTypes.ValidatedOptionItem* a)
	{
		return ((*(int*)((nint)a + 16) >> 3) & 1) != 0;
	}
	internal unsafe static bool IsValidatedErrorEnabled(Selsavio.Cfg.Configurator.Validated.ValidatedErrorNode* Val)
	{
		return ((*(int*)((nint)Val + 16) >> 3) & 1) != 0;
	}
	/// <summary>
	/// Tests bit 3 of eight words, from offset 68 to 460 in 56-byte steps, and returns at the first
	/// set bit.
	/// </summary>
	internal unsafe static bool HasAnyHotKeysEnabled(Selsavio.Cfg.Configurator.Validated.CValidatedHotKeysConfig* a)
	{
		if (((*(int*)((nint)a + 68) >> 3) & 1) != 0)
		{
			return true;
		}
		if (((*(int*)((nint)a + 124) >> 3) & 1) != 0)
		{
			return true;
		}
		if (((*(int*)((nint)a + 180) >> 3) & 1) != 0)
		{
			return true;
		}
		if (((*(int*)((nint)a + 236) >> 3) & 1) != 0)
		{
			return true;
		}
		if (((*(int*)((nint)a + 292) >> 3) & 1) != 0)
		{
			return true;
		}
		if (((*(int*)((nint)a + 348) >> 3) & 1) != 0)
		{
			return true;
		}
		if (((*(int*)((nint)a + 404) >> 3) & 1) != 0)
		{
			return true;
		}
		int num;
		if (((*(int*)((nint)a + 460) >> 3) & 1) == 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}
	[SpecialName]
	internal unsafe static Selsavio.GkTypes.HeaderAoi* AssignValueHandle(Selsavio.GkTypes.HeaderAoi* b, Selsavio.GkTypes.HeaderAoi* a)
	{
		*(int*)b = *(int*)a;
		*(int*)((nint)b + 4) = *(int*)((nint)a + 4);
		return b;
	}
	[SpecialName]
	internal unsafe static Selsavio.GkTypes.HeaderAoj* AssignValueSlot(Selsavio.GkTypes.HeaderAoj* b, Selsavio.GkTypes.HeaderAoj* a)
	{
		*(int*)b = *(int*)a;
		*(int*)((nint)b + 4) = *(int*)((nint)a + 4);
		return b;
	}
	[SpecialName]
	internal unsafe static Selsavio.GkTypes.CIdMisc* AssignMiscId(Selsavio.GkTypes.CIdMisc* b, Selsavio.GkTypes.CIdMisc* a)
	{
		*(int*)b = *(int*)a;
		*(int*)((nint)b + 4) = *(int*)((nint)a + 4);
		return b;
	}
	internal unsafe static void ReserveList(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv != 0)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}
	internal unsafe static void ReserveList(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv != 0)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}
	internal unsafe static bool IsValidatedBufferEmpty(Selsavio.Cfg.Configurator.Validated.ValidatedBufferHeader* a)
	{
		return *(int*)((nint)a + 8) == 0;
	}
	/// <summary>
	/// Zeroes the start, end and capacity end words. ReleaseVector depends on a zero start to skip
	/// freeing.
	/// </summary>
	internal unsafe static std.ValueVector* InitializeVector(std.ValueVector* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}
	/// <summary>
	/// Frees the buffer only when the start word is nonzero, calling OrphanConfigIterators first. It then zeroes all
	/// three words, so a second call finds start 0 and does nothing.
	/// </summary>
	internal unsafe static void ReleaseVector(std.ValueVector* a)
	{
		if (*(int*)a != 0)
		{
			OrphanConfigIterators((std._Container_base0*)a);
			delete((void*)*(int*)a);
		}
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
	}
	/// <summary>
	/// Count is the byte span between start and end shifted right by 2, since elements are 4 bytes.
	/// Start 1000 and end 1012 give 3.
	/// </summary>
	internal unsafe static uint GetVectorCount(std.ValueVector* a)
	{
		return (uint)((*(int*)((nint)a + 4) - *(int*)a) >> 2);
	}
	/// <summary>
	/// The address is start + 4 × _Pos. Callers must keep _Pos below GetVectorCount because the
	/// position is not checked here.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.TLevelMeterProtocols* GetElementAt(std.ValueVector* a, uint _Pos)
	{
		return (Selsavio.Cfg.Configurator.Validated.TLevelMeterProtocols*)((int)(_Pos * 4u) + *(int*)a);
	}
	/// <summary>
	/// Bit 0 of the word at offset 4; IsConfigFlagSecondSet reads bit 1 of the same word.
	/// </summary>
	internal unsafe static bool IsConfigFlagSet(Selsavio.GkTypes.ConfigFlags* a)
	{
		return (*(int*)((nint)a + 4) & 1) != 0;
	}
	internal unsafe static bool IsConfigFlagSecondSet(Selsavio.GkTypes.ConfigFlags* a)
	{
		return ((*(int*)((nint)a + 4) >> 1) & 1) != 0;
	}
	/// <summary>
	/// True when the first word, where SetLevelMeterSource stores the source address, is nonzero.
	/// </summary>
	internal unsafe static bool HasLevelMeterHolder(Selsavio.Cfg.Configurator.Validated.LevelMeterHolder* a)
	{
		int num;
		if ((*(int*)a) == 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return ((byte)num) != 0;
	}
	/// <summary>
	/// Same release steps as ReleaseVector, leaving the header zeroed whether or not a buffer was
	/// freed.
	/// </summary>
	internal unsafe static void ReleaseValidatedVector(std.ValueVector* a)
	{
		if (*(int*)a != 0)
		{
			OrphanConfigIterators((std._Container_base0*)a);
			delete((void*)*(int*)a);
		}
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
	}
	/// <summary>
	/// Zeroes the three header words; the allocator argument is not read.
	/// </summary>
	internal unsafe static std.VectorStorage3* InitializeStorage(std.VectorStorage3* a, std.NativeOrderHelper1* _Al)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}
	internal unsafe static void ReleaseStorage(std.VectorStorage3* a)
	{
	}
	internal unsafe static std.NativeOrderHelper1* GetAllocatorAddress(std.NativeOrderHelper1* a)
	{
		return a;
	}
	/// <summary>
	/// Returns a unchanged; nothing is taken from p0.
	/// </summary>
	[SpecialName]
	internal unsafe static std.NativeOrderHelper1* AssignAllocator(std.NativeOrderHelper1* a, std.NativeOrderHelper1* p0)
	{
		return a;
	}
	/// <summary>
	/// These methods test bits 0, 1 and 3 of the flag word itself, and IsConfigFlagBit3SetAt tests
	/// bit 3 of the word at offset 4.
	/// </summary>
	internal unsafe static bool IsConfigFlagBit0Set(Selsavio.GkTypes.ConfigFlags.CFlags* a)
	{
		return (*(int*)a & 1) != 0;
	}
	internal unsafe static bool IsConfigFlagBit1Set(Selsavio.GkTypes.ConfigFlags.CFlags* a)
	{
		return ((*(int*)a >> 1) & 1) != 0;
	}
	internal unsafe static void DestroyRange(std.ValueVector* a, Selsavio.Cfg.Configurator.Validated.TLevelMeterProtocols* _First, Selsavio.Cfg.Configurator.Validated.TLevelMeterProtocols* _Last)
	{
	}
	/// <summary>
	/// Frees _Ptr with delete; the count p1 is not used.
	/// </summary>
	internal unsafe static void DeallocateElement(std.NativeOrderHelper1* a, Selsavio.Cfg.Configurator.Validated.TLevelMeterProtocols* _Ptr, uint p1)
	{
		delete(_Ptr);
	}
	internal unsafe static void DeallocateRangeStorage(Selsavio.Cfg.Configurator.Validated.TLevelMeterProtocols* _First, Selsavio.Cfg.Configurator.Validated.TLevelMeterProtocols* _Last, std.NativeOrderHelper1* _Al)
	{
	}
	/// <summary>
	/// Returns a default scalar tag whatever the range.
	/// </summary>
	internal unsafe static std._Scalar_ptr_iterator_tag GetScalarIteratorTag(Selsavio.Cfg.Configurator.Validated.TLevelMeterProtocols* a, Selsavio.Cfg.Configurator.Validated.TLevelMeterProtocols* b)
	{
		std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
		return result;
	}
	internal unsafe static void DeallocateRangeStorage(Selsavio.Cfg.Configurator.Validated.TLevelMeterProtocols* _First, Selsavio.Cfg.Configurator.Validated.TLevelMeterProtocols* _Last, std.NativeOrderHelper1* _Al, std._Scalar_ptr_iterator_tag p3)
	{
	}
	/// <summary>
	/// Returns 2, and GetMinimumGrowth returns 1.
	/// </summary>
	internal unsafe static uint GetGrowthFactor2()
	{
		return 2u;
	}
	internal unsafe static uint GetMinimumGrowth()
	{
		return 1u;
	}
	/// <summary>
	/// Stores Obj's address as a 32-bit int in the first word, the word that HasLevelMeterHolder
	/// tests, and returns the holder.
	/// </summary>
	internal unsafe static Selsavio.Cfg.Configurator.Validated.LevelMeterHolder* SetLevelMeterSource(Selsavio.Cfg.Configurator.Validated.LevelMeterHolder* a, Selsavio.Cfg.Configurator.Validated.LevelMeterSource* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}
	internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedLevelError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.LevelMeterSource* v)
	{
		AppendValidatedLevelError(a, v);
		return a;
	}
	internal unsafe static void ReserveStorage3(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv != 0)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}
	internal unsafe static void ReserveStorage2(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv != 0)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}
	internal unsafe static uint GetInitialBufferSize()
	{
		return 8u;
	}
	internal unsafe static bool IsConfigFlagBit3Set(Selsavio.GkTypes.ConfigFlags.CFlags* a)
	{
		return ((*(int*)a >> 3) & 1) != 0;
	}
	internal unsafe static bool IsConfigFlagBit3SetAt(Selsavio.GkTypes.ConfigFlags* a)
	{
		return ((*(int*)((nint)a + 4) >> 3) & 1) != 0;
	}
	/// <summary>
	/// Tests bit 3 of the word at offset 4 of the level-meter source.
	/// </summary>
	internal unsafe static bool IsLevelMeterFlag3Set(Selsavio.Cfg.Configurator.Validated.LevelMeterSource* Val)
	{
		return ((*(int*)((nint)Val + 4) >> 3) & 1) != 0;
	}
}
