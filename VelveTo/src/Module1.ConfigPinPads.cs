/*
 * Packed 32-bit numeric settings are read and written here through raw pointers. Each setting
 * keeps a flag in bit 0, a 15-bit value in bits 1-15, a primary measure kind in bits 16-22 and a
 * secondary kind in bits 23-29. The Assign methods copy a value between two settings only when
 * their kind fields compare equal; otherwise they only clear the target's flag. Three-word vector
 * headers for pay-mode and protocol lists are zeroed, counted, indexed and freed through the OrphanConfigIterators
 * and delete imports. Error lists are reserved through ReserveCapacity, and single-bit tests over
 * flag words feed PinPadAnyFlagSet. Pointers are stored as 32-bit ints throughout, so every layout
 * assumes 4-byte pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

using Selsavio;
using Selsavio.Cfg;
using Selsavio.Cfg.Configurator;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;

using std;

internal partial class Module1
{


	/// <summary>
	/// Copies a's value into b only when SameDsvFlags finds their kinds equal. b's own kind bits
	/// are never overwritten, and b is returned for chaining; assigning a setting to itself changes
	/// nothing.
	/// </summary>
	internal static unsafe ScaledNumber* AssignDsvFlag(ScaledNumber* b, ScaledNumber* a)
	{
		if (a != b)
		{
			// Kinds differ, so b keeps its value and kinds and only bit 0 is cleared.
			if (!SameDsvFlags((BasicDefinitionFlags*)b, a))
			{
				*(int*)b &= -2;
			}
			else
			{
				*(int*)b ^= (*(int*)a ^ *(int*)b) & 65534;
				// The masked XOR above copied a's bits 1-15 into b while keeping b's bit 0 and
				// kinds. num snapshots that result so the next write changes only bit 0.
				uint num = (uint)(*(int*)b);
				// Bit 0 of b ends as the inverse of IsDsvFlagSet(a).
				bool b2 = !IsDsvFlagSet(a);
				int val;
				if (b2)
				{
					val = 1;
				}
				else
				{
					val = 0;
				}
				*(int*)b = ((int)num ^ val) & 1 ^ (int)num;
			}
		}
		return b;
	}

	/// <summary>
	/// Same steps as AssignDsvFlag, reusing the ScaledNumber comparison and flag test through
	/// casts, so ScaledNumberB must keep that bit layout.
	/// </summary>
	internal static unsafe ScaledNumberB* AssignDswFlag(ScaledNumberB* b, ScaledNumberB* a)
	{
		if (a != b)
		{
			if (!SameDsvFlags((BasicDefinitionFlags*)b, (ScaledNumber*)a))
			{
				*(int*)b &= -2;
			}
			else
			{
				*(int*)b ^= (*(int*)a ^ *(int*)b) & 65534;
				uint num = (uint)(*(int*)b);
				bool b2 = !IsDsvFlagSet((ScaledNumber*)a);
				int val;
				if (b2)
				{
					val = 1;
				}
				else
				{
					val = 0;
				}
				*(int*)b = ((int)num ^ val) & 1 ^ (int)num;
			}
		}
		return b;
	}

	/// <summary>
	/// Same steps as AssignDsvFlag, applied to a pay mode through the ScaledNumber casts.
	/// </summary>
	internal static unsafe CNumPayMode* AssignNumPayModeFlag(CNumPayMode* b, CNumPayMode* a)
	{
		if (a != b)
		{
			if (!SameDsvFlags((BasicDefinitionFlags*)b, (ScaledNumber*)a))
			{
				*(int*)b &= -2;
			}
			else
			{
				*(int*)b ^= (*(int*)a ^ *(int*)b) & 65534;
				uint num = (uint)(*(int*)b);
				bool b2 = !IsDsvFlagSet((ScaledNumber*)a);
				int val;
				if (b2)
				{
					val = 1;
				}
				else
				{
					val = 0;
				}
				*(int*)b = ((int)num ^ val) & 1 ^ (int)num;
			}
		}
		return b;
	}

	/// <summary>
	/// Begin sits at offset 0 and end at offset 4, and elements are 12 bytes. For example, begin
	/// 0x1000 and end 0x1024 give 36 / 12 = 3; a zeroed header gives 0.
	/// </summary>
	internal static unsafe uint VectorCount(PayModeVectorBase* a)
	{
		return (uint)(((*(int*)((byte*)a + 4)) - (*(int*)a)) / 12);
	}

	/// <summary>
	/// Frees a only when bit 0 of b is set and returns a either way, so with that bit set the
	/// returned pointer is already released.
	/// </summary>
	internal static unsafe void* ReleaseIdPayMode(CIdPayMode* a, uint b)
	{
		if ((b & 1u) != 0u)
		{
			delete(a);
		}
		return a;
	}

	internal static unsafe void DestroyIdPayMode(CIdPayMode* _Ptr)
	{
	}

	internal static unsafe void DestroyIdPayModeAllocator(NativeOrderHelper13* a, CIdPayMode* _Ptr)
	{
	}

	internal static unsafe void DestroyIdPayModeRange(NativeOrderHelper13* _Alval, CIdPayMode* _Pdest)
	{
	}

	internal static unsafe void DestroyIdPayModeSequence(CIdPayMode* _First, CIdPayMode* _Last, NativeOrderHelper13* _Al, _Nonscalar_ptr_iterator_tag __unnamed003)
	{
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag NonscalarIteratorTagOf(CIdPayMode* a, CIdPayMode* b)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void DestroyIdPayModeSequence(CIdPayMode* _First, CIdPayMode* _Last, NativeOrderHelper13* _Al)
	{
	}

	internal static unsafe void FreeIdPayModeVector(PayModeVectorBase* a, CIdPayMode* _First, CIdPayMode* _Last)
	{
	}

	/// <summary>
	/// Frees the block whatever count is passed in the third argument.
	/// </summary>
	internal static unsafe void FreeIdPayModeBlock(NativeOrderHelper13* a, CIdPayMode* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// When begin is nonzero, OrphanConfigIterators runs on the header before the buffer is deleted. All three words
	/// are then zeroed, so a second call sees begin 0 and deletes nothing.
	/// </summary>
	internal static unsafe void ClearVector(PayModeVectorBase* a)
	{
		if (*(int*)a != 0)
		{
			OrphanConfigIterators((_Container_base0*)a);
			delete((void*)*(int*)a);
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
	}

	/// <summary>
	/// Same steps as ClearVector.
	/// </summary>
	internal static unsafe void ClearVectorAlt(PayModeVectorBase* a)
	{
		if (*(int*)a != 0)
		{
			OrphanConfigIterators((_Container_base0*)a);
			delete((void*)*(int*)a);
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
	}

	[SpecialName]
	internal static unsafe NativeOrderHelper13* CopyNativeOrderHelper13(NativeOrderHelper13* a, NativeOrderHelper13* b)
	{
		return a;
	}

	/// <summary>
	/// Zeroing the three words leaves the header in the state ClearVector treats as empty, so
	/// clearing it before anything is stored deletes nothing.
	/// </summary>
	internal static unsafe IdPayModeVectorBuffer* InitVectorBuffer(IdPayModeVectorBuffer* a, NativeOrderHelper13* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}

	internal static unsafe NativeOrderHelper13* CopyNativeOrderHelper13(NativeOrderHelper13* a)
	{
		return a;
	}

	internal static unsafe void DestroyVectorBuffer(IdPayModeVectorBuffer* a)
	{
	}

	/// <summary>
	/// Same zeroing as InitVectorBuffer, for the vector header type.
	/// </summary>
	internal static unsafe PayModeVectorBase* InitVectorHeader(PayModeVectorBase* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}

	/// <summary>
	/// Stores Obj's address as a 32-bit int in the slot's first word and returns the slot; the
	/// other Set...Handle methods below follow the same pattern.
	/// </summary>
	internal static unsafe ValidatedSlotG2* SetPinPadConfigHandle(ValidatedSlotG2* a, PinPadConfigData* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}

	internal static unsafe ValidatedSlotF2* SetPinPadParamsHandle(ValidatedSlotF2* a, PinPadParamsData* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}

	internal static unsafe ValidatedSlotD2* SetPinPadProfileHandle(ValidatedSlotD2* a, PinPadProfileData* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}

	internal static unsafe void ResetNumPayMode(CNumPayMode* a)
	{
	}

	/// <summary>
	/// Overwrites the whole word with the primary kind in bits 16-22 and the secondary in bits
	/// 23-29, each masked to 7 bits, so value and flag become zero. For example, primary 3 and
	/// secondary 2 give ((2&lt;&lt;7)|3)&lt;&lt;16 = 0x1030000.
	/// </summary>
	internal static unsafe ScaledNumber* SetDsvMeasureKinds(ScaledNumber* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
		return a;
	}

	/// <summary>
	/// Same packing as SetDsvMeasureKinds.
	/// </summary>
	internal static unsafe ScaledNumberB* SetDswMeasureKinds(ScaledNumberB* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
	{
		*(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
		return a;
	}


	internal static unsafe void ResetDsv(ScaledNumber* a)
	{
	}

	internal static unsafe void ResetDsw(ScaledNumberB* a)
	{
	}

	/// <summary>
	/// Writes the low 15 bits of *Val into bits 1-15, keeping bit 0 and the kinds. Higher bits are
	/// dropped, so 40000 is stored as 7232.
	/// </summary>
	internal static unsafe void SetDsvValue(ScaledNumber* a, uint* Val)
	{
		*(int*)a ^= (*(int*)Val << 1 ^ *(int*)a) & 65534;
	}

	/// <summary>
	/// Sets bit 0 to fState and leaves every other bit as it was.
	/// </summary>
	internal static unsafe void SetDsvState(ScaledNumber* a, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		int b;
		if (fState)
		{
			b = 1;
		}
		else
		{
			b = 0;
		}
		*(int*)a ^= (*(int*)a ^ b) & 1;
	}

	/// <summary>
	/// Clears bits 0-15, that is the value and the flag, while keeping both kinds.
	/// </summary>
	internal static unsafe ScaledNumberB* ClearDswLowBits(ScaledNumberB* a)
	{
		*(int*)a &= -65536;
		return a;
	}

	internal static unsafe void ClearNumPayModeLowBits(CNumPayMode* a)
	{
		*(int*)a &= -65536;
	}

	internal static unsafe void ResetNumPayModeFlags(CNumPayMode* a)
	{
	}

	/// <summary>
	/// The constant has bits 0-15 clear, so a new pay mode starts with value 0 and flag 0. Its bits
	/// 16-22 are neither 0 nor 1, which lets SetDswValue accept a value afterwards.
	/// </summary>
	internal static unsafe CNumPayMode* InitNumPayMode(CNumPayMode* a)
	{
		*(int*)a = 1507328;
		return a;
	}

	internal static unsafe ValidatedSlotB2* SetValidatedHandleB(ValidatedSlotB2* a, ValidatedDataB* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}

	internal static unsafe ValidatedSlotE2* SetValidatedHandleC(ValidatedSlotE2* a, ValidatedDataC* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}

	internal static unsafe ValidatedSlotC2* SetValidatedHandleD(ValidatedSlotC2* a, ValidatedDataD* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}

	/// <summary>
	/// A zero request skips ReserveCapacity entirely.
	/// </summary>
	internal static unsafe void ReserveErrors(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
		}
	}

	/// <summary>
	/// Reserves the larger of the two counts; for example, Rsrv 3 and RsrvEx 8 reserve 8. If both
	/// are zero, nothing is reserved.
	/// </summary>
	internal static unsafe void ReserveErrors(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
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
	/// Reads *Val as a signed int, so values from 2^31 up count as negative and return false. The
	/// result is true exactly for 0 through 32767, the range the 15-bit value field holds.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSmallValue(uint* Val)
	{
		int num = *(int*)Val;
		bool result;
		if (num < 0)
		{
			result = false;
		}
		else
		{
			result = (num <= 32767);
		}
		return result;
	}

	/// <summary>
	/// Stores Val and sets the flag only when Val fits in 15 bits and the primary kind allows it.
	/// Otherwise it clears bits 0-15, so an oversized value erases the old value rather than being
	/// truncated.
	/// </summary>
	internal static unsafe ScaledNumberB* SetDswValue(ScaledNumberB* a, uint Val)
	{
		bool flag = Val <= 32767u;
		if (flag)
		{
			int num = *(int*)a;
			// Shifting left 9 and then arithmetically right 25 extracts bits 16-22 sign-extended.
			// Kinds 64-127 therefore read as negative but still pass the test below.
			int num2 = num << 9 >> 25;
			// For example, kind 5 with Val 100 gives (5<<16)|(100<<1)|1 = 0x500C9, while kind 0 or
			// 1 falls through to clearing the low half.
			bool flag2 = num2 != 0 && num2 != 1;
			if (flag2)
			{
				*(int*)a = (((int)Val << 1 ^ num) & 65534 ^ num | 1);
				return a;
			}
		}
		*(int*)a &= -65536;
		return a;
	}

	/// <summary>
	/// Pay modes use the ScaledNumberB layout, so this is SetDswValue through a cast.
	/// </summary>
	internal static unsafe void SetNumPayModeValue(CNumPayMode* a, uint Val)
	{
		SetDswValue((ScaledNumberB*)a, Val);
	}

	/// <summary>
	/// Starts from the same constant as the one-argument overload and then stores Val. A Val above
	/// 32767 leaves value and flag zero.
	/// </summary>
	internal static unsafe CNumPayMode* InitNumPayMode(CNumPayMode* a, uint Val)
	{
		*(int*)a = 1507328;
		SetDswValue((ScaledNumberB*)a, Val);
		return a;
	}

	/// <summary>
	/// Same rule as ReserveErrors.
	/// </summary>
	internal static unsafe void ReserveErrorsAlt(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
		}
	}

	/// <summary>
	/// Same larger-of-two rule as the two-count ReserveErrors.
	/// </summary>
	internal static unsafe void ReserveErrorsAlt(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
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

	internal static uint DefaultCapacityOne()
	{
		return 1u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasCFlagSet(AmzRecord.CFlags* a)
	{
		return (*(int*)a & 1) != 0;
	}

	/// <summary>
	/// Compares the second words at offset 4: bits 1-13 (mask 16382) and bits 14-26 (mask
	/// 134201344) must both match. The first word, which CzlValue reads, is not compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SameCzlFlags(MeasureHeader* b, ScaleMeasureId* a)
	{
		int val;
		if ((((*(int*)((byte*)b + 4)) ^ (*(int*)((byte*)a + 4))) & 16382) == 0)
		{
			int num = ((*(int*)((byte*)b + 4)) ^ (*(int*)((byte*)a + 4))) & 134201344;
			if (num == 0)
			{
				val = 1;
			}
			else
			{
				val = 0;
			}
		}
		else
		{
			val = 0;
		}
		return val != 0;
	}

	internal static unsafe ScaleMeasureId* ClearCzlFlag(ScaleMeasureId* a)
	{
		*(int*)((byte*)a + 4) &= -2;
		return a;
	}

	internal static unsafe uint CzlValue(ScaleMeasureId* a)
	{
		return (uint)(*(int*)a);
	}

	/// <summary>
	/// Returns false only when bit 0 of the second word is set and bits 1-13 are nonzero; any other
	/// combination, including an all-zero word, returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCzlFlagSet(ScaleMeasureId* a)
	{
		int num = *(int*)((byte*)a + 4);
		bool result;
		if ((num & 1) != 0 && ((num & 16382) != 0))
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Unlike the Dsv assigns, this copies the whole first word. The second word changes only in
	/// bit 0, which ends set exactly when a has bit 0 set and nonzero bits 1-13.
	/// </summary>
	internal static unsafe ScaleMeasureId* AssignCzl(ScaleMeasureId* b, ScaleMeasureId* a)
	{
		if (a != b)
		{
			// Fields differ, so only bit 0 of b's second word is cleared and b's first word is
			// left as it was.
			if (!SameCzlFlags((MeasureHeader*)b, a))
			{
				*(int*)((byte*)b + 4) &= -2;
			}
			else
			{
				*(int*)b = *(int*)a;
				bool flag = !IsCzlFlagSet(a);
				int val;
				if (flag)
				{
					val = 1;
				}
				else
				{
					val = 0;
				}
				*(int*)((byte*)b + 4) ^= (*(int*)((byte*)b + 4) ^ val) & 1;
			}
		}
		return b;
	}

	/// <summary>
	/// AssignCzl through casts, so this type must keep the same two-word layout.
	/// </summary>
	internal static unsafe ScaleMeasureToken* AssignCzm(ScaleMeasureToken* b, ScaleMeasureToken* a)
	{
		AssignCzl((ScaleMeasureId*)b, (ScaleMeasureId*)a);
		return b;
	}

	/// <summary>
	/// Same delegation as AssignCzm, with the same layout requirement.
	/// </summary>
	internal static unsafe CIdPinPad* AssignCIdPinPad(CIdPinPad* b, CIdPinPad* a)
	{
		AssignCzl((ScaleMeasureId*)b, (ScaleMeasureId*)a);
		return b;
	}

	internal static unsafe void ValidateSberbankPinPadParams(CValidatedSberbankPinPadParamsConfig* a, ReservableVector* Errors)
	{
	}

	/// <summary>
	/// Delegates to the matching Collect method and returns the aggregator so calls can be chained;
	/// the three Aggregate methods below do the same.
	/// </summary>
	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateSberbankErrors(ValidatedConfigExtras.CErrorAggregator* a, CValidatedSberbankPinPadParamsConfig* v)
	{
		CollectSberbankErrors(a, v);
		return a;
	}

	internal static unsafe void ValidateUnitellerPinPadParams(CValidatedUnitellerPinPadParamsConfig* a, ReservableVector* Errors)
	{
	}

	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateUnitellerErrors(ValidatedConfigExtras.CErrorAggregator* a, CValidatedUnitellerPinPadParamsConfig* v)
	{
		CollectUnitellerErrors(a, v);
		return a;
	}

	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateValidatedErrorsDtw(ValidatedConfigExtras.CErrorAggregator* a, ValidatedFlagsW* v)
	{
		CollectValidatedErrorsDtw(a, v);
		return a;
	}

	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateValidatedErrorsDua(ValidatedConfigExtras.CErrorAggregator* a, ValidatedFlagsA* v)
	{
		CollectValidatedErrorsDua(a, v);
		return a;
	}

	internal static unsafe void ReserveErrorsExtra(ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveCapacity((global::RenreTixLib.Misc.ResizableBuffer*)(_Vec), Rsrv);
		}
	}

	/// <summary>
	/// Same larger-of-two rule as the two-count ReserveErrors.
	/// </summary>
	internal static unsafe void ReserveErrorsExtra(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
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

	internal static uint DefaultCapacityEight()
	{
		return 8u;
	}

	/// <summary>
	/// Tests bit 3 of the flags word itself; HasDtzFlag3Ptr reads bit 3 from the word at offset 8
	/// of a FlagsRecordZ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtzFlag3(FlagsRecordZ.CFlags* a)
	{
		return (*(int*)a >>> 3 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtzFlag3Ptr(FlagsRecordZ* a)
	{
		return (*(int*)((byte*)a + 8) >>> 3 & 1) != 0;
	}

	/// <summary>
	/// Reads offset 8, the same offset HasDtzFlag3Ptr uses for FlagsRecordZ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDuaFlag3(ValidatedFlagsA* Val)
	{
		return (*(int*)((byte*)Val + 8) >>> 3 & 1) != 0;
	}

	internal static uint DefaultCapacityEightAlt()
	{
		return 8u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtvFlag3(FlagsRecordV.CFlags* a)
	{
		return (*(int*)a >>> 3 & 1) != 0;
	}

	/// <summary>
	/// Reads bit 3 at offset 4, the offset HasDtwFlag3 also uses for ValidatedFlagsW.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtvFlag3Ptr(FlagsRecordV* a)
	{
		return (*(int*)((byte*)a + 4) >>> 3 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtwFlag3(ValidatedFlagsW* Val)
	{
		return (*(int*)((byte*)Val + 4) >>> 3 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool UnitellerNeverSet(CValidatedUnitellerPinPadParamsConfig* a)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool UnitellerNeverSetVal(CValidatedUnitellerPinPadParamsConfig* Val)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SberbankNeverSet(CValidatedSberbankPinPadParamsConfig* a)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SberbankNeverSetVal(CValidatedSberbankPinPadParamsConfig* Val)
	{
		return false;
	}

	/// <summary>
	/// Checks bit 3 of the words at offsets 60, 104, 156 and 224 in that order and returns true at
	/// the first one set. For example, if only the word at 156 has it, three reads give true; false
	/// needs all four clear.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PinPadAnyFlagSet(CValidatedPinPadConfig* a)
	{
		bool result;
		if ((*(int*)((byte*)a + 60) >>> 3 & 1) != 0)
		{
			result = true;
		}
		else if ((*(int*)((byte*)a + 104) >>> 3 & 1) != 0)
		{
			result = true;
		}
		else if ((*(int*)((byte*)a + 156) >>> 3 & 1) != 0)
		{
			result = true;
		}
		else
		{
			result = ((*(int*)((byte*)a + 224) >>> 3 & 1) != 0);
		}
		return result;
	}

	/// <summary>
	/// Treats the word at offset 8 as a count, so zero means empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDtqEmpty(ValidatedCountedList* a)
	{
		return *(int*)((byte*)a + 8) == 0;
	}

	internal static unsafe ProtocolVector* InitProtocolVector(ProtocolVector* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}

	/// <summary>
	/// Same steps as ClearVector: OrphanConfigIterators and delete run only when begin is nonzero, then all three
	/// words are zeroed.
	/// </summary>
	internal static unsafe void DestroyProtocolVector(ProtocolVector* a)
	{
		if (*(int*)a != 0)
		{
			OrphanConfigIterators((_Container_base0*)a);
			delete((void*)*(int*)a);
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
	}

	/// <summary>
	/// Protocol entries are 4 bytes, so the byte distance shifted right by 2 is the count; for
	/// example, 12 bytes give 3.
	/// </summary>
	internal static unsafe uint ProtocolVectorCount(ProtocolVector* a)
	{
		return (uint)((((*(int*)((byte*)a + 4)) - (*(int*)a)) >> 2));
	}

	/// <summary>
	/// Returns begin plus 4*_Pos with no bounds check, so _Pos must stay below ProtocolVectorCount.
	/// </summary>
	internal static unsafe TPinPadProtocols* ProtocolAt(ProtocolVector* a, uint _Pos)
	{
		return (TPinPadProtocols*)((int)(_Pos * 4u) + (*(int*)a));
	}

	/// <summary>
	/// Bit 0 of the word at offset 8; HasDtzFlag1 reads bit 1 of the same word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtzFlag0(FlagsRecordZ* a)
	{
		return (*(int*)((byte*)a + 8) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtzFlag1(FlagsRecordZ* a)
	{
		return (*(int*)((byte*)a + 8) >>> 1 & 1) != 0;
	}

	/// <summary>
	/// Same bit 0 and bit 1 tests as the FlagsRecordZ pair, but at offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtvFlag0(FlagsRecordV* a)
	{
		return (*(int*)((byte*)a + 4) & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtvFlag1(FlagsRecordV* a)
	{
		return (*(int*)((byte*)a + 4) >>> 1 & 1) != 0;
	}

	/// <summary>
	/// True whenever the stored handle word is nonzero; the object it points to is not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DupHandleNonNull(ValidatedHandleP* a)
	{
		int val;
		if (*(int*)a == 0)
		{
			val = 0;
		}
		else
		{
			val = 1;
		}
		return val != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DuqHandleNonNull(ValidatedHandleQ* a)
	{
		int val;
		if (*(int*)a == 0)
		{
			val = 0;
		}
		else
		{
			val = 1;
		}
		return val != 0;
	}

	/// <summary>
	/// Same steps as ClearVector, for a protocol list.
	/// </summary>
	internal static unsafe void ClearProtocolVector(ProtocolVector* a)
	{
		if (*(int*)a != 0)
		{
			OrphanConfigIterators((_Container_base0*)a);
			delete((void*)*(int*)a);
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
	}

	/// <summary>
	/// Zeroes the three words so ClearProtocolVector sees an empty list.
	/// </summary>
	internal static unsafe ProtocolVectorBuffer* InitProtocolHandle(ProtocolVectorBuffer* a, NativeOrderHelper14* _Al)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}

	internal static unsafe void DestroyProtocolHandle(ProtocolVectorBuffer* a)
	{
	}

	internal static unsafe NativeOrderHelper14* CopyNativeOrderHelper14(NativeOrderHelper14* a)
	{
		return a;
	}

	[SpecialName]
	internal static unsafe NativeOrderHelper14* CopyNativeOrderHelper14(NativeOrderHelper14* a, NativeOrderHelper14* b)
	{
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtzFlagBit0(FlagsRecordZ.CFlags* a)
	{
		return (*(int*)a & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtzFlagBit1(FlagsRecordZ.CFlags* a)
	{
		return (*(int*)a >>> 1 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtvFlagBit0(FlagsRecordV.CFlags* a)
	{
		return (*(int*)a & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDtvFlagBit1(FlagsRecordV.CFlags* a)
	{
		return (*(int*)a >>> 1 & 1) != 0;
	}

	internal static unsafe void AssignProtocolRange(ProtocolVector* a, TPinPadProtocols* _First, TPinPadProtocols* _Last)
	{
	}

	/// <summary>
	/// Frees the block whatever count is passed.
	/// </summary>
	internal static unsafe void FreeProtocolBlock(NativeOrderHelper14* a, TPinPadProtocols* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void DestroyProtocolSequence(TPinPadProtocols* _First, TPinPadProtocols* _Last, NativeOrderHelper14* _Al)
	{
	}

	internal static unsafe _Scalar_ptr_iterator_tag ScalarIteratorTagOf(TPinPadProtocols* a, TPinPadProtocols* b)
	{
		_Scalar_ptr_iterator_tag result = default(_Scalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void DestroyProtocolSequence(TPinPadProtocols* _First, TPinPadProtocols* _Last, NativeOrderHelper14* _Al, _Scalar_ptr_iterator_tag __unnamed003)
	{
	}

	/// <summary>
	/// Reads bits 1-15, the value field; for example, word 0x500C9 gives 100.
	/// </summary>
	internal static unsafe uint DuvIndex(PinPadScaledNumber* a)
	{
		return (uint)(*(int*)a >>> 1 & 32767);
	}

	internal static unsafe uint DuwIndex(PinPadScaledNumberB* a)
	{
		return (uint)(*(int*)a >>> 1 & 32767);
	}

	internal static uint FlagValue2()
	{
		return 2u;
	}

	internal static uint FlagValue1()
	{
		return 1u;
	}

	internal static uint FlagValue2Alt()
	{
		return 2u;
	}

	internal static uint FlagValue1Alt()
	{
		return 1u;
	}

	/// <summary>
	/// Compares bits 16-22 (mask 8323072) and bits 23-29 (mask 1065353216), the two kinds
	/// SetDuvMeasureKinds places; value and flag bits are ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SameDuvFlags(BasicDefinitionFlags* b, PinPadScaledNumber* a)
	{
		int val;
		if ((((*(int*)b) ^ (*(int*)a)) & 8323072) == 0)
		{
			int num = ((*(int*)b) ^ (*(int*)a)) & 1065353216;
			if (num == 0)
			{
				val = 1;
			}
			else
			{
				val = 0;
			}
		}
		else
		{
			val = 0;
		}
		return val != 0;
	}

	internal static unsafe PinPadScaledNumber* ClearDuvFlag(PinPadScaledNumber* a)
	{
		*(int*)a &= -2;
		return a;
	}

	internal static unsafe uint DuvValue(PinPadScaledNumber* a)
	{
		return (uint)(*(int*)a >>> 1 & 32767);
	}

	/// <summary>
	/// Returns false only when bit 0 is set and the primary kind is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDuvFlagSet(PinPadScaledNumber* a)
	{
		uint num = (uint)(*(int*)a);
		bool result;
		if ((num & 1u) != 0u && ((num & 8323072u) != 0u))
		{
			result = false;
		}
		else
		{
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Copies a's value only when SameDuvFlags reports equal kinds. For example, a = 0x3000B
	/// (primary kind 3, value 5, flag 1) and b = 0x30000 give b = 0x3000A after the value copy.
	/// IsDuvFlagSet(a) is then false, so bit 0 is set and b becomes 0x3000B.
	/// </summary>
	internal static unsafe PinPadScaledNumber* AssignDuv(PinPadScaledNumber* b, PinPadScaledNumber* a)
	{
		if (a != b)
		{
			// Kinds differ, so b keeps its value and kinds and only bit 0 is cleared.
			if (!SameDuvFlags((BasicDefinitionFlags*)b, a))
			{
				*(int*)b &= -2;
			}
			else
			{
				*(int*)b ^= (*(int*)a ^ *(int*)b) & 65534;
				uint num = (uint)(*(int*)b);
				bool b2 = !IsDuvFlagSet(a);
				int val;
				if (b2)
				{
					val = 1;
				}
				else
				{
					val = 0;
				}
				*(int*)b = ((int)num ^ val) & 1 ^ (int)num;
			}
		}
		return b;
	}

	/// <summary>
	/// Same steps as AssignDuv through PinPadScaledNumber casts, so this type must keep the same
	/// bit layout.
	/// </summary>
	internal static unsafe PinPadScaledNumberB* AssignDuw(PinPadScaledNumberB* b, PinPadScaledNumberB* a)
	{
		if (a != b)
		{
			if (!SameDuvFlags((BasicDefinitionFlags*)b, (PinPadScaledNumber*)a))
			{
				*(int*)b &= -2;
			}
			else
			{
				*(int*)b ^= (*(int*)a ^ *(int*)b) & 65534;
				uint num = (uint)(*(int*)b);
				bool b2 = !IsDuvFlagSet((PinPadScaledNumber*)a);
				int val;
				if (b2)
				{
					val = 1;
				}
				else
				{
					val = 0;
				}
				*(int*)b = ((int)num ^ val) & 1 ^ (int)num;
			}
		}
		return b;
	}

	/// <summary>
	/// Same steps as AssignDuv, applied to CNumPinPad through casts.
	/// </summary>
	internal static unsafe CNumPinPad* AssignNumPinPad(CNumPinPad* b, CNumPinPad* a)
	{
		if (a != b)
		{
			if (!SameDuvFlags((BasicDefinitionFlags*)b, (PinPadScaledNumber*)a))
			{
				*(int*)b &= -2;
			}
			else
			{
				*(int*)b ^= (*(int*)a ^ *(int*)b) & 65534;
				uint num = (uint)(*(int*)b);
				bool b2 = !IsDuvFlagSet((PinPadScaledNumber*)a);
				int val;
				if (b2)
				{
					val = 1;
				}
				else
				{
					val = 0;
				}
				*(int*)b = ((int)num ^ val) & 1 ^ (int)num;
			}
		}
		return b;
	}

	/// <summary>
	/// Stores Obj's address as a 32-bit int; DuqHandleNonNull later checks only that this word is
	/// nonzero.
	/// </summary>
	internal static unsafe ValidatedHandleQ* SetDuqHandle(ValidatedHandleQ* a, ValidatedFlagsW* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}

	internal static unsafe void ResetNumPinPad(CNumPinPad* a)
	{
	}

	/// <summary>
	/// Same packing as SetDsvMeasureKinds, producing the kind fields that SameDuvFlags compares.
	/// </summary>
	internal static unsafe PinPadScaledNumber* SetDuvMeasureKinds(PinPadScaledNumber* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
		return a;
	}
}
