/*
 * Maintains 8-byte measure records through raw pointers: the first int holds a value, and the
 * second int packs three things. Bit 0 is a presence flag, bits 1–13 hold a primary kind and bits
 * 14–26 hold a secondary kind. Init methods write both kinds and leave the record empty. Set…Value
 * stores a nonzero value only when the primary kind is neither 0 nor 1001, and Reset clears the
 * value and flag but keeps the kinds. Copy methods move a value between two records only when
 * their kind predicate accepts the pair, while Assign methods copy both ints verbatim. Every
 * method changes the record in place and returns the pointer it wrote to, so calls can be chained.
 */
using System;

internal partial class Module1
{
	/// <summary>
	/// Stores Val and sets bit 0 only when Val is nonzero and the primary kind is usable; otherwise
	/// the record is emptied. Example: flags 49162 give primary kind 5, so Val 7 yields value 7
	/// with bit 0 set, but Val 0 yields value 0 with bit 0 clear. The kind bits are never touched
	/// here.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordLambda* SetMeasureOneValue(Selsavio.GkTypes.FlagRecordLambda* a, uint Val)
	{
		// A zero Val is never stored as a present value; it falls through to the clearing code
		// below.
		if (Val != 0u) {
			// Shifting left by 18 puts bit 13 at the sign bit, and the arithmetic right shift by
			// 19 brings bits 1–13 down to 0–12. Example: flags 49162 (binary ...1100000000001010)
			// give 5. A field of 4096 or more comes out negative and still passes the test below.
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			// Primary kinds 0, which is what InitMeasure… leaves when given kind 0, and 1001
			// refuse any value.
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				// The early return skips the clearing below. A Val above int.MaxValue is kept as
				// its 32-bit pattern, so it reads back negative as an int.
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		// Reached on refusal as well as on zero: the value becomes 0 and only bit 0 is cleared.
		return a;
	}

	/// <summary>
	/// Copies a's value into b, leaving b's kind bits untouched. Bit 0 of b becomes 0 when
	/// IsSetXi(a) returns true and 1 when it returns false, because of the ?: on that line.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordXi* CopyMeasureTwo(Selsavio.GkTypes.FlagRecordXi* b, Selsavio.GkTypes.FlagRecordXi* a)
	{
		// Copying a record onto itself changes nothing and returns at once.
		if (a != b) {
			// When MeasureKindsMatchH rejects the pair, b keeps its old value but loses its
			// presence bit.
			if (MeasureKindsMatchH((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetXi(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Builds an empty record carrying two kinds. The xor-and-mask form replaces only the masked
	/// bits, here starting from 0. Example: primary 5 and secondary 3 give flags 10 + 49152 =
	/// 49162. Each kind keeps only its low 13 bits, so primary 8192 is stored as 0.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordNu* InitMeasureThree(Selsavio.GkTypes.FlagRecordNu* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		// The value and presence bit are zero on return; SetMeasureThreeValue must follow before
		// the record holds anything.
		return a;
	}

	/// <summary>
	/// Empties the record but keeps both kinds, so a later Set…Value call is checked against the
	/// same primary kind.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordNu* ResetMeasureThree(Selsavio.GkTypes.FlagRecordNu* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Follows the same rules as SetMeasureOneValue on this record type: a nonzero Val, and a
	/// primary kind other than 0 or 1001.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordNu* SetMeasureThreeValue(Selsavio.GkTypes.FlagRecordNu* a, uint Val)
	{
		if (Val != 0u) {
			// Example: a primary field of 4096 reads back as -4096 here, which is neither 0 nor
			// 1001, so the value is accepted.
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Copy rules match CopyMeasureTwo, but with MeasureKindsMatchI as the gate and
	/// IsPreciseValueSet(a) deciding bit 0, which is 1 only when it returns false.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.BarcodeCollectorBase* CopyMeasureFour(Selsavio.GkTypes.BarcodeCollectorBase* b, Selsavio.GkTypes.BarcodeCollectorBase* a)
	{
		if (a != b) {
			// On a rejected pair, the stale value stays in b and only the flag is cleared.
			if (MeasureKindsMatchI((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsPreciseValueSet(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Copies both ints unconditionally, kinds and flag included, so b takes on a's kinds. This is
	/// harmless when a equals b.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.MeasureFive* AssignMeasureFive(Selsavio.GkTypes.MeasureFive* b, Selsavio.GkTypes.MeasureFive* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	/// <summary>
	/// Same pattern as CopyMeasureTwo, gated by MeasureKindsMatchJ; bit 0 of b ends as the inverse
	/// of IsSetPi(a).
	/// </summary>
	internal unsafe static Selsavio.GkTypes.BillAcceptorBase* CopyMeasureSix(Selsavio.GkTypes.BillAcceptorBase* b, Selsavio.GkTypes.BillAcceptorBase* a)
	{
		if (a != b) {
			if (MeasureKindsMatchJ((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetPi(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Packs the two kinds as InitMeasureThree does: bits 1–13 and 14–26, each truncated to 13
	/// bits, with the value and flag left zero.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.BillAcceptorSettings* InitMeasureSeven(Selsavio.GkTypes.BillAcceptorSettings* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Clears the value and bit 0 and leaves bits 1–26 as they were.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.BillAcceptorSettings* ResetMeasureSeven(Selsavio.GkTypes.BillAcceptorSettings* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Rejects Val 0 and primary kinds 0 and 1001 by zeroing the record's value and flag.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.BillAcceptorSettings* SetMeasureSevenValue(Selsavio.GkTypes.BillAcceptorSettings* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Gated by MeasureKindsMatchK. When it passes, the value is copied and bit 0 is set only if
	/// IsSetSigma(a) is false.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DabValue* CopyMeasureEight(Selsavio.GkTypes.DabValue* b, Selsavio.GkTypes.DabValue* a)
	{
		if (a != b) {
			if (MeasureKindsMatchK((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetSigma(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Creates an empty DacValue record with the given kinds, as the other Init methods do.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DacValue* InitMeasureNine(Selsavio.GkTypes.DacValue* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Keeps the kinds and empties the value and presence bit.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DacValue* ResetMeasureNine(Selsavio.GkTypes.DacValue* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Same acceptance rule as the other setters; a refused Val leaves value 0 and bit 0 clear.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DacValue* SetMeasureNineValue(Selsavio.GkTypes.DacValue* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Whole-record copy with no kind check, unlike CopyMeasureTen below.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordUpsilon* AssignMeasureTen(Selsavio.GkTypes.FlagRecordUpsilon* b, Selsavio.GkTypes.FlagRecordUpsilon* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	/// <summary>
	/// Copies the value only when MeasureKindsMatchL accepts the pair; bit 0 is the inverse of
	/// IsSetUpsilon(a).
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordUpsilon* CopyMeasureTen(Selsavio.GkTypes.FlagRecordUpsilon* b, Selsavio.GkTypes.FlagRecordUpsilon* a)
	{
		if (a != b) {
			if (MeasureKindsMatchL((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetUpsilon(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Kind packing for FlagRecordTau; the two trailing stores leave the record empty.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordTau* InitMeasureEleven(Selsavio.GkTypes.FlagRecordTau* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Resetting twice has the same effect as resetting once.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordTau* ResetMeasureEleven(Selsavio.GkTypes.FlagRecordTau* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Example: with primary kind 1001, any Val leaves value 0 and bit 0 clear.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordTau* SetMeasureElevenValue(Selsavio.GkTypes.FlagRecordTau* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Plain two-int copy of MeasureTwelve, flags included.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.MeasureTwelve* AssignMeasureTwelve(Selsavio.GkTypes.MeasureTwelve* b, Selsavio.GkTypes.MeasureTwelve* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	/// <summary>
	/// Kind-checked copy via MeasureKindsMatchM; bit 0 of b ends as 1 only when IsSetChi(a) returns
	/// false.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordChi* CopyMeasureThirteen(Selsavio.GkTypes.FlagRecordChi* b, Selsavio.GkTypes.FlagRecordChi* a)
	{
		if (a != b) {
			if (MeasureKindsMatchM((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetChi(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Same packing as the other Init methods; bits 0 and 27–31 end as 0.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordPhi* InitMeasureFourteen(Selsavio.GkTypes.FlagRecordPhi* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Only bit 0 is cleared in the flags word.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordPhi* ResetMeasureFourteen(Selsavio.GkTypes.FlagRecordPhi* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Val is stored only when nonzero and the primary kind passes the 0/1001 test.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordPhi* SetMeasureFourteenValue(Selsavio.GkTypes.FlagRecordPhi* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// MatchesMeasureKinds01 gates the copy; bit 0 of b becomes 1 when IsOptionalValueAUnset(a)
	/// returns false.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FlagRecordPsi* CopyMeasureFifteen(Selsavio.GkTypes.FlagRecordPsi* b, Selsavio.GkTypes.FlagRecordPsi* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds01((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsOptionalValueAUnset(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Gated by MatchesMeasureKinds02; bit 0 of b comes out 0 when IsFirstSlotValid(a) is true.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.FirstSlot* CopyMeasureSixteen(Selsavio.GkTypes.FirstSlot* b, Selsavio.GkTypes.FirstSlot* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds02((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsFirstSlotValid(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Raw copy of both ints, with no kind test and no self-copy test.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DiscountBase* AssignMeasureSeventeen(Selsavio.GkTypes.DiscountBase* b, Selsavio.GkTypes.DiscountBase* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	/// <summary>
	/// Kind-checked copy gated by MatchesMeasureKinds03; bit 0 is the inverse of IsSetBet(a).
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DiscountBase* CopyMeasureSeventeen(Selsavio.GkTypes.DiscountBase* b, Selsavio.GkTypes.DiscountBase* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds03((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetBet(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Builds an empty DiscountSettings record with 13-bit primary and secondary kinds.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DiscountSettings* InitMeasureEighteen(Selsavio.GkTypes.DiscountSettings* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Value 0 and bit 0 cleared; the kinds survive.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DiscountSettings* ResetMeasureEighteen(Selsavio.GkTypes.DiscountSettings* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Refuses zero values and primary kinds 0 and 1001 by emptying the record.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DiscountSettings* SetMeasureEighteenValue(Selsavio.GkTypes.DiscountSettings* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Copies value and flags verbatim, so b's kinds are overwritten.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DepartmentObjBase* AssignMeasureNineteen(Selsavio.GkTypes.DepartmentObjBase* b, Selsavio.GkTypes.DepartmentObjBase* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	/// <summary>
	/// Gated by MatchesMeasureKinds04; bit 0 ends as the inverse of IsSetDalet(a).
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DepartmentObjBase* CopyMeasureNineteen(Selsavio.GkTypes.DepartmentObjBase* b, Selsavio.GkTypes.DepartmentObjBase* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds04((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsSetDalet(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Init for DepartmentObjSettings; value and flag are zero afterwards.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DepartmentObjSettings* InitMeasureTwenty(Selsavio.GkTypes.DepartmentObjSettings* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Keeps bits 1–26 and empties the rest of the record's state.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DepartmentObjSettings* ResetMeasureTwenty(Selsavio.GkTypes.DepartmentObjSettings* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Same guard as the other setters; a refused Val clears the value and flag.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.DepartmentObjSettings* SetMeasureTwentyValue(Selsavio.GkTypes.DepartmentObjSettings* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Unchecked two-int copy of GkMiscState.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.GkMiscState* AssignMeasureTwentyOne(Selsavio.GkTypes.GkMiscState* b, Selsavio.GkTypes.GkMiscState* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	/// <summary>
	/// MatchesMeasureKinds05 gates the copy; bit 0 is 1 exactly when IsMeasureValueAUnset(a) is
	/// false.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.BlockHeader* CopyMeasureTwentyTwo(Selsavio.GkTypes.BlockHeader* b, Selsavio.GkTypes.BlockHeader* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds05((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsMeasureValueAUnset(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Gated by MatchesMeasureKinds06; bit 0 of b is the inverse of IsRawSet(a).
	/// </summary>
	internal unsafe static Selsavio.GkTypes.MeasureKinds* CopyMeasureTwentyThree(Selsavio.GkTypes.MeasureKinds* b, Selsavio.GkTypes.MeasureKinds* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds06((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsRawSet(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Gated by MatchesMeasureKinds07; IsThirdSlotValid(a) true leaves bit 0 clear.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.ActivePaymentBase* CopyMeasureTwentyFour(Selsavio.GkTypes.ActivePaymentBase* b, Selsavio.GkTypes.ActivePaymentBase* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds07((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsThirdSlotValid(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Gated by MatchesMeasureKinds08; bit 0 is set when IsMeasureValueDUnset(a) returns false.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.ChequeBase* CopyMeasureTwentyFive(Selsavio.GkTypes.ChequeBase* b, Selsavio.GkTypes.ChequeBase* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds08((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsMeasureValueDUnset(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Gated by MatchesMeasureKinds09; IsEraValid(a) true gives bit 0 = 0.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.EraValue* CopyMeasureTwentySix(Selsavio.GkTypes.EraValue* b, Selsavio.GkTypes.EraValue* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds09((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsEraValid(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Copies CodeRecord verbatim, including kinds and flag.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CodeRecord* AssignMeasureTwentySeven(Selsavio.GkTypes.CodeRecord* b, Selsavio.GkTypes.CodeRecord* a)
	{
		* (int*)(b) = * (int*)(a);
		* (int*)((nint) (b) + 4) = * (int*)((nint) (a) + 4);
		return b;
	}

	/// <summary>
	/// Gated by MatchesMeasureKinds10; bit 0 is the inverse of IsCursorInUse(a).
	/// </summary>
	internal unsafe static Selsavio.GkTypes.CodeRecord* CopyMeasureTwentySeven(Selsavio.GkTypes.CodeRecord* b, Selsavio.GkTypes.CodeRecord* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds10((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (IsCursorInUse(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}

	/// <summary>
	/// Packs the kinds into LeaseState and leaves it empty, ready for SetMeasureTwentyEightValue.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.LeaseState* InitMeasureTwentyEight(Selsavio.GkTypes.LeaseState* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) = 0;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)PrimaryMeasureKind << 1 ^ * (int*)((nint) (a) + 4)) & 16382;
		* (int*)((nint) (a) + 4) = * (int*)((nint) (a) + 4) ^ ((int)SecondaryMeasureKind << 14 ^ * (int*)((nint) (a) + 4)) & 134201344;
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Only the value and bit 0 change; the kinds are kept.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.LeaseState* ResetMeasureTwentyEight(Selsavio.GkTypes.LeaseState* a)
	{
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Stores a nonzero Val unless the primary kind is 0 or 1001.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.LeaseState* SetMeasureTwentyEightValue(Selsavio.GkTypes.LeaseState* a, uint Val)
	{
		if (Val != 0u) {
			int b = * (int*)((nint) (a) + 4) << 18 >> 19;
			if (b != 0 && b != 1001) {
				* (int*)(a) = (int)Val;
				* (int*)((nint) (a) + 4) |= 1;
				return a;
			}
		}
		* (int*)(a) = 0;
		* (int*)((nint) (a) + 4) &= -2;
		return a;
	}

	/// <summary>
	/// Gated by MatchesMeasureKinds11; bit 0 of b becomes 1 when HasNoValueF(a) returns false and 0
	/// when it returns true.
	/// </summary>
	internal unsafe static Selsavio.GkTypes.BitFlagsF* CopyMeasureTwentyNine(Selsavio.GkTypes.BitFlagsF* b, Selsavio.GkTypes.BitFlagsF* a)
	{
		if (a != b) {
			if (MatchesMeasureKinds11((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)(b), a)) {
				* (int*)(b) = * (int*)(a);
				* (int*)((nint) (b) + 4) ^= (* (int*)((nint) (b) + 4) ^ (HasNoValueF(a) ? 0 : 1)) & 1;
			}
			else {
				* (int*)((nint) (b) + 4) &= -2;
			}
		}
		return b;
	}
}
