/*
 * Provides low-level helpers that work on raw pointers to fixed-layout native structures. Many
 * descriptors store a value word at offset 0 and a packed word at offset 4. In that packed word,
 * bit 0 is a "value present" flag, bits 1–13 hold the primary measure kind and bits 14–26 hold the
 * secondary kind. The wide-string helpers share one layout: a 16-byte inline buffer or heap
 * pointer at offset 0, the length at 16 and the capacity at 20. The Init* helpers must run before
 * the matching Set*, Assign* or Release* helper, because those read fields the Init* helpers set.
 */
using Selsavio;
using Selsavio.Archivation;
using Selsavio.Cfg;
using Selsavio.GkMisc;
using Selsavio.GkNetwork;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using std;
using System;
using System.Runtime.InteropServices;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;

internal partial class Module1
{
	/// <summary>
	/// These release hooks have empty bodies and free nothing.
	/// </summary>
	internal unsafe static void ReleaseMeasureSlot(MeasureKindView* a)
	{
	}
	internal unsafe static void ReleaseValueSlot(ValueRange* a)
	{
	}
	internal unsafe static void ReleaseMeasureDescriptor(BitWordBase* a)
	{
	}
	internal unsafe static void ReleaseFlagSlot(FlagSlot* a)
	{
	}
	internal unsafe static void ReleaseValueRecord(DefinitionFlags* a)
	{
	}
	internal unsafe static void ReleaseValueAccessor(DefinitionHolder* a)
	{
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsNoMeasureKind(TMeasureKind MeasureKind)
	{
		return MeasureKind == default(TMeasureKind);
	}
	/// <summary>
	/// The mask 16382 keeps only bits 1–13, where the primary kind sits. The result is true when
	/// that kind is zero, whatever the flag bit and the secondary kind hold.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsDescriptorEmpty(BitWordBase* a)
	{
		return (*(int*)((byte*)a + 4) & 16382) == 0;
	}
	/// <summary>
	/// Shifting left by 18 and then arithmetically right by 19 isolates bits 1–13 and sign-extends
	/// bit 13. For example, a word of 3010 yields kind 1505. This view keeps its packed word at
	/// offset 0.
	/// </summary>
	internal unsafe static TMeasureKind GetMeasureKind(MeasureKindView* a)
	{
		return (TMeasureKind)(*(int*)a << 18 >> 19);
	}
	/// <summary>
	/// This uses the same extraction as GetMeasureKind, but reads the packed word at offset 4.
	/// </summary>
	internal unsafe static TMeasureKind GetDescriptorMeasureKind(BitWordBase* a)
	{
		return (TMeasureKind)(*(int*)((byte*)a + 4) << 18 >> 19);
	}
	/// <summary>
	/// This compares the sign-extended primary kind from bits 1–13 with MeasureKind.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasMeasureKind2(BitWordBase* a, TMeasureKind MeasureKind)
	{
		return *(int*)((byte*)a + 4) << 18 >> 19 == (int)MeasureKind;
	}
	internal unsafe static void AssignFromValue(MeasureCode* a, uint* Val)
	{
		*(int*)a = *(int*)Val;
	}
	internal unsafe static void AssignDescriptorFromValue(BitWordBase* a, uint* Val)
	{
		*(int*)a = *(int*)Val;
	}
	/// <summary>
	/// The expression x ^ ((x ^ v) &amp; 1) replaces only bit 0 of x with v and leaves every other
	/// bit as it was. For example, x = 6 and v = 1 gives 6 ^ (7 &amp; 1) = 7.
	/// </summary>
	internal unsafe static void SetMeasureFlag(MeasureKindView* a, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		bool flag = !fState;
		int num;
		if (flag)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		int num2 = num;
		*(int*)a = (*(int*)a ^ (*(int*)a ^ num2) & 1);
	}
	internal unsafe static void ReleaseMsgConnector(CIdMsgConnector* a)
	{
	}
	/// <summary>
	/// Offset 16 of the string layout holds the character count, not counting the terminator.
	/// </summary>
	internal unsafe static uint GetWideStringLength2(IteratorWf* a)
	{
		return (uint)(*(int*)((byte*)a + 16));
	}
	/// <summary>
	/// The count is in characters, and the left shift by 1 turns it into bytes for 2-byte chars.
	/// Because memmove is used, the ranges may overlap. The destination pointer is returned.
	/// </summary>
	internal unsafe static char* MoveWideChars(char* _First1, char* _First2, uint _Count)
	{
		return (char*)Module1.memmove(_First1, _First2, _Count << 1);
	}
	/// <summary>
	/// Returns 0x7FFFFFFF and ignores a.
	/// </summary>
	internal unsafe static uint GetMaxAllocatorSize(WideStringAllocator* a)
	{
		return 2147483647U;
	}
	/// <summary>
	/// Returns 0x7FFFFFFE and ignores a.
	/// </summary>
	internal unsafe static uint GetMaxWideStringSize(IteratorWf* a)
	{
		return 2147483646U;
	}
	internal unsafe static char* AllocateWideChars(WideStringAllocator* a, uint _Count)
	{
		return Module1.AllocateCharBlock(_Count, null);
	}
	/// <summary>
	/// The target is first put into the empty inline state (capacity 7, length 0, zero terminator)
	/// so that AssignString sees a valid empty string. Position 0 with count uint.MaxValue then
	/// copies all of _Right.
	/// </summary>
	internal unsafe static IteratorWf* InitWideStringFrom(IteratorWf* a, IteratorWf* _Right)
	{
		*(int*)((byte*)a + 20) = 7;
		*(int*)((byte*)a + 16) = 0;
		*(short*)a = 0;
		Module1.AssignString(a, _Right, 0U, uint.MaxValue);
		return a;
	}
	/// <summary>
	/// CStr is reinterpreted as IteratorWf, so it shares the same string layout and assignment
	/// path.
	/// </summary>
	internal unsafe static CStr* AssignGkString(CStr* a, CStr* _Right)
	{
		*(int*)((byte*)a + 20) = 7;
		*(int*)((byte*)a + 16) = 0;
		*(short*)a = 0;
		Module1.AssignString((IteratorWf*)a, (IteratorWf*)_Right, 0U, uint.MaxValue);
		return a;
	}
	/// <summary>
	/// A capacity of 8 or more means the characters live in a heap block whose pointer is at offset
	/// 0, and that block is freed first. A capacity of 7 means they are inline and nothing is
	/// freed. Both cases end in the empty inline state.
	/// </summary>
	internal unsafe static void ClearGkString(CStr* a)
	{
		CStr* ptr = (CStr*)((byte*)a + 20);
		bool flag = 8U <= (uint)(*(int*)ptr);
		if (flag)
		{
			Module1.delete((void*)(*(int*)a));
		}
		*(int*)ptr = 7;
		*(int*)((byte*)a + 16) = 0;
		*(short*)a = 0;
	}
	/// <summary>
	/// Copies nothing and returns a unchanged.
	/// </summary>
	internal unsafe static WideStringAllocator* CopyAllocator(WideStringAllocator* a, WideStringAllocator* _Right)
	{
		return a;
	}
	internal unsafe static AllocatorBase3* InitAllocatorBase(AllocatorBase3* a, WideStringAllocator* _Al)
	{
		return a;
	}
	internal unsafe static void ReleaseAllocatorBase(AllocatorBase3* a)
	{
	}
	/// <summary>
	/// The element count is ignored; delete needs only the pointer.
	/// </summary>
	internal unsafe static void DeallocateWideChars(WideStringAllocator* a, char* _Ptr, uint __unnamed001)
	{
		Module1.delete(_Ptr);
	}
	internal unsafe static void CopyWideChar(char* _Left, char* _Right)
	{
		*(short*)_Left = *(short*)_Right;
	}
	/// <summary>
	/// There is no growth or capacity check, so the caller must ensure _Newsize is no larger than
	/// the capacity. The terminator goes at index _Newsize; for _Newsize 3 it lands at byte 6 of
	/// the buffer.
	/// </summary>
	internal unsafe static void ResizeWideString(IteratorWf* a, uint _Newsize)
	{
		*(int*)((byte*)a + 16) = (int)_Newsize;
		char* ptr;
		bool flag = 8U <= (uint)(*(int*)((byte*)a + 20));
		if (flag)
		{
			ptr = (char*)(*(int*)a);
		}
		else
		{
			ptr = (char*)a;
		}
		*(short*)((byte*)ptr + _Newsize * 2U) = 0;
	}
	internal unsafe static void ClearWideString(IteratorWf* a)
	{
		bool flag = 8U <= (uint)(*(int*)((byte*)a + 20));
		if (flag)
		{
			Module1.delete((void*)(*(int*)a));
		}
		*(int*)((byte*)a + 20) = 7;
		*(int*)((byte*)a + 16) = 0;
		*(short*)a = 0;
	}
	/// <summary>
	/// Returns the byte difference between the end pointer at offset 4 and the begin pointer at
	/// offset 0. An empty range gives 0.
	/// </summary>
	internal unsafe static uint GetRangeLength(BufferBlock* a)
	{
		return (uint)(*(int*)((byte*)a + 4) - *(int*)a);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsAccessUserDataListEmpty(CAccessManagerUserDataList* a)
	{
		return !Module1.HasAccessUserData(a);
	}
	/// <summary>
	/// The contents are always destroyed, and bit 0 of flags also frees the object's memory. The
	/// returned a may then point to freed memory, so the caller must not dereference it.
	/// </summary>
	internal unsafe static void* ReleaseAccessUserDataList(CAccessManagerUserDataList* a, uint flags)
	{
		Module1.DestroyAccessUserDataList(a);
		bool flag = (flags & 1U) != 0U;
		if (flag)
		{
			Module1.delete(a);
		}
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsPointerInWideString(IteratorWf* a, char* _Ptr)
	{
		if (_Ptr != null)
		{
			uint capacity = (uint)(*(int*)((byte*)a + 20));
			char* start;
			if (8U <= capacity)
			{
				start = (char*)(*(int*)a);
			}
			else
			{
				start = (char*)a;
			}
			if (_Ptr >= start && start + *(int*)((byte*)a + 16) > _Ptr)
			{
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Resets to the empty inline state, then assigns _Count characters from _Ptr.
	/// </summary>
	internal unsafe static IteratorWf* InitWideStringFromChars(IteratorWf* a, char* _Ptr, uint _Count)
	{
		*(int*)((byte*)a + 20) = 7;
		*(int*)((byte*)a + 16) = 0;
		*(short*)a = 0;
		Module1.AssignString(a, _Ptr, _Count);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasValidMeasure(BitWord* a)
	{
		bool flag;
		bool flag2 = (*(int*)((byte*)a + 4) & 1) != 0 && (*(int*)((byte*)a + 4) & 16382) != 0;
		if (flag2)
		{
			flag = false;
		}
		else
		{
			flag = true;
		}
		return flag;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasInvalidMeasure(BitWordView* a)
	{
		bool flag;
		bool flag2 = (*(int*)((byte*)a + 4) & 1) != 0 && (*(int*)((byte*)a + 4) & 16382) != 0;
		if (flag2)
		{
			flag = false;
		}
		else
		{
			flag = true;
		}
		return !flag;
	}
	internal unsafe static uint GetMeasureValue(BitWord* a)
	{
		return (uint)(*(int*)a);
	}
	internal unsafe static uint GetMeasureRaw(BitWord* a)
	{
		return (uint)(*(int*)a);
	}
	/// <summary>
	/// The stored value is returned only when HasInvalidMeasure is true. In every other state the
	/// result is 0, even if offset 0 holds something.
	/// </summary>
	internal unsafe static uint GetOptionalMeasureValue(BitWordView* a)
	{
		int num;
		bool flag = !Module1.HasInvalidMeasure(a);
		if (flag)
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
	/// Both words are zeroed, then the kinds are merged in with the same xor-mask idiom. The
	/// primary kind is shifted left by 1 under mask 16382, and the secondary kind is shifted left
	/// by 14 under mask 134201344. Bits beyond 13 are dropped by the masks. For example, a primary
	/// of 1505 and a secondary of 0 leave the packed word at 3010 with the flag clear.
	/// </summary>
	internal unsafe static MeasureHolder* InitMeasureWithKinds(MeasureHolder* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382 ^ *(int*)((byte*)a + 4));
		*(int*)((byte*)a + 4) = (((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344 ^ *(int*)((byte*)a + 4));
		return a;
	}
	/// <summary>
	/// Builds the same packed layout as InitMeasureWithKinds, then explicitly leaves the value at 0
	/// with flag bit 0 cleared.
	/// </summary>
	internal unsafe static MeasureHandle* InitMeasureKindsUnset(MeasureHandle* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382 ^ *(int*)((byte*)a + 4));
		*(int*)((byte*)a + 4) = (((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344 ^ *(int*)((byte*)a + 4));
		*(int*)a = 0;
		*(int*)((byte*)a + 4) &= -2;
		return a;
	}
	/// <summary>
	/// 1506 is the primary kind that InitUserToken writes, since 3012 = 1506 &lt;&lt; 1.
	/// </summary>
	internal static TMeasureKind GetDefaultMeasureKind4()
	{
		return (TMeasureKind)1506;
	}
	internal unsafe static void AssignMeasureFromValue(MeasureHolder* a, uint* Val)
	{
		*(int*)a = *(int*)Val;
	}
	/// <summary>
	/// Sets bit 0 of the packed word at offset 4 to fState and leaves the kinds unchanged.
	/// </summary>
	internal unsafe static void SetMeasureFlagValue(MeasureHolder* a, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		bool flag = !fState;
		int num;
		if (flag)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		int num2 = num;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4) ^ (*(int*)((byte*)a + 4) ^ num2) & 1);
	}
	/// <summary>
	/// The &amp; -2 step clears only bit 0, so the kinds survive while the value becomes 0.
	/// </summary>
	internal unsafe static MeasureHandle* ResetMeasure(MeasureHandle* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) &= -2;
		return a;
	}
	/// <summary>
	/// Val is stored with bit 0 set only when Val is nonzero and the primary kind is neither 0 nor
	/// 1001. Otherwise the value and flag are cleared. For example, with kind 1506, Val 42 gives
	/// value 42 with the flag set, and Val 0 gives value 0 with the flag cleared.
	/// </summary>
	internal unsafe static MeasureHandle* SetMeasureValue(MeasureHandle* a, uint Val)
	{
		bool flag;
		bool flag2;
		bool flag3;
		if (Val != 0U)
		{
			int val = *(int*)((byte*)a + 4) << 18 >> 19;
			flag = (val == 0);
			if (flag)
			{
				flag2 = false;
			}
			else
			{
				flag2 = true;
			}
			bool flag4 = flag2;
			if (flag4)
			{
				int val2 = *(int*)((byte*)a + 4) << 18 >> 19;
				flag = (val2 == 1001);
				if (flag)
				{
					flag3 = false;
				}
				else
				{
					flag3 = true;
				}
				bool flag5 = flag3;
				if (flag5)
				{
					*(int*)a = (int)Val;
					*(int*)((byte*)a + 4) |= 1;
					return a;
				}
			}
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) &= -2;
		return a;
	}
	internal unsafe static void SetUserTokenValue(CIdUserToken* a, uint Val)
	{
		Module1.SetMeasureValue((MeasureHandle*)a, Val);
	}
	/// <summary>
	/// The packed word was just zeroed, so the and-or step yields 3012: primary kind 1506 with the
	/// flag clear. The next step clears bits 14–26, which hold the secondary kind. Because the kind
	/// is neither 0 nor 1001, SetMeasureValue then stores any nonzero Val with the flag set.
	/// </summary>
	internal unsafe static CIdUserToken* InitUserToken(CIdUserToken* a, uint Val)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4) & -13371 | 3012);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4) & -134201345);
		*(int*)a = 0;
		*(int*)((byte*)a + 4) &= -2;
		Module1.SetMeasureValue((MeasureHandle*)a, Val);
		return a;
	}
	internal unsafe static BitWord* InitMeasureDescriptor(BitWord* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382 ^ *(int*)((byte*)a + 4));
		*(int*)((byte*)a + 4) = (((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344 ^ *(int*)((byte*)a + 4));
		return a;
	}
	internal unsafe static BitWordView* InitOptionalMeasure(BitWordView* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382 ^ *(int*)((byte*)a + 4));
		*(int*)((byte*)a + 4) = (((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344 ^ *(int*)((byte*)a + 4));
		*(int*)a = 0;
		*(int*)((byte*)a + 4) &= -2;
		return a;
	}
	/// <summary>
	/// 1505 is the primary kind that InitUserActual writes, since 3010 = 1505 &lt;&lt; 1.
	/// </summary>
	internal static TMeasureKind GetNoneMeasureKind()
	{
		return (TMeasureKind)1505;
	}
	internal unsafe static void AssignDescriptorValue(BitWord* a, uint* Val)
	{
		*(int*)a = *(int*)Val;
	}
	internal unsafe static void SetDescriptorFlag(BitWord* a, [MarshalAs(UnmanagedType.U1)] bool fState)
	{
		bool flag = !fState;
		int num;
		if (flag)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		int num2 = num;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4) ^ (*(int*)((byte*)a + 4) ^ num2) & 1);
	}
	/// <summary>
	/// Clears the value and bit 0 but keeps both kinds.
	/// </summary>
	internal unsafe static BitWordView* ResetOptionalMeasure(BitWordView* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) &= -2;
		return a;
	}
	/// <summary>
	/// Applies the same store-or-reset rule as SetMeasureValue, with the same conditions on Val and
	/// the primary kind.
	/// </summary>
	internal unsafe static BitWordView* SetOptionalMeasureValue(BitWordView* a, uint Val)
	{
		bool flag;
		bool flag2;
		bool flag3;
		if (Val != 0U)
		{
			int val = *(int*)((byte*)a + 4) << 18 >> 19;
			flag = (val == 0);
			if (flag)
			{
				flag2 = false;
			}
			else
			{
				flag2 = true;
			}
			bool flag4 = flag2;
			if (flag4)
			{
				int val2 = *(int*)((byte*)a + 4) << 18 >> 19;
				flag = (val2 == 1001);
				if (flag)
				{
					flag3 = false;
				}
				else
				{
					flag3 = true;
				}
				bool flag5 = flag3;
				if (flag5)
				{
					*(int*)a = (int)Val;
					*(int*)((byte*)a + 4) |= 1;
					return a;
				}
			}
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) &= -2;
		return a;
	}
	internal unsafe static void SetUserActualValue(CIdUserActual* a, uint Val)
	{
		Module1.SetOptionalMeasureValue((BitWordView*)a, Val);
	}
	/// <summary>
	/// Starting from zero, the and-or step yields 3010, which is primary kind 1505 with the flag
	/// clear. Its secondary bits are then cleared, and SetOptionalMeasureValue stores any nonzero
	/// Val.
	/// </summary>
	internal unsafe static CIdUserActual* InitUserActual(CIdUserActual* a, uint Val)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4) & -13373 | 3010);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4) & -134201345);
		*(int*)a = 0;
		*(int*)((byte*)a + 4) &= -2;
		Module1.SetOptionalMeasureValue((BitWordView*)a, Val);
		return a;
	}
	internal unsafe static WideStringAllocator* ReturnAllocator(WideStringAllocator* a)
	{
		return a;
	}
	internal unsafe static void ReleaseArchiveFileFlags(CModuleArchiveFileDefs.CArchiveFileDataStruct.CFlags* a)
	{
	}
	/// <summary>
	/// Both 4-byte fields start at zero.
	/// </summary>
	internal unsafe static CNetIp* InitNetIp(CNetIp* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		return a;
	}
	internal unsafe static CNetIp* CopyNetIp(CNetIp* _Left, CNetIp* _Right)
	{
		*(int*)_Left = *(int*)_Right;
		*(int*)((byte*)_Left + 4) = *(int*)((byte*)_Right + 4);
		return _Left;
	}
	internal unsafe static CNetPort* InitNetPort(CNetPort* a)
	{
		*(int*)a = 0;
		return a;
	}
	/// <summary>
	/// The port goes in the low 16 bits and bit 16 is then set. InitNetPort leaves bit 16 clear.
	/// For example, Val 80 gives a word of 65616.
	/// </summary>
	internal unsafe static CNetPort* InitNetPortWithValue(CNetPort* a, ushort Val)
	{
		*(int*)a = 0;
		*(short*)a = (short)Val;
		*(int*)a |= 65536;
		return a;
	}
	internal unsafe static CNetPort* CopyNetPort(CNetPort* _Left, CNetPort* _Right)
	{
		*(int*)_Left = *(int*)_Right;
		return _Left;
	}
	internal unsafe static CNetFullAddress* InitNetFullAddress(CNetFullAddress* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static CNetFullAddress* CopyNetFullAddress(CNetFullAddress* _Left, CNetFullAddress* _Right)
	{
		*(int*)_Left = *(int*)_Right;
		*(int*)((byte*)_Left + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)_Left + 8) = *(int*)((byte*)_Right + 8);
		return _Left;
	}
	/// <summary>
	/// The string at offset 0 is assigned through AssignString, which uses the string's own
	/// storage. The three 4-byte fields starting at offset 28 are then copied one by one.
	/// </summary>
	internal unsafe static CNetDestination* CopyNetDestination(CNetDestination* _Left, CNetDestination* _Right)
	{
		Module1.AssignString((IteratorWf*)_Left, (IteratorWf*)_Right, 0U, uint.MaxValue);
		*(int*)((byte*)_Left + 28) = *(int*)((byte*)_Right + 28);
		*(int*)((byte*)_Left + 28 + 4) = *(int*)((byte*)_Right + 28 + 4);
		*(int*)((byte*)_Left + 28 + 8) = *(int*)((byte*)_Right + 28 + 8);
		return _Left;
	}
	internal unsafe static void ReleaseArchFlags(CModuleArchivationDefinitions.CModuleArchiveStruct.CArchFlags* a)
	{
	}
	/// <summary>
	/// The packed word at offset 4 gets primary kind 1010 (2020 &gt;&gt; 1), with its secondary
	/// bits cleared and its flag cleared. The repeated reset pair leaves the same state. The
	/// three-pointer list at offset 16 starts empty, and ReleaseConfigMsgConsumer later hands it to
	/// ReleaseMnBuffer.
	/// </summary>
	internal unsafe static CConfigMsgConsumer* InitConfigMsgConsumer(CConfigMsgConsumer* a)
	{
		*(int*)a = 0;
		CConfigMsgConsumer* ptr = (CConfigMsgConsumer*)((byte*)a + 4);
		*(int*)ptr = 0;
		*(int*)ptr = (*(int*)ptr & -14363 | 2020);
		*(int*)ptr = (*(int*)ptr & -134201345);
		*(int*)a = 0;
		*(int*)ptr &= -2;
		*(int*)a = 0;
		*(int*)ptr &= -2;
		*(int*)((byte*)a + 12) = 0;
		MnValue* ptr2 = (MnValue*)((byte*)a + 16);
		*(int*)ptr2 = 0;
		*(int*)((byte*)ptr2 + 4) = 0;
		*(int*)((byte*)ptr2 + 8) = 0;
		return a;
	}
	internal unsafe static CConfigLog* InitConfigLog(CConfigLog* a)
	{
		*(int*)a = 0;
		return a;
	}
	internal unsafe static CConfigHotKey* InitConfigHotKey(CConfigHotKey* a)
	{
		*(int*)a = 0;
		// The string at offset 4 is put into the empty inline state.
		CStr* ptr = (CStr*)((byte*)a + 4);
		*(int*)((byte*)ptr + 20) = 7;
		*(int*)((byte*)ptr + 16) = 0;
		*(short*)ptr = 0;
		return a;
	}
	internal unsafe static CConfigHotKey.CKeyParams* InitKeyParams(CConfigHotKey.CKeyParams* a)
	{
		*(int*)a = 0;
		return a;
	}
	internal unsafe static void ReleaseKeyParams(CConfigHotKey.CKeyParams* a)
	{
	}
	internal static uint GetReportFlagBitOne()
	{
		return 1U;
	}
	internal static uint GetReportFlagMaskAll()
	{
		return 63U;
	}
	/// <summary>
	/// Value is shifted left by 1 and merged into bits 1–6 (mask 126), so bit 0 and the higher bits
	/// stay untouched. GetReportFlagMaskAll (63) spans exactly those six bits. For example, Value 5
	/// sets bits 1 and 3, giving 10 when the rest is zero.
	/// </summary>
	internal unsafe static CConfigReportTemplate.CFlags* SetReportTemplateLowFlags(CConfigReportTemplate.CFlags* a, uint Value)
	{
		*(int*)a = (*(int*)a ^ ((int)Value << 1 ^ *(int*)a) & 126);
		return a;
	}
	internal static uint GetReportFlagMaskSmall()
	{
		return 7U;
	}
	internal static uint GetReportFlagMaskMedium()
	{
		return 31U;
	}
	/// <summary>
	/// Value is shifted left by 7 and merged into bits 7–11 (mask 3968). That is five bits,
	/// matching GetReportFlagMaskMedium (31), and larger values are truncated. For example, Value 3
	/// contributes 384.
	/// </summary>
	internal unsafe static CConfigReportTemplate.CFlags* SetReportTemplateHighFlags(CConfigReportTemplate.CFlags* a, uint Value)
	{
		*(int*)a = (*(int*)a ^ ((int)Value << 7 ^ *(int*)a) & 3968);
		return a;
	}
	internal unsafe static CConfigSoundEffect* InitConfigSoundEffect(CConfigSoundEffect* a)
	{
		*(int*)((byte*)a + 4) = 0;
		*(sbyte*)((byte*)a + 8) = 0;
		CStr* ptr = (CStr*)((byte*)a + 12);
		*(int*)((byte*)ptr + 20) = 7;
		*(int*)((byte*)ptr + 16) = 0;
		*(short*)ptr = 0;
		return a;
	}
	/// <summary>
	/// The int at offset 0 is zeroed, and the four doubles start at offset 8. Bytes 4–7 are not
	/// written.
	/// </summary>
	internal unsafe static CWindowParams* InitWindowParams(CWindowParams* a)
	{
		*(int*)a = 0;
		*(double*)((byte*)a + 8) = 0.0;
		*(double*)((byte*)a + 16) = 0.0;
		*(double*)((byte*)a + 24) = 0.0;
		*(double*)((byte*)a + 32) = 0.0;
		return a;
	}
	internal unsafe static CConfigWorkPlace.CPreferences* InitWorkPlacePreferences(CConfigWorkPlace.CPreferences* a)
	{
		*(int*)a = 0;
		return a;
	}
	internal unsafe static void ReleaseWorkPlacePreferences(CConfigWorkPlace.CPreferences* a)
	{
	}
	internal unsafe static CConfigWorkPlace.CParameters* InitWorkPlaceParameters(CConfigWorkPlace.CParameters* a)
	{
		*(int*)a = 0;
		return a;
	}
	internal unsafe static void ReleaseWorkPlaceParameters(CConfigWorkPlace.CParameters* a)
	{
	}
	internal unsafe static void ReleaseConfigMsgConsumer(CConfigMsgConsumer* a)
	{
		Module1.ReleaseMnBuffer((MnValue*)((byte*)a + 16));
	}
	/// <summary>
	/// Copies 16 bytes as four ints.
	/// </summary>
	internal unsafe static CGasKitVersion* CopyGasKitVersion(CGasKitVersion* a, CGasKitVersion* _Right)
	{
		*(int*)a = *(int*)_Right;
		*(int*)((byte*)a + 4) = *(int*)((byte*)_Right + 4);
		*(int*)((byte*)a + 8) = *(int*)((byte*)_Right + 8);
		*(int*)((byte*)a + 12) = *(int*)((byte*)_Right + 12);
		return a;
	}
	internal unsafe static CGasKitVersion.CDigit* CopyVersionDigit(CGasKitVersion.CDigit* a, CGasKitVersion.CDigit* _Right)
	{
		*(int*)a = *(int*)_Right;
		return a;
	}
	internal unsafe static Selsavio.GkMisc.BitField* CopyMiscRecord(Selsavio.GkMisc.BitField* _Left, Selsavio.GkMisc.BitField* _Right)
	{
		*(int*)_Left = *(int*)_Right;
		return _Left;
	}
	/// <summary>
	/// Null begin, end and capacity-end pointers form the empty state.
	/// </summary>
	internal unsafe static MmValue* InitElementVector(MmValue* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	/// <summary>
	/// Self-assignment does nothing. Elements are 8 bytes wide, so byte differences are shifted
	/// right by 3 to get counts.
	/// </summary>
	internal unsafe static MmValue* AssignElementVector(MmValue* _Left, MmValue* _Right)
	{
		bool flag = _Left != _Right;
		if (flag)
		{
			Module1.ReleaseIteratorProxy((_Container_base0*)_Left);
			int num = *(int*)_Right;
			int num2 = *(int*)((byte*)_Right + 4);
			// num3 is the number of source elements; for example, 24 bytes gives 3.
			int num3 = num2 - num >> 3;
			bool flag2 = num3 == 0;
			if (flag2)
			{
				Module1.ClearElementVector((global::std.ReservableVector*)(_Left));
			}
			else
			{
				int num4 = *(int*)_Left;
				int num5 = *(int*)((byte*)_Left + 4) - num4 >> 3;
				// If the target already holds at least num3 elements, they are overwritten in
				// place and the end moves to begin + num3 * 8.
				bool flag3 = (uint)num3 <= (uint)num5;
				if (flag3)
				{
					Module1.CopyNetIpRange((CNetIp*)num, (CNetIp*)num2, (CNetIp*)num4, default(_Nonscalar_ptr_iterator_tag));
					*(int*)((byte*)_Left + 4) = (*(int*)((byte*)_Right + 4) - *(int*)_Right >> 3) * 8 + *(int*)_Left;
				}
				else
				{
					// If num3 fits within the capacity, the first num5 source elements overwrite
					// the existing ones and the rest are appended. For example, a size of 2, a
					// capacity of 4 and a source of 3 copies 2 elements and appends 1.
					bool flag4 = (uint)num3 <= (uint)(*(int*)((byte*)_Left + 8) - num4 >> 3);
					if (flag4)
					{
						CNetIp* ptr = (CNetIp*)(num5 * 8 + num);
						Module1.CopyNetIpRange((CNetIp*)num, ptr, (CNetIp*)num4, default(_Nonscalar_ptr_iterator_tag));
						*(int*)((byte*)_Left + 4) = Module1.InsertNetIpRange(_Left, ptr, (CNetIp*)(*(int*)((byte*)_Right + 4)), (CNetIp*)(*(int*)((byte*)_Left + 4)));
					}
					else
					{
						// Otherwise the old buffer is freed, ReserveElementVector allocates room
						// for num6 elements, and all source elements are inserted at the new
						// begin.
						bool flag5 = num4 != 0;
						if (flag5)
						{
							Module1.delete((void*)num4);
						}
						uint num6 = (uint)(*(int*)((byte*)_Right + 4) - *(int*)_Right >> 3);
						bool flag6 = Module1.ReserveElementVector(_Left, num6);
						if (flag6)
						{
							*(int*)((byte*)_Left + 4) = Module1.InsertNetIpRange(_Left, (CNetIp*)(*(int*)_Right), (CNetIp*)(*(int*)((byte*)_Right + 4)), (CNetIp*)(*(int*)_Left));
						}
					}
				}
			}
		}
		return _Left;
	}
	/// <summary>
	/// A null begin pointer means no buffer, so only the pointers are zeroed. Otherwise the
	/// elements in [begin, end) are processed before the buffer is freed. Afterwards all three
	/// pointers are null, so a second call only zeroes them again.
	/// </summary>
	internal unsafe static void ReleaseNonscalarVector(ConstPointerRange* a)
	{
		bool flag = *(int*)a != 0;
		if (flag)
		{
			Module1.ReleaseIteratorProxy((_Container_base0*)a);
			_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
			Module1.AssignAdlRange((adl*)(*(int*)a), (adl*)(*(int*)((byte*)a + 4)), (CppValueCopy01*)((byte*)a + 12), tag);
			Module1.delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
	}
	/// <summary>
	/// Sets up the empty three-pointer state; ReleaseEventList later passes the same pointer to
	/// ReleaseMnBuffer.
	/// </summary>
	internal unsafe static MnValue* InitEventList(MnValue* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	internal unsafe static void ReleaseEventList(MnValue* a)
	{
		Module1.ReleaseMnBuffer(a);
	}
	internal unsafe static MiscAca* InitMiscListA(MiscAca* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	/// <summary>
	/// Follows the same order as ReleaseNonscalarVector (proxy, element range, buffer, zeroed
	/// pointers), with DestroyAcwRange handling the elements.
	/// </summary>
	internal unsafe static void ReleaseMiscListA(MiscAca* a)
	{
		bool flag = *(int*)a != 0;
		if (flag)
		{
			Module1.ReleaseIteratorProxy((_Container_base0*)a);
			_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
			Module1.DestroyAcwRange((global::std.ConfigHotKeyPointer*)((adt*)(*(int*)a)), (global::std.ConfigHotKeyPointer*)((adt*)(*(int*)((byte*)a + 4))), (CppValueCopy03*)((byte*)a + 12), tag);
			Module1.delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
	}
	internal unsafe static MiscAcb* InitMiscListB(MiscAcb* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	/// <summary>
	/// Follows the same release order, with DestroyAcyRange handling the elements.
	/// </summary>
	internal unsafe static void ReleaseMiscListB(MiscAcb* a)
	{
		bool flag = *(int*)a != 0;
		if (flag)
		{
			Module1.ReleaseIteratorProxy((_Container_base0*)a);
			_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
			Module1.DestroyAcyRange((global::std.HotKeyHolderB*)((adu*)(*(int*)a)), (global::std.HotKeyHolderB*)((adu*)(*(int*)((byte*)a + 4))), (CppValueCopy04*)((byte*)a + 12), tag);
			Module1.delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
	}
	internal unsafe static MiscAcc* InitMiscListC(MiscAcc* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	/// <summary>
	/// Follows the same release order, with DestroyAdaRange handling the elements.
	/// </summary>
	internal unsafe static void ReleaseMiscListC(MiscAcc* a)
	{
		bool flag = *(int*)a != 0;
		if (flag)
		{
			Module1.ReleaseIteratorProxy((_Container_base0*)a);
			_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
			Module1.DestroyAdaRange((global::std.HotKeyHolderC*)((adv*)(*(int*)a)), (global::std.HotKeyHolderC*)((adv*)(*(int*)((byte*)a + 4))), (CppValueCopy05*)((byte*)a + 12), tag);
			Module1.delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
	}
	internal unsafe static MiscAcd* InitMiscListD(MiscAcd* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	/// <summary>
	/// Follows the same release order, with DestroyAdcRange handling the elements.
	/// </summary>
	internal unsafe static void ReleaseMiscListD(MiscAcd* a)
	{
		bool flag = *(int*)a != 0;
		if (flag)
		{
			Module1.ReleaseIteratorProxy((_Container_base0*)a);
			_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
			Module1.DestroyAdcRange((global::std.HotKeyHolderD*)((adw*)(*(int*)a)), (global::std.HotKeyHolderD*)((adw*)(*(int*)((byte*)a + 4))), (CppValueCopy06*)((byte*)a + 12), tag);
			Module1.delete((void*)(*(int*)a));
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
	}
	internal unsafe static MiscAce* InitMiscListE(MiscAce* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
	/// <summary>
	/// Unlike the other lists, its release is delegated entirely to ClearAcsStorage.
	/// </summary>
	internal unsafe static void ReleaseMiscListE(MiscAce* a)
	{
		Module1.ClearAcsStorage((LargeRecordVector*)a);
	}
	/// <summary>
	/// Begins in the empty state of three null pointers.
	/// </summary>
	internal unsafe static MiscAcf* InitMiscListF(MiscAcf* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 8) = 0;
		return a;
	}
}
