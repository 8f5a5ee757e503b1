/*
 * Builds, compares and reads small packed keys inside raw structures through pointer arithmetic.
 * Each InitMeasureKindsKey method zeroes the first two 32-bit words of its target. It then stores
 * a primary measure kind in bits 1–13 and a secondary measure kind in bits 14–26 of the word at
 * byte offset 4, and returns the same pointer. Each MatchesMeasureKindsKey method compares only
 * those two bit fields of the offset-4 words of two structures, so it agrees with keys written by
 * the Init methods. Each GetMeasureKindsValue method reads the int at offset 0 as unsigned after a
 * per-type check passes, and yields 0 otherwise. Nothing is stored here; all data lives in the
 * caller's memory.
 */
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Each step of the form x ^ ((x ^ y) &amp; m) copies the bits of y that fall inside mask m
	/// into x and leaves x's other bits alone. Mask 16382 covers bits 1–13 and 134201344 covers
	/// bits 14–26, so each kind keeps 13 bits. For example, primary 5 and secondary 3 give 10 +
	/// 49152 = 49162. The pointer must address at least 8 writable bytes.
	/// </summary>
	internal static unsafe ConnectorInfo* InitMeasureKindsKey01(ConnectorInfo* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		// The pointer is returned unchanged. Kinds above 8191 were cut silently: primary 8192
		// shifts to 16384, which lies outside mask 16382, so its field is stored as 0.
		return a;
	}
	/// <summary>
	/// Returns true only when both 13-bit kind fields in the offset-4 words of h and a are equal.
	/// Bit 0, bits 27–31 and the whole offset-0 word are ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey01(BitWordBase* h, ConnectorInfo* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		// XOR leaves a 1 wherever the two words differ, and each mask then tests one field. For
		// example, t = 49162 and v = 49163 differ only in bit 0, which neither mask covers, so the
		// result is true.
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// Returns 0 whenever WickIsExclusive(a) is false. Otherwise it returns the first four bytes of
	/// a read as an int.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue20(DepartmentValue* a)
	{
		int tmp;
		if (!WickIsExclusive(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		// The unchecked cast keeps the bit pattern, so a stored -1 comes back as 4294967295. A
		// stored 0 and a failed check give the same result.
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Packs the same layout as InitMeasureKindsKey01. Kinds that agree in their low 13 bits
	/// produce identical keys: 1 and 8193 shift to 2 and 16386, and both mask down to 2.
	/// </summary>
	internal static unsafe DepartmentObjBase* InitMeasureKindsKey02(DepartmentObjBase* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		// The returned pointer has the type MatchesMeasureKindsKey02 takes as its second argument,
		// so it can be passed straight in.
		return a;
	}
	/// <summary>
	/// h is read as BitWordBase* and a as DepartmentObjBase*. Both must hold a 32-bit word at byte
	/// offset 4 with the same field layout for the comparison to mean anything.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey02(BitWordBase* h, DepartmentObjBase* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		// In the secondary-field test, secondary kinds 3 and 4 give 49152 and 65536. Their XOR,
		// 114688, is nonzero under mask 134201344, so the keys do not match.
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// Reads the offset-0 int only when RivetIsExclusive(a) returns true; otherwise the result is
	/// 0.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue21(DepartmentObjValue* a)
	{
		int tmp;
		if (!RivetIsExclusive(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// A negative kind fills its whole field. Primary -1 shifts to -2 and masks to 16382, stored as
	/// field value 8191. Secondary -1 shifts to -16384 and masks to 134201344, also field 8191.
	/// </summary>
	internal static unsafe IdPairE* InitMeasureKindsKey03(IdPairE* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		// Returns a so the call can sit inside a larger expression.
		return a;
	}
	/// <summary>
	/// The comparison is symmetric: swapping which key is read from h and which from a gives the
	/// same answer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey03(BitWordBase* h, IdPairE* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		// Both masked tests must be zero. A difference in either the primary or the secondary
		// field alone makes the method return false.
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// Takes an IdPairF* and is guarded by GasketIsExclusive. The offset-0 word it reads is the one
	/// the Init methods reset to 0.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue22(IdPairF* a)
	{
		int tmp;
		if (!GasketIsExclusive(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		// A stored int of -2 is returned as 4294967294.
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Because the offset-4 word is rebuilt from zero, calling this twice with different kinds
	/// leaves only the second pair of kinds.
	/// </summary>
	internal static unsafe BasketIdSnapshot* InitMeasureKindsKey04(BasketIdSnapshot* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		// The pointer is returned unchanged after packing.
		return a;
	}
	/// <summary>
	/// Compares BasketIdSnapshot keys against a BitWordBase word using the same two masks as every
	/// Matches method here.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey04(BitWordBase* h, BasketIdSnapshot* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		// A difference in bits 27–31 is ignored: words differing by 134217728 still match.
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// MantleIsExclusive(a) decides whether the offset-0 int is read; if it fails, the result is 0.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue23(BasketIdStorage* a)
	{
		int tmp;
		if (!MantleIsExclusive(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Shifting an int discards high bits rather than throwing. Secondary 8192 shifts to 134217728,
	/// which lies above bit 26 and outside the mask, so it is stored as 0.
	/// </summary>
	internal static unsafe Fiber* InitMeasureKindsKey05(Fiber* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		// Returns the same Fiber pointer it received.
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey05(BitWordBase* h, Fiber* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// Guarded by CrateIsExclusive. The read uses the first four bytes of the Crate.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue24(Crate* a)
	{
		int tmp;
		if (!CrateIsExclusive(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		// The returned uint carries the raw 32 bits of the stored int.
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Packs primary and secondary into the Beam's offset-4 word and clears offset 0. Primary 1 and
	/// secondary 1 give 2 + 16384 = 16386.
	/// </summary>
	internal static unsafe Beam* InitMeasureKindsKey06(Beam* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey06(BitWordBase* h, Beam* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// Uses VialIsExclusive as the guard for a MeasureKindsKey25 pointer.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue25(MeasureKindsKey25* a)
	{
		int tmp;
		if (!VialIsExclusive(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Same two-field packing for ActivePaymentIdSnapshot. The first eight bytes are overwritten,
	/// so callers must not keep other data there.
	/// </summary>
	internal static unsafe ActivePaymentIdSnapshot* InitMeasureKindsKey07(ActivePaymentIdSnapshot* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey07(BitWordBase* h, ActivePaymentIdSnapshot* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// CaskIsExclusive gates the read; a zero result can come from either a failed check or a
	/// stored zero.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue26(ActivePaymentIdStorage* a)
	{
		int tmp;
		if (!CaskIsExclusive(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Initializes an IdPairC key; every bit of the offset-4 word outside bits 1–26 ends as 0.
	/// </summary>
	internal static unsafe IdPairC* InitMeasureKindsKey08(IdPairC* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey08(BitWordBase* h, IdPairC* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// Reads the offset-0 int of an IdPairD only when IsInactiveB(a) returns true, despite the name
	/// of the check.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue27(IdPairD* a)
	{
		int tmp;
		if (!IsInactiveB(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Packs the same layout into a FlaggedCellE.
	/// </summary>
	internal static unsafe FlaggedCellE* InitMeasureKindsKey09(FlaggedCellE* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey09(BitWordBase* h, FlaggedCellE* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// Returns 0 when IsInactiveD(a) is false; otherwise it returns the offset-0 int as uint.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue28(FlaggedCellD* a)
	{
		int tmp;
		if (!IsInactiveD(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Packs the same layout into an IdPairA.
	/// </summary>
	internal static unsafe IdPairA* InitMeasureKindsKey10(IdPairA* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey10(BitWordBase* h, IdPairA* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// IsInactiveF gates the read for IdPairB.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue29(IdPairB* a)
	{
		int tmp;
		if (!IsInactiveF(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Packs the same layout into a FlaggedCellI.
	/// </summary>
	internal static unsafe FlaggedCellI* InitMeasureKindsKey11(FlaggedCellI* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey11(BitWordBase* h, FlaggedCellI* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// IsInactiveH gates the read for FlaggedCellH.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue30(FlaggedCellH* a)
	{
		int tmp;
		if (!IsInactiveH(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Packs the same layout into a FlaggedCellK.
	/// </summary>
	internal static unsafe FlaggedCellK* InitMeasureKindsKey12(FlaggedCellK* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey12(BitWordBase* h, FlaggedCellK* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// Returns the raw offset-0 bits of a FlaggedCellJ when IsInactiveJ(a) holds.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue31(FlaggedCellJ* a)
	{
		int tmp;
		if (!IsInactiveJ(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Packs the same layout into an IdPairI.
	/// </summary>
	internal static unsafe IdPairI* InitMeasureKindsKey13(IdPairI* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey13(BitWordBase* h, IdPairI* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// IsInactiveL gates the read for IdPairJ.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue32(IdPairJ* a)
	{
		int tmp;
		if (!IsInactiveL(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Packs the same layout into a FlaggedCellO.
	/// </summary>
	internal static unsafe FlaggedCellO* InitMeasureKindsKey14(FlaggedCellO* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey14(BitWordBase* h, FlaggedCellO* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// IsInactiveN gates the read for FlaggedCellN.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue33(FlaggedCellN* a)
	{
		int tmp;
		if (!IsInactiveN(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Packs the same layout into a FlaggedCellQ.
	/// </summary>
	internal static unsafe FlaggedCellQ* InitMeasureKindsKey15(FlaggedCellQ* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey15(BitWordBase* h, FlaggedCellQ* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// IsInactiveP gates the read for FlaggedCellP.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue34(FlaggedCellP* a)
	{
		int tmp;
		if (!IsInactiveP(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// Packs the same layout into a FlaggedCellS.
	/// </summary>
	internal static unsafe FlaggedCellS* InitMeasureKindsKey16(FlaggedCellS* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey16(BitWordBase* h, FlaggedCellS* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// IsInactiveR gates the read for FlaggedCellR.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue35(FlaggedCellR* a)
	{
		int tmp;
		if (!IsInactiveR(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
	/// <summary>
	/// A MeasureSpec must hold the packed kinds at byte offset 4, in the bits 1–26 layout, for this
	/// comparison to mean anything.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey17(BitWordBase* h, MeasureSpec* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// Packs the same layout into an AccessManagerIdSnapshot.
	/// </summary>
	internal static unsafe AccessManagerIdSnapshot* InitMeasureKindsKey18(AccessManagerIdSnapshot* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)PrimaryMeasureKind << 1)) & 16382);
		*(int*)((byte*)a + 4) = (*(int*)((byte*)a + 4)) ^ (((*(int*)((byte*)a + 4)) ^ ((int)SecondaryMeasureKind << 14)) & 134201344);
		return a;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesMeasureKindsKey18(BitWordBase* h, AccessManagerIdSnapshot* a)
	{
		int s, t, v = *(int*)((byte*)a + 4);
		t = *(int*)((byte*)h + 4);
		if (((t ^ v) & 16382) == 0 && ((t ^ v) & 134201344) == 0)
		{
			s = 1;
		}
		else
		{
			s = 0;
		}
		return s != 0;
	}
	/// <summary>
	/// IsInactiveU gates the read for AccessManagerIdStorage; if it fails, the result is 0.
	/// </summary>
	internal static unsafe uint GetMeasureKindsValue19(AccessManagerIdStorage* a)
	{
		int tmp;
		if (!IsInactiveU(a))
		{
			tmp = 0;
		}
		else
		{
			tmp = *(int*)a;
		}
		return unchecked((uint)tmp);
	}
}
