/*
 * Packs and reads small bit-field records through raw pointers; each record is one or two 32-bit
 * words. Numeric records keep two measure kinds in the high half of one word and a 15-bit value
 * plus a set flag in the low half. Pair records keep the value in their first word, and a set flag
 * plus two 13-bit measure kinds in their second. Init methods write the kinds first, and the value
 * setters read those kinds back to decide whether to store a value, so a record must be
 * initialised before it is set. Other helpers test flag bits at fixed offsets in validated
 * configuration records, store object addresses and test them for zero, pass records to
 * error-collection routines, and forward non-zero capacity requests to ReserveVectorElements.
 */
using Selsavio;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using std;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>
	/// Writes the whole word, so the low 16 bits (value and flag) end up zero. The primary kind
	/// goes to bits 16–22 and the secondary kind to bits 23–29, each cut to 7 bits. Example:
	/// primary 22 and secondary 3 give (3 &lt;&lt; 7 | 22) &lt;&lt; 16 = 406 &lt;&lt; 16 =
	/// 26607616. Returns a so calls can be chained.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.duw* PackMeasureKinds(Selsavio.GkTypes.duw* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
	{
		*(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | ((int)PrimaryMeasureKind & 127)) << 16;
		return a;
	}
	
	
	internal static unsafe void NoOpDuv(Selsavio.GkTypes.duv* a)
	{
	}
	
	internal static unsafe void NoOpDuw(Selsavio.GkTypes.duw* a)
	{
	}
	
	/// <summary>
	/// Masked merge: bits 1–15 take the low 15 bits of *Val shifted left by one, while bit 0 and
	/// bits 16–31 keep their contents. Example: word 0x160000 with *Val 5 becomes 0x16000A.
	/// </summary>
	internal static unsafe void SetDuvValue(Selsavio.GkTypes.duv* a, uint* Val)
	{
		*(int*)a ^= (*(int*)Val << 1 ^ *(int*)a) & 65534;
	}
	
	/// <summary>
	/// Writes only bit 0, leaving the value in bits 1–15 and the kinds above it untouched.
	/// </summary>
	internal static unsafe void SetDuvFlag(Selsavio.GkTypes.duv* a, [MarshalAs(UnmanagedType.U1)]bool fState)
	{
		int h4;
		if (!fState) h4 = 0;
		else  h4 = 1;
		int g2 = (sbyte)h4;
		*(int*)a ^= (*(int*)a ^ g2) & 1;
	}
	
	/// <summary>
	/// Clears the low 16 bits, which drops the value and the flag but keeps both packed kinds.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.duw* ResetDuwValue(Selsavio.GkTypes.duw* a)
	{
		*(int*)a = *(int*)a & -65536;
		return a;
	}
	
	/// <summary>
	/// Same clearing as ResetDuwValue, applied to the pin pad word.
	/// </summary>
	internal static unsafe void ResetNumPinPadValue(Selsavio.GkTypes.CNumPinPad* a)
	{
		*(int*)a = *(int*)a & -65536;
	}
	
	internal static unsafe void NoOpNumPinPad(Selsavio.GkTypes.CNumPinPad* a)
	{
	}
	
	/// <summary>
	/// Overwrites the word with 1441792, which is 22 &lt;&lt; 16. That is the layout
	/// PackMeasureKinds gives for primary 22 and secondary 0, with no value and the flag clear; 22
	/// is also what GetDefaultMeasureKind13 returns.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CNumPinPad* InitNumPinPad(Selsavio.GkTypes.CNumPinPad* a)
	{
		*(int*)a = 1441792;
		return a;
	}
	
	/// <summary>
	/// Stores Obj's address as a 32-bit int in the first word and returns a.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.dup* SetValidatedObjRef(Selsavio.Cfg.Configurator.Validated.dup* a, Selsavio.Cfg.Configurator.Validated.dua* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}
	
	/// <summary>
	/// A count of zero skips ReserveVectorElements; any positive count is passed on unchanged.
	/// </summary>
	internal static unsafe void ReserveVectorCapacity3(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0) ReserveVectorElements(_Vec, Rsrv);
	}
	
	/// <summary>
	/// Passes the larger of Rsrv and RsrvEx. Example: Rsrv 4 and RsrvEx 10 pass 10, and two zeros
	/// skip the call.
	/// </summary>
	internal static unsafe void ReserveVectorCapacity2(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx) Rsrv = RsrvEx;
		if (Rsrv > 0) ReserveVectorElements(_Vec, Rsrv);
	}
	
	/// <summary>
	/// Reads *Val as a signed int, so the result is true only for 1 through 32767. Values with the
	/// top bit set read as negative and fail the first test.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValueInRange2(uint* Val)
	{
		bool h5;
		int g3 = *(int*)Val;
		if (g3 < 1) h5 = false;
		else {
			bool h6;
			if (g3 <= 32767) h6 = true;
			else  h6 = false;
			h5 = h6;
		}
		return h5;
	}
	
	/// <summary>
	/// Stores Val only when it lies in 1–32767 and the primary kind already in bits 16–22 is
	/// neither 0 nor 1. Otherwise it clears the low 16 bits as ResetDuwValue does. The kind must
	/// therefore be written first, as InitNumPinPad does.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.duw* SetDuwValue(Selsavio.GkTypes.duw* a, uint Val)
	{
		if (Val >= 1 && Val <= 32767u)
		{
			int h8 = *(int*)a;
			// Shifting left by 9 and then arithmetically right by 25 extracts bits 16–22 as a
			// signed 7-bit number. Kinds 64–127 therefore come out negative, yet still pass the
			// test below.
			int j8 = h8 << 9 >> 25;
			// The success path writes Val into bits 1–15 and sets bit 0, keeping the kinds.
			// Example: word 1441792 (kind 22) with Val 5 gives 1441792 | 10 | 1 = 1441803.
			if (j8 != 0 && j8 != 1)
			{
				*(int*)a = ((int)Val << 1 ^ h8) & 65534 ^ h8 | 1;
				return a;
			}
		}
		*(int*)a = *(int*)a & -65536;
		return a;
	}
	
	/// <summary>
	/// Reinterprets the pin pad as a duw, so the same range and kind rules apply.
	/// </summary>
	internal static unsafe void SetNumPinPadValue(Selsavio.GkTypes.CNumPinPad* a, uint Val)
	{
		SetDuwValue((Selsavio.GkTypes.duw*)a, Val);
	}
	
	/// <summary>
	/// Writes the kind-22 word first so the kind check in SetDuwValue passes. An out-of-range Val
	/// leaves the word at 1441792 with the flag clear.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CNumPinPad* InitNumPinPadWithValue(Selsavio.GkTypes.CNumPinPad* a, uint Val)
	{
		*(int*)a = 1441792;
		SetDuwValue((Selsavio.GkTypes.duw*)a, Val);
		return a;
	}
	
	/// <summary>
	/// Looks only at the second word. Returns true only when its bit 0 is set and bits 1–13 are not
	/// all zero; GetCzmValue depends on this sense of the result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCzmInvalid(Selsavio.GkTypes.ScaleMeasureToken* a)
	{
		bool h9;
		int j9 = *(int*)((byte*)a + 4);
		if ((byte)(j9 & 1) != 0 && ((j9 & 16382) == 0 ? 1 : 0) == 0) h9 = false;
		else  h9 = true;
		return !h9;
	}
	
	/// <summary>
	/// Returns the first word as is, without checking the flag or the kinds.
	/// </summary>
	internal static unsafe uint GetCzlRawValue(Selsavio.GkTypes.ScaleMeasureId* a)
	{
		return (uint)*(int*)a;
	}
	
	/// <summary>
	/// Returns the first word only when IsCzmInvalid is true (flag set and kind non-zero);
	/// otherwise returns 0, so an unset token reads as zero.
	/// </summary>
	internal static unsafe uint GetCzmValue(Selsavio.GkTypes.ScaleMeasureToken* a)
	{
		int h10;
		if (!IsCzmInvalid(a)) h10 = 0;
		else  h10 = *(int*)a;
		return (uint)h10;
	}
	
	/// <summary>
	/// Copies the first two 32-bit words from a to b, one at a time, and returns b.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ScaleMeasureId* CopyCzl(Selsavio.GkTypes.ScaleMeasureId* b, Selsavio.GkTypes.ScaleMeasureId* a)
	{
		*(int*)b = *(int*)a;
		Selsavio.GkTypes.ScaleMeasureId* h11 = (Selsavio.GkTypes.ScaleMeasureId*)((byte*)a + 4);
		*(int*)((byte*)b + 4) = *(int*)h11;
		return b;
	}
	
	/// <summary>
	/// Same two-word copy for tokens.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ScaleMeasureToken* CopyCzm(Selsavio.GkTypes.ScaleMeasureToken* b, Selsavio.GkTypes.ScaleMeasureToken* a)
	{
		*(int*)b = *(int*)a;
		Selsavio.GkTypes.ScaleMeasureToken* h12 = (Selsavio.GkTypes.ScaleMeasureToken*)((byte*)a + 4);
		*(int*)((byte*)b + 4) = *(int*)h12;
		return b;
	}
	
	/// <summary>
	/// Same two-word copy for ID pin pads.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.CIdPinPad* CopyIdPinPad(Selsavio.GkTypes.CIdPinPad* b, Selsavio.GkTypes.CIdPinPad* a)
	{
		*(int*)b = *(int*)a;
		Selsavio.GkTypes.CIdPinPad* h13 = (Selsavio.GkTypes.CIdPinPad*)((byte*)a + 4);
		*(int*)((byte*)b + 4) = *(int*)h13;
		return b;
	}
	
	/// <summary>
	/// Same zero-skip rule as ReserveVectorCapacity3.
	/// </summary>
	internal static unsafe void ReserveBufferCapacity(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0) ReserveVectorElements(_Vec, Rsrv);
	}
	
	/// <summary>
	/// Same larger-of-two rule as ReserveVectorCapacity2.
	/// </summary>
	internal static unsafe void ReserveBufferCapacity(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx) Rsrv = RsrvEx;
		if (Rsrv > 0) ReserveVectorElements(_Vec, Rsrv);
	}
	
	/// <summary>
	/// True when the word at byte offset 8 is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvoEmpty(Selsavio.Cfg.Configurator.Validated.dvo* a)
	{
		return ((*(int*)((byte*)a + 8)) == 0 ? 1 : 0) != 0;
	}
	
	/// <summary>
	/// Tests bit 0 of the word at byte offset 12; GetDvrFirstBit returns the matching mask 1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvrPrimaryFlagSet(Selsavio.GkTypes.dvr* a)
	{
		return (byte)(*(int*)((byte*)a + 12) & 1) != 0;
	}
	
	/// <summary>
	/// Tests bit 1 of the word at byte offset 12, which is mask 2 from GetDvrSecondBit.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvrSecondaryFlagSet(Selsavio.GkTypes.dvr* a)
	{
		return (byte)(*(int*)((byte*)a + 12) >>> 1 & 1) != 0;
	}
	
	/// <summary>
	/// Tests bit 0 of the word at byte offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvsPrimaryFlagSet(Selsavio.GkTypes.dvs* a)
	{
		return (byte)(*(int*)((byte*)a + 4) & 1) != 0;
	}
	
	/// <summary>
	/// Tests bit 1 of the word at byte offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvsSecondaryFlagSet(Selsavio.GkTypes.dvs* a)
	{
		return (byte)(*(int*)((byte*)a + 4) >>> 1 & 1) != 0;
	}
	
	/// <summary>
	/// True for any non-zero first word, which is where SetDvpObjRef stores an address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvpSet(Selsavio.Cfg.Configurator.Validated.dvp* a)
	{
		bool h14;
		if ((*(int*)a) == 0) h14 = false;
		else  h14 = true;
		return h14;
	}
	
	/// <summary>
	/// True for any non-zero first word, which is where SetDvqObjRef stores an address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvqSet(Selsavio.Cfg.Configurator.Validated.dvq* a)
	{
		bool h15;
		if ((*(int*)a) == 0) h15 = false;
		else  h15 = true;
		return h15;
	}
	
	/// <summary>
	/// The CFlags variants read the flags word directly at offset 0; this one tests bit 1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvrFlagsSecondarySet(Selsavio.GkTypes.dvr.CFlags* a)
	{
		return (byte)(*(int*)a >>> 1 & 1) != 0;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvsFlagsPrimarySet(Selsavio.GkTypes.dvs.CFlags* a)
	{
		return (byte)(*(int*)a & 1) != 0;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvsFlagsSecondarySet(Selsavio.GkTypes.dvs.CFlags* a)
	{
		return (byte)(*(int*)a >>> 1 & 1) != 0;
	}
	
	/// <summary>
	/// Same test as IsCzmInvalid: true only when bit 0 of the second word is set and bits 1–13 are
	/// non-zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvtInvalid(Selsavio.GkTypes.PairRecordB* a)
	{
		bool h16;
		int j10 = *(int*)((byte*)a + 4);
		if ((byte)(j10 & 1) != 0 && ((j10 & 16382) == 0 ? 1 : 0) == 0) h16 = false;
		else  h16 = true;
		return !h16;
	}
	
	/// <summary>
	/// Returns the first word with no flag check.
	/// </summary>
	internal static unsafe uint GetDvuRawValue(Selsavio.GkTypes.PairRecordA* a)
	{
		return (uint)*(int*)a;
	}
	
	/// <summary>
	/// Returns the stored value only when IsDvtInvalid is true; otherwise returns 0.
	/// </summary>
	internal static unsafe uint GetDvtValue(Selsavio.GkTypes.PairRecordB* a)
	{
		int h17;
		if (!IsDvtInvalid(a)) h17 = 0;
		else  h17 = *(int*)a;
		return (uint)h17;
	}
	
	/// <summary>
	/// Mask 2 matches the bit 1 tested by the secondary-flag checks.
	/// </summary>
	internal static uint GetDvrSecondBit()
	{
		return 2u;
	}
	
	/// <summary>
	/// Mask 1 matches the bit 0 tested by the primary-flag checks.
	/// </summary>
	internal static uint GetDvrFirstBit()
	{
		return 1u;
	}
	
	internal static uint GetDvsSecondBit()
	{
		return 2u;
	}
	
	internal static uint GetDvsFirstBit()
	{
		return 1u;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvrFlagsPrimarySet(Selsavio.GkTypes.dvr.CFlags* a)
	{
		return (byte)(*(int*)a & 1) != 0;
	}
	
	/// <summary>
	/// Compares only the two kind fields of the second words: bits 1–13 (mask 16382) and bits 14–26
	/// (mask 134201344). Bit 0 and bits 27–31 are ignored, so records that differ only in their
	/// flag compare equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreDvuMeasureKindsEqual(Selsavio.GkTypes.BasicDefinitions.MeasureHeader* b, Selsavio.GkTypes.PairRecordA* a)
	{
		bool h18;
		int j11, h19;
		h19 = *(int*)((byte*)a + 4);
		j11 = *(int*)((byte*)b + 4);
		if ((byte)(((j11 ^ h19) & 16382) == 0 ? 1 : 0) != 0 && ((j11 ^ h19) & 134201344) == 0) h18 = true;
		else  h18 = false;
		return h18;
	}
	
	/// <summary>
	/// Clears only bit 0 of the second word. The value word stays, but GetDvtValue then returns 0.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.PairRecordA* ClearDvuFlag(Selsavio.GkTypes.PairRecordA* a)
	{
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
		return a;
	}
	
	/// <summary>
	/// Same result as GetDvuRawValue.
	/// </summary>
	internal static unsafe uint GetDvuRawBits(Selsavio.GkTypes.PairRecordA* a)
	{
		return (uint)*(int*)a;
	}
	
	/// <summary>
	/// Opposite sense to IsDvtInvalid: true when bit 0 is clear or the primary kind in bits 1–13 is
	/// zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvuInvalid(Selsavio.GkTypes.PairRecordA* a)
	{
		bool h20;
		int j12 = *(int*)((byte*)a + 4);
		if ((byte)(j12 & 1) != 0 && ((j12 & 16382) == 0 ? 1 : 0) == 0) h20 = false;
		else  h20 = true;
		return h20;
	}
	
	/// <summary>
	/// Self-assignment returns b unchanged. When the kinds differ, b keeps its value word and only
	/// loses its flag.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.PairRecordA* AssignDvu(Selsavio.GkTypes.PairRecordA* b, Selsavio.GkTypes.PairRecordA* a)
	{
		if ((byte*)a != (byte*)b)
		{
			if (!AreDvuMeasureKindsEqual((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)b, a))
			{
				*(int*)((byte*)b + 4) = *(int*)((byte*)b + 4) & -2;
			}
			else
			{
				*(int*)b = *(int*)a;
				int h21;
				// The value is copied in every case, but b's flag is set only when a's flag is set
				// and a's primary kind is non-zero. Example: a with value 7, flag set and kind 5
				// gives b value 7 with its flag set; the same a with its flag clear gives b value
				// 7 with its flag clear.
				sbyte g4 = (sbyte)(!IsDvuInvalid(a) ? 1 : 0);
				int h22;
				if (g4 == 0) h22 = 0;
				else  h22 = 1;
				h21 = h22;
				*(int*)((byte*)b + 4) = *(int*)((byte*)b + 4) ^ (*(int*)((byte*)b + 4) ^ h21) & 1;
			}
		}
		return b;
	}
	
	/// <summary>
	/// Treats PairRecordB as PairRecordA, so the two layouts must agree for the kind comparison and
	/// the copy.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.PairRecordB* AssignDvt(Selsavio.GkTypes.PairRecordB* b, Selsavio.GkTypes.PairRecordB* a)
	{
		AssignDvu((Selsavio.GkTypes.PairRecordA*)b, (Selsavio.GkTypes.PairRecordA*)a);
		return b;
	}
	
	/// <summary>
	/// Same delegation, applied to CIdReport.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdReport* AssignIdReport(Selsavio.GkTypes.CIdReport* b, Selsavio.GkTypes.CIdReport* a)
	{
		AssignDvu((Selsavio.GkTypes.PairRecordA*)b, (Selsavio.GkTypes.PairRecordA*)a);
		return b;
	}
	
	/// <summary>
	/// Stores Obj's address in the first word, so IsDvqSet is true for any non-null Obj.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.dvq* SetDvqObjRef(Selsavio.Cfg.Configurator.Validated.dvq* a, Selsavio.Cfg.Configurator.Validated.dvv* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}
	
	internal static unsafe void NoOpIdReport(Selsavio.GkTypes.CIdReport* a)
	{
	}
	
	/// <summary>
	/// Clears both words, then writes the primary kind into bits 1–13 and the secondary kind into
	/// bits 14–26, each cut to 13 bits; value and flag end up zero. Example: primary 5 and
	/// secondary 2 give a second word of 5 &lt;&lt; 1 | 2 &lt;&lt; 14 = 32778.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.PairRecordA* InitDvuWithMeasureKinds(Selsavio.GkTypes.PairRecordA* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)]bool IsDefPrecisionExist)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		return a;
	}
	
	/// <summary>
	/// Same layout as InitDvuWithMeasureKinds. The record starts with value 0 and its flag clear,
	/// ready for SetDvtValue.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.PairRecordB* InitDvtWithMeasureKinds(Selsavio.GkTypes.PairRecordB* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
		return a;
	}
	
	/// <summary>
	/// 1315 is the primary kind that InitIdReport writes.
	/// </summary>
	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultIdMeasureKind3()
	{
		return ((CGkTypesMesureKindsDefForId.TMeasureKind)1315);
	}
	
	internal static unsafe void NoOpDvu(Selsavio.GkTypes.PairRecordA* a)
	{
	}
	
	internal static unsafe void NoOpDvt(Selsavio.GkTypes.PairRecordB* a)
	{
	}
	
	/// <summary>
	/// Copies *Val into the first word without touching the flag or the kinds, unlike SetDvtValue.
	/// </summary>
	internal static unsafe void SetDvuRawValue(Selsavio.GkTypes.PairRecordA* a, uint* Val)
	{
		*(int*)a = *(int*)Val;
	}
	
	/// <summary>
	/// Sets bit 0 of the second word to fState, leaving bits 1–26 intact.
	/// </summary>
	internal static unsafe void SetDvuFlag(Selsavio.GkTypes.PairRecordA* a, [MarshalAs(UnmanagedType.U1)]bool fState)
	{
		int h23;
		if (!fState) h23 = 0;
		else  h23 = 1;
		int g5 = (sbyte)h23;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ (*(int*)((byte*)a + 4) ^ g5) & 1;
	}
	
	/// <summary>
	/// Clears the value word and bit 0 but keeps both kinds, so a later SetDvtValue sees the same
	/// kinds.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.PairRecordB* ResetDvt(Selsavio.GkTypes.PairRecordB* a)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
		return a;
	}
	
	/// <summary>
	/// Stores Val and sets the flag only when Val is non-zero and the primary kind is neither 0 nor
	/// 1001. Otherwise it clears the value and the flag, as ResetDvt does.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.PairRecordB* SetDvtValue(Selsavio.GkTypes.PairRecordB* a, uint Val)
	{
		int h24;
		int h25;
		if (Val != 0)
		{
			h24 = *(int*)((byte*)a + 4);
			// Shifting left by 18 and then arithmetically right by 19 extracts bits 1–13 as a
			// signed 13-bit number.
			h25 = h24 << 18;
			h25 >>= 19;
			// Example: after InitIdReport the kind is 1315, so Val 7 gives first word 7 with bit 0
			// set, while Val 0 takes the clearing path.
			if (h25 != 0 && h25 != 1001)
			{
				*(int*)a = (int)Val;
				*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) | 1;
				return a;
			}
		}
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
		return a;
	}
	
	internal static unsafe void NoOpIdReportReset(Selsavio.GkTypes.CIdReport* a)
	{
	}
	
	/// <summary>
	/// Reinterprets the report as a PairRecordB, so SetDvtValue's rules apply.
	/// </summary>
	internal static unsafe void SetIdReportValue(Selsavio.GkTypes.CIdReport* a, uint Val)
	{
		SetDvtValue((Selsavio.GkTypes.PairRecordB*)a, Val);
	}
	
	/// <summary>
	/// `&amp; -13753 | 2630` writes 2630 = 1315 &lt;&lt; 1 into bits 1–13, and `&amp; -134201345`
	/// clears bits 14–26. This matches InitDvtWithMeasureKinds(a, 1315, 0), and Val is then stored
	/// through SetDvtValue.
	/// </summary>
	internal static unsafe Selsavio.GkTypes.CIdReport* InitIdReport(Selsavio.GkTypes.CIdReport* a, uint Val)
	{
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -13753 | 2630;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -134201345;
		*(int*)a = 0;
		*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
		SetDvtValue((Selsavio.GkTypes.PairRecordB*)a, Val);
		return a;
	}
	
	/// <summary>
	/// Stores Obj's address in the first word, so IsDvpSet is true for any non-null Obj.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.dvp* SetDvpObjRef(Selsavio.Cfg.Configurator.Validated.dvp* a, Selsavio.Cfg.Configurator.Validated.dvy* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}
	
	/// <summary>
	/// Passes v to vnw and returns a, so calls can be chained on one aggregator.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedItemErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.dvv* v)
	{
		vnw(a, v);
		return a;
	}
	
	/// <summary>
	/// Passes v to vnz and returns a for chaining.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddValidatedChildErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.dvy* v)
	{
		vnz(a, v);
		return a;
	}
	
	/// <summary>
	/// Same zero-skip rule as the other reserve helpers.
	/// </summary>
	internal static unsafe void ReserveStorageCapacity(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0) ReserveVectorElements(_Vec, Rsrv);
	}
	
	/// <summary>
	/// Same larger-of-two rule as the other reserve helpers.
	/// </summary>
	internal static unsafe void ReserveStorageCapacity(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx) Rsrv = RsrvEx;
		if (Rsrv > 0) ReserveVectorElements(_Vec, Rsrv);
	}
	
	/// <summary>
	/// Passes v to muz and returns a.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddAgsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ags* v)
	{
		muz(a, v);
		return a;
	}
	
	/// <summary>
	/// 8 is the mask 1 &lt;&lt; 3 for the bit tested by the fourth-flag checks.
	/// </summary>
	internal static uint GetFourthBitMask()
	{
		return 8u;
	}
	
	/// <summary>
	/// Tests bit 3 of the flags word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvrFlagsFourthSet(Selsavio.GkTypes.dvr.CFlags* a)
	{
		return (byte)(*(int*)a >>> 3 & 1) != 0;
	}
	
	/// <summary>
	/// Tests bit 3 of the word at byte offset 12.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvrFourthFlagSet(Selsavio.GkTypes.dvr* a)
	{
		return (byte)(*(int*)((byte*)a + 12) >>> 3 & 1) != 0;
	}
	
	/// <summary>
	/// Reads bit 3 at byte offset 12, the same position IsDvrFourthFlagSet reads in a dvr.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvyFourthFlagSet(Selsavio.Cfg.Configurator.Validated.dvy* Val)
	{
		return (byte)(*(int*)((byte*)Val + 12) >>> 3 & 1) != 0;
	}
	
	internal static uint GetFourthBitValue()
	{
		return 8u;
	}
	
	/// <summary>
	/// Tests bit 3 of the flags word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvsFlagsFourthSet(Selsavio.GkTypes.dvs.CFlags* a)
	{
		return (byte)(*(int*)a >>> 3 & 1) != 0;
	}
	
	/// <summary>
	/// Tests bit 3 of the word at byte offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvsFourthFlagSet(Selsavio.GkTypes.dvs* a)
	{
		return (byte)(*(int*)((byte*)a + 4) >>> 3 & 1) != 0;
	}
	
	/// <summary>
	/// Reads bit 3 at byte offset 4, the same position IsDvsFourthFlagSet reads.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDvvFourthFlagSet(Selsavio.Cfg.Configurator.Validated.dvv* Val)
	{
		return (byte)(*(int*)((byte*)Val + 4) >>> 3 & 1) != 0;
	}
	
	/// <summary>
	/// Checks bit 3 of the words at byte offsets 80, 132, 200, 268, 312, 356 and 412. Returns true
	/// at the first one set, and false only if all seven are clear.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyReportFormFlag(Selsavio.Cfg.Configurator.Validated.CValidatedReportFormConfig* a)
	{
		if ((byte)(*(int*)((byte*)a + 80) >>> 3 & 1) != 0) return true;
		if ((byte)(*(int*)((byte*)a + 132) >>> 3 & 1) != 0) return true;
		if ((byte)(*(int*)((byte*)a + 200) >>> 3 & 1) != 0) return true;
		if ((byte)(*(int*)((byte*)a + 268) >>> 3 & 1) != 0) return true;
		if ((byte)(*(int*)((byte*)a + 312) >>> 3 & 1) != 0) return true;
		if ((byte)(*(int*)((byte*)a + 356) >>> 3 & 1) != 0) return true;
		bool h26;
		if ((byte)(*(int*)((byte*)a + 412) >>> 3 & 1) != 0) h26 = true;
		else  h26 = false;
		return h26;
	}
	
	internal static unsafe void ReserveSlotCapacity(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0) ReserveVectorElements(_Vec, Rsrv);
	}
	
	internal static unsafe void ReserveSlotCapacity(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx) Rsrv = RsrvEx;
		if (Rsrv > 0) ReserveVectorElements(_Vec, Rsrv);
	}
	
	/// <summary>
	/// True when the word at byte offset 8 is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDwwEmpty(Selsavio.Cfg.Configurator.Validated.dww* a)
	{
		return ((*(int*)((byte*)a + 8)) == 0 ? 1 : 0) != 0;
	}
	
	/// <summary>
	/// True when the word at byte offset 8 is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDwvEmpty(Selsavio.Cfg.Configurator.Validated.dwv* a)
	{
		return ((*(int*)((byte*)a + 8)) == 0 ? 1 : 0) != 0;
	}
	
	/// <summary>
	/// Tests bit 0 of the word at byte offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDwzPrimaryFlagSet(Selsavio.GkTypes.dwz* a)
	{
		return (byte)(*(int*)((byte*)a + 4) & 1) != 0;
	}
	
	/// <summary>
	/// Tests bit 1 of the word at byte offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDwzSecondaryFlagSet(Selsavio.GkTypes.dwz* a)
	{
		return (byte)(*(int*)((byte*)a + 4) >>> 1 & 1) != 0;
	}
	
	/// <summary>
	/// Tests bit 0 of the word at byte offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDxaPrimaryFlagSet(Selsavio.GkTypes.StatusBlock* a)
	{
		return (byte)(*(int*)((byte*)a + 4) & 1) != 0;
	}
	
	/// <summary>
	/// Tests bit 1 of the word at byte offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDxaSecondaryFlagSet(Selsavio.GkTypes.StatusBlock* a)
	{
		return (byte)(*(int*)((byte*)a + 4) >>> 1 & 1) != 0;
	}
	
	/// <summary>
	/// True for any non-zero first word, which is where SetDwxObjRef stores an address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDwxSet(Selsavio.Cfg.Configurator.Validated.dwx* a)
	{
		bool h27;
		if ((*(int*)a) == 0) h27 = false;
		else  h27 = true;
		return h27;
	}
	
	/// <summary>
	/// True for any non-zero first word, which is where SetDwyObjRef stores an address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDwySet(Selsavio.Cfg.Configurator.Validated.dwy* a)
	{
		bool h28;
		if ((*(int*)a) == 0) h28 = false;
		else  h28 = true;
		return h28;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDwzFlagsPrimarySet(Selsavio.GkTypes.dwz.CFlags* a)
	{
		return (byte)(*(int*)a & 1) != 0;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDwzFlagsSecondarySet(Selsavio.GkTypes.dwz.CFlags* a)
	{
		return (byte)(*(int*)a >>> 1 & 1) != 0;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDxaFlagsPrimarySet(Selsavio.GkTypes.StatusBlock.CFlags* a)
	{
		return (byte)(*(int*)a & 1) != 0;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDxaFlagsSecondarySet(Selsavio.GkTypes.StatusBlock.CFlags* a)
	{
		return (byte)(*(int*)a >>> 1 & 1) != 0;
	}
	
	internal static uint GetDwzSecondBit()
	{
		return 2u;
	}
	
	internal static uint GetDwzFirstBit()
	{
		return 1u;
	}
	
	internal static uint GetDxaSecondBit()
	{
		return 2u;
	}
	
	internal static uint GetDxaFirstBit()
	{
		return 1u;
	}
	
	/// <summary>
	/// Passes v to pmz and returns a.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddAsqErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.Record52* v)
	{
		pmz(a, v);
		return a;
	}
	
	/// <summary>
	/// Checks bit 3 of the words at byte offsets 80 and 148, returning true if either is set.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyReportElementFlag(Selsavio.Cfg.Configurator.Validated.CValidatedReportElementConfig* a)
	{
		if ((byte)(*(int*)((byte*)a + 80) >>> 3 & 1) != 0) return true;
		bool h29;
		if ((byte)(*(int*)((byte*)a + 148) >>> 3 & 1) != 0) h29 = true;
		else  h29 = false;
		return h29;
	}
	
	/// <summary>
	/// Stores Obj's address in the first word, which IsDwySet tests.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.dwy* SetDwyObjRef(Selsavio.Cfg.Configurator.Validated.dwy* a, Selsavio.Cfg.Configurator.Validated.ValidatedStatusEntry* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}
	
	/// <summary>
	/// Stores Obj's address in the first word, which IsDwxSet tests.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.dwx* SetDwxObjRef(Selsavio.Cfg.Configurator.Validated.dwx* a, Selsavio.Cfg.Configurator.Validated.dxh* Obj)
	{
		*(int*)a = (int)Obj;
		return a;
	}
	
	/// <summary>
	/// Passes v to AddControlEntryErrors and returns a.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddDxlErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedControlEntry* v)
	{
		AddControlEntryErrors(a, v);
		return a;
	}
	
	/// <summary>
	/// Passes v to AddStatusEntryErrors and returns a.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddDxeErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.ValidatedStatusEntry* v)
	{
		AddStatusEntryErrors(a, v);
		return a;
	}
	
	/// <summary>
	/// Passes v to vrl and returns a.
	/// </summary>
	internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddDxhErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.dxh* v)
	{
		vrl(a, v);
		return a;
	}
	
	internal static unsafe void ReserveItemCapacity(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0) ReserveVectorElements(_Vec, Rsrv);
	}
	
	internal static unsafe void ReserveItemCapacity(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx) Rsrv = RsrvEx;
		if (Rsrv > 0) ReserveVectorElements(_Vec, Rsrv);
	}
	
	/// <summary>
	/// Returns 8, the mask for bit 3, the same value as GetFourthBitMask rather than a bit
	/// position.
	/// </summary>
	internal static uint GetFourthBitIndex()
	{
		return 8u;
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDwzFlagsFourthSet(Selsavio.GkTypes.dwz.CFlags* a)
	{
		return (byte)(*(int*)a >>> 3 & 1) != 0;
	}
	
	/// <summary>
	/// Tests bit 3 of the word at byte offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDwzFourthFlagSet(Selsavio.GkTypes.dwz* a)
	{
		return (byte)(*(int*)((byte*)a + 4) >>> 3 & 1) != 0;
	}
	
	/// <summary>
	/// Reads bit 3 at byte offset 4, the same position IsDwzFourthFlagSet reads.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDxhFourthFlagSet(Selsavio.Cfg.Configurator.Validated.dxh* Val)
	{
		return (byte)(*(int*)((byte*)Val + 4) >>> 3 & 1) != 0;
	}
	
	/// <summary>
	/// Returns 8, the same bit-3 mask as GetFourthBitMask.
	/// </summary>
	internal static uint GetFourthBitOffset()
	{
		return 8u;
	}
	
	/// <summary>
	/// Tests bit 3 of the flags word at offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDxaFlagsFourthSet(Selsavio.GkTypes.StatusBlock.CFlags* a)
	{
		return (byte)(*(int*)a >>> 3 & 1) != 0;
	}
}
