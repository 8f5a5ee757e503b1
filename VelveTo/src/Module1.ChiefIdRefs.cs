/*
 * Pointer-level helpers for the partial Module1 class, all working in place on caller-owned memory
 * with no allocation. The Init*Ref methods store a typed identifier pointer in the first slot of
 * an iterator-shaped struct, and each has a matching Copy*Ref with an empty body. The remaining
 * methods handle records made of two 32-bit words. In these, word 0 holds a state value and word 1
 * packs a flag bit plus two 13-bit measure kinds. InitMeasureKinds writes the kinds, ClearState
 * and SetStateValue manage word 0 together with the flag, and AssignWithValidity copies word 0
 * only when a MatchMeasureKinds helper accepts the pair. Most methods return the tResult pointer
 * they wrote through, so calls can be nested.
 */
using System;
using RenreTixLib;

using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;

internal partial class Module1
{
	/// <summary>
	/// Writes tArg into the first pointer-sized slot of tResult and changes no other bytes.
	/// tContainer is never read, so passing null is harmless here. The later Init*Ref methods
	/// repeat this single write for their own id type.
	/// </summary>
	internal static unsafe std.Slot11Iterator* InitDepartmentObjRef(std.Slot11Iterator* tResult, Selsavio.GkTypes.CIdDepartmentObj* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		// Returning the pointer that was passed in lets the call be used directly as an
		// expression.
		return tResult;
	}

	/// <summary>
	/// Has an empty body, so neither argument is read or written. tVar keeps whatever pointer it
	/// held before the call, whatever fVal contains.
	/// </summary>
	internal static unsafe void CopyDepartmentObjRef(std.Slot11Iterator* tVar, std.Slot11Iterator* fVal)
	{
	}

	/// <summary>
	/// Stores the CIdWorkPlace pointer in the Slot12Iterator's leading slot, ignoring tContainer.
	/// </summary>
	internal static unsafe std.Slot12Iterator* InitWorkPlaceRef(std.Slot12Iterator* tResult, Selsavio.GkTypes.CIdWorkPlace* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyWorkPlaceRef(std.Slot12Iterator* tVar, std.Slot12Iterator* fVal)
	{
	}

	/// <summary>
	/// Same single-slot write, for a CIdFiscalReg pointer.
	/// </summary>
	internal static unsafe std.Slot13Iterator* InitFiscalRegRef(std.Slot13Iterator* tResult, Selsavio.GkTypes.CIdFiscalReg* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyFiscalRegRef(std.Slot13Iterator* tVar, std.Slot13Iterator* fVal)
	{
	}

	internal static unsafe std.Slot14Iterator* InitScannerRef(std.Slot14Iterator* tResult, Selsavio.GkTypes.CIdScanner* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyScannerRef(std.Slot14Iterator* tVar, std.Slot14Iterator* fVal)
	{
	}

	/// <summary>
	/// Same single-slot write, for a CIdPumpChannel pointer.
	/// </summary>
	internal static unsafe std.Slot15Iterator* InitPumpChannelRef(std.Slot15Iterator* tResult, Selsavio.GkTypes.CIdPumpChannel* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyPumpChannelRef(std.Slot15Iterator* tVar, std.Slot15Iterator* fVal)
	{
	}

	internal static unsafe std.Slot16Iterator* InitDiscountRef(std.Slot16Iterator* tResult, Selsavio.GkTypes.CIdDiscount* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyDiscountRef(std.Slot16Iterator* tVar, std.Slot16Iterator* fVal)
	{
	}

	/// <summary>
	/// Same single-slot write, for a CIdComputer pointer.
	/// </summary>
	internal static unsafe std.Slot17Iterator* InitComputerRef(std.Slot17Iterator* tResult, Selsavio.GkTypes.CIdComputer* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyComputerRef(std.Slot17Iterator* tVar, std.Slot17Iterator* fVal)
	{
	}

	internal static unsafe std.Slot18Iterator* InitAccessRoleRef(std.Slot18Iterator* tResult, Selsavio.GkTypes.CIdAccessRole* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyAccessRoleRef(std.Slot18Iterator* tVar, std.Slot18Iterator* fVal)
	{
	}

	internal static unsafe std.Slot19Iterator* InitTradeDisplayRef(std.Slot19Iterator* tResult, Selsavio.GkTypes.CIdTradeDisplay* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyTradeDisplayRef(std.Slot19Iterator* tVar, std.Slot19Iterator* fVal)
	{
	}

	/// <summary>
	/// Same single-slot write, for a CIdGkDocument pointer.
	/// </summary>
	internal static unsafe std.Slot20Iterator* InitGkDocumentRef(std.Slot20Iterator* tResult, Selsavio.GkTypes.CIdGkDocument* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyGkDocumentRef(std.Slot20Iterator* tVar, std.Slot20Iterator* fVal)
	{
	}

	internal static unsafe std.Slot21Iterator* InitBankCardTerminalRef(std.Slot21Iterator* tResult, Selsavio.GkTypes.CIdBankCardTerminal* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyBankCardTerminalRef(std.Slot21Iterator* tVar, std.Slot21Iterator* fVal)
	{
	}

	internal static unsafe std.Slot22Iterator* InitGkTerminalRef(std.Slot22Iterator* tResult, Selsavio.GkTypes.CIdGkTerminal* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyGkTerminalRef(std.Slot22Iterator* tVar, std.Slot22Iterator* fVal)
	{
	}

	/// <summary>
	/// Same single-slot write, for a CIdUnitController pointer.
	/// </summary>
	internal static unsafe std.Slot23Iterator* InitUnitControllerRef(std.Slot23Iterator* tResult, Selsavio.GkTypes.CIdUnitController* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyUnitControllerRef(std.Slot23Iterator* tVar, std.Slot23Iterator* fVal)
	{
	}

	internal static unsafe std.Slot24Iterator* InitBarcodeCollectorRef(std.Slot24Iterator* tResult, Selsavio.GkTypes.CIdBarcodeCollector* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyBarcodeCollectorRef(std.Slot24Iterator* tVar, std.Slot24Iterator* fVal)
	{
	}

	internal static unsafe std.Slot25Iterator* InitBillAcceptorRef(std.Slot25Iterator* tResult, Selsavio.GkTypes.CIdBillAcceptor* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyBillAcceptorRef(std.Slot25Iterator* tVar, std.Slot25Iterator* fVal)
	{
	}

	/// <summary>
	/// Same single-slot write, for a CIdMisc pointer.
	/// </summary>
	internal static unsafe std.Slot26Iterator* InitMiscRef(std.Slot26Iterator* tResult, Selsavio.GkTypes.CIdMisc* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyMiscRef(std.Slot26Iterator* tVar, std.Slot26Iterator* fVal)
	{
	}

	internal static unsafe std.Slot27Iterator* InitReportRef(std.Slot27Iterator* tResult, Selsavio.GkTypes.CIdReport* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyReportRef(std.Slot27Iterator* tVar, std.Slot27Iterator* fVal)
	{
	}

	internal static unsafe std.Slot28Iterator* InitLocalCardRef(std.Slot28Iterator* tResult, Selsavio.GkTypes.CIdLocalCard* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyLocalCardRef(std.Slot28Iterator* tVar, std.Slot28Iterator* fVal)
	{
	}

	/// <summary>
	/// Same single-slot write, for a CIdLocalCardGroup pointer.
	/// </summary>
	internal static unsafe std.Slot29Iterator* InitLocalCardGroupRef(std.Slot29Iterator* tResult, Selsavio.GkTypes.CIdLocalCardGroup* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyLocalCardGroupRef(std.Slot29Iterator* tVar, std.Slot29Iterator* fVal)
	{
	}

	internal static unsafe std.Slot30Iterator* InitPinPadRef(std.Slot30Iterator* tResult, Selsavio.GkTypes.CIdPinPad* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyPinPadRef(std.Slot30Iterator* tVar, std.Slot30Iterator* fVal)
	{
	}

	internal static unsafe std.Slot31Iterator* InitTsTerminalRef(std.Slot31Iterator* tResult, Selsavio.GkTypes.CIdTsTerminal* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyTsTerminalRef(std.Slot31Iterator* tVar, std.Slot31Iterator* fVal)
	{
	}

	/// <summary>
	/// Same single-slot write, for a CIdGoodsCountry pointer.
	/// </summary>
	internal static unsafe std.Slot32Iterator* InitGoodsCountryRef(std.Slot32Iterator* tResult, Selsavio.GkTypes.CIdGoodsCountry* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyGoodsCountryRef(std.Slot32Iterator* tVar, std.Slot32Iterator* fVal)
	{
	}

	internal static unsafe std.Slot33Iterator* InitGoodsUnitRef(std.Slot33Iterator* tResult, Selsavio.GkTypes.CIdGoodsUnit* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyGoodsUnitRef(std.Slot33Iterator* tVar, std.Slot33Iterator* fVal)
	{
	}

	internal static unsafe std.Slot34Iterator* InitGoodsNodeRef(std.Slot34Iterator* tResult, Selsavio.GkTypes.CIdGoodsNode* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyGoodsNodeRef(std.Slot34Iterator* tVar, std.Slot34Iterator* fVal)
	{
	}

	/// <summary>
	/// Same single-slot write, for a CIdGkArchive pointer; tContainer is again unused.
	/// </summary>
	internal static unsafe std.Slot35Iterator* InitGkArchiveRef(std.Slot35Iterator* tResult, Selsavio.GkTypes.CIdGkArchive* tArg, std._Container_base0* tContainer)
	{
		*(void**)tResult = tArg;

		return tResult;
	}

	internal static unsafe void CopyGkArchiveRef(std.Slot35Iterator* tVar, std.Slot35Iterator* fVal)
	{
	}

	/// <summary>
	/// Builds tResult from two sources: Buff goes into the leading pointer slot, then the int-sized
	/// words at indexes 1 through 4 come from tArg. Word 0 of tArg is never read. Both records must
	/// therefore span at least five int-sized words.
	/// </summary>
	internal static unsafe RenreTixLib.Misc.ResizableBuffer* CopyBufferedRecord(RenreTixLib.Misc.ResizableBuffer* tResult, std.BufferBlock* Buff, RenreTixLib.Misc.ResizableBuffer* tArg)
	{
		// Viewing both records as int arrays lets the trailing fields be copied by index without
		// naming their types.
		int* tDst = (int*)tResult;
		int* tSrc = (int*)tArg;

		*(void**)tResult = Buff;
		// These copies run after the Buff store, so for any byte both steps touch, tArg's value is
		// the one left in tResult.
		tDst[1] = tSrc[1];
		tDst[2] = tSrc[2];
		tDst[3] = tSrc[3];
		tDst[4] = tSrc[4];

		return tResult;
	}

	/// <summary>
	/// Maps true to 65535 (0xFFFF, the low 16 bits set) and false to 0. The result is a 16-bit
	/// mask, not 1 or -1.
	/// </summary>
	internal static unsafe int BoolToMask(bool* fVal)
	{
		return *fVal ? 65535 : 0;
	}

	/// <summary>
	/// Copies 12 bytes: the double at offset 0, then the int at offset 8. Any bytes past offset 12
	/// in tResult stay as they were.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe DoubleWithFlag* AssignValue(DoubleWithFlag* tResult, DoubleWithFlag* tArg)
	{
		*(double*)tResult = *(double*)tArg;

		*(int*)((byte*)tResult + 8) = *(int*)((byte*)tArg + 8);

		return tResult;
	}

	/// <summary>
	/// Copies both 32-bit words verbatim, including bit 0 of word 1. Unlike AssignWithValidity, it
	/// checks nothing.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CodeWord* AssignValue(CodeWord* tResult, CodeWord* tArg)
	{
		((int*)tResult)[0] = ((int*)tArg)[0];
		((int*)tResult)[1] = ((int*)tArg)[1];

		return tResult;
	}

	// The second word holds the validity flag in bit 0, the primary measure kind
	// in bits 1-13 and the secondary measure kind in bits 14-26.
	internal static unsafe IdPairG* AssignWithValidity(IdPairG* tResult, IdPairG* fVal)
	{
		// A record assigned to itself is skipped entirely, so both words, flag included, stay
		// untouched.
		if (tResult != fVal)
		{
			int* tWords = (int*)tResult;

			// MatchMeasureKinds1 picks the branch. On true, word 0 is taken from fVal. On false,
			// word 0 keeps its old value and only bit 0 is cleared. The measure-kind bits of
			// tResult are never changed in either case.
			if (MatchMeasureKinds1((BitWordBase*)tResult, fVal))
			{
				tWords[0] = *(int*)fVal;
				// Keeps bits 1-31 of the target and sets bit 0 from IsCellLive(fVal): 0 when it
				// returns true, 1 when false. Example: target word 1 = 0xC00B with IsCellLive true
				// becomes 0xC00A.
				tWords[1] = (tWords[1] & ~1) | (IsCellLive(fVal) ? 0 : 1);
			}
			else
				tWords[1] &= ~1;
		}

		return tResult;
	}

	/// <summary>
	/// Each kind is shifted into place and masked to 13 bits, so values above 8191 lose their high
	/// bits; primary 8193 is stored as field value 1. Example: primary 5 and secondary 3 give word
	/// 1 = (5 &lt;&lt; 1) | (3 &lt;&lt; 14) = 0xA | 0xC000 = 0xC00A, with word 0 and the flag both
	/// 0.
	/// </summary>
	internal static unsafe IdPairH* InitMeasureKinds(IdPairH* tResult, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		int* tWords = (int*)tResult;

		// Zeroing both words first makes the result independent of whatever the memory held
		// before.
		tWords[0] = 0;
		tWords[1] = 0;

		// 0x3FFE covers bits 1-13 and 0x07FFC000 covers bits 14-26. The masks keep an out-of-range
		// kind from spilling into the flag bit or the neighbouring field.
		tWords[1] = (tWords[1] & ~0x3FFE) | (((int)PrimaryMeasureKind << 1) & 0x3FFE);
		tWords[1] = (tWords[1] & ~0x07FFC000) | (((int)SecondaryMeasureKind << 14) & 0x07FFC000);

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	/// <summary>
	/// Clears word 0 and the flag but keeps both measure kinds, so SetStateValue can refill the
	/// record without another InitMeasureKinds.
	/// </summary>
	internal static unsafe IdPairH* ClearState(IdPairH* tResult)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	/// <summary>
	/// Reads the primary kind back out of word 1 and uses it to gate storing fVal. The secondary
	/// kind is never consulted.
	/// </summary>
	internal static unsafe IdPairH* SetStateValue(IdPairH* tResult, uint fVal)
	{
		int* tWords = (int*)tResult;
		// Shifting left 18 puts bit 13 at the top, and the arithmetic shift right 19 brings bits
		// 1-13 down to 0-12 with sign extension. A field of 5 reads as 5, while a field of 4096
		// reads as -4096.
		int tPrimary = tWords[1] << 18 >> 19;

		// Stores only a nonzero value under a primary kind other than 0 and 1001; anything else
		// ends like ClearState. Example: fVal 7 with primary 5 sets word 0 to 7 and bit 0 to 1.
		// The same call with primary 1001 leaves word 0 at 0 and bit 0 clear.
		if (fVal != 0 && tPrimary != 0 && tPrimary != 1001)
		{
			// The uint is kept bit for bit, so 0x80000000 is stored as a negative int.
			tWords[0] = (int)fVal;
			tWords[1] |= 1;
		}
		else
		{
			tWords[0] = 0;
			tWords[1] &= ~1;
		}

		return tResult;
	}

	/// <summary>
	/// Verbatim two-word copy, as for CodeWord.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe KeyLink* AssignValue(KeyLink* tResult, KeyLink* tArg)
	{
		((int*)tResult)[0] = ((int*)tArg)[0];
		((int*)tResult)[1] = ((int*)tArg)[1];

		return tResult;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe RawPair* AssignValue(RawPair* tResult, RawPair* tArg)
	{
		((int*)tResult)[0] = ((int*)tArg)[0];
		((int*)tResult)[1] = ((int*)tArg)[1];

		return tResult;
	}

	/// <summary>
	/// Verbatim two-word copy; use AssignWithValidity below when the measure kinds must agree.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe FlaggedRecord* AssignValue(FlaggedRecord* tResult, FlaggedRecord* tArg)
	{
		((int*)tResult)[0] = ((int*)tArg)[0];
		((int*)tResult)[1] = ((int*)tArg)[1];

		return tResult;
	}

	/// <summary>
	/// Same rule as the IdPairG overload. MatchMeasureKinds2 chooses the branch, and bit 0 becomes
	/// 1 when IsRecordLive(fVal) returns false.
	/// </summary>
	internal static unsafe FlaggedRecord* AssignWithValidity(FlaggedRecord* tResult, FlaggedRecord* fVal)
	{
		if (tResult != fVal)
		{
			int* tWords = (int*)tResult;

			if (MatchMeasureKinds2((BitWordBase*)tResult, fVal))
			{
				tWords[0] = *(int*)fVal;
				tWords[1] = (tWords[1] & ~1) | (IsRecordLive(fVal) ? 0 : 1);
			}
			else
				tWords[1] &= ~1;
		}

		return tResult;
	}

	/// <summary>
	/// Same packing as the IdPairH overload: primary in bits 1-13, secondary in bits 14-26, word 0
	/// and flag zero.
	/// </summary>
	internal static unsafe FlaggedSlot* InitMeasureKinds(FlaggedSlot* tResult, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] = 0;

		tWords[1] = (tWords[1] & ~0x3FFE) | (((int)PrimaryMeasureKind << 1) & 0x3FFE);
		tWords[1] = (tWords[1] & ~0x07FFC000) | (((int)SecondaryMeasureKind << 14) & 0x07FFC000);

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	/// <summary>
	/// Resets word 0 and bit 0 only; bits 1-31 of word 1 survive.
	/// </summary>
	internal static unsafe FlaggedSlot* ClearState(FlaggedSlot* tResult)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	/// <summary>
	/// Same gate as before: nonzero fVal and a primary kind other than 0 or 1001, otherwise the
	/// record is cleared.
	/// </summary>
	internal static unsafe FlaggedSlot* SetStateValue(FlaggedSlot* tResult, uint fVal)
	{
		int* tWords = (int*)tResult;
		int tPrimary = tWords[1] << 18 >> 19;

		if (fVal != 0 && tPrimary != 0 && tPrimary != 1001)
		{
			tWords[0] = (int)fVal;
			tWords[1] |= 1;
		}
		else
		{
			tWords[0] = 0;
			tWords[1] &= ~1;
		}

		return tResult;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe FlaggedBlock* AssignValue(FlaggedBlock* tResult, FlaggedBlock* tArg)
	{
		((int*)tResult)[0] = ((int*)tArg)[0];
		((int*)tResult)[1] = ((int*)tArg)[1];

		return tResult;
	}

	/// <summary>
	/// MatchMeasureKinds3 chooses the branch; bit 0 becomes 1 when IsBlockLive(fVal) returns false.
	/// Self-assignment does nothing.
	/// </summary>
	internal static unsafe FlaggedBlock* AssignWithValidity(FlaggedBlock* tResult, FlaggedBlock* fVal)
	{
		if (tResult != fVal)
		{
			int* tWords = (int*)tResult;

			if (MatchMeasureKinds3((BitWordBase*)tResult, fVal))
			{
				tWords[0] = *(int*)fVal;
				tWords[1] = (tWords[1] & ~1) | (IsBlockLive(fVal) ? 0 : 1);
			}
			else
				tWords[1] &= ~1;
		}

		return tResult;
	}

	/// <summary>
	/// Packs the two kinds into word 1 exactly as the other InitMeasureKinds overloads do.
	/// </summary>
	internal static unsafe FlaggedEntry* InitMeasureKinds(FlaggedEntry* tResult, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] = 0;

		tWords[1] = (tWords[1] & ~0x3FFE) | (((int)PrimaryMeasureKind << 1) & 0x3FFE);
		tWords[1] = (tWords[1] & ~0x07FFC000) | (((int)SecondaryMeasureKind << 14) & 0x07FFC000);

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	internal static unsafe FlaggedEntry* ClearState(FlaggedEntry* tResult)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	/// <summary>
	/// Stores fVal and sets bit 0 only under the same nonzero and kind conditions.
	/// </summary>
	internal static unsafe FlaggedEntry* SetStateValue(FlaggedEntry* tResult, uint fVal)
	{
		int* tWords = (int*)tResult;
		int tPrimary = tWords[1] << 18 >> 19;

		if (fVal != 0 && tPrimary != 0 && tPrimary != 1001)
		{
			tWords[0] = (int)fVal;
			tWords[1] |= 1;
		}
		else
		{
			tWords[0] = 0;
			tWords[1] &= ~1;
		}

		return tResult;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe FlaggedHandle* AssignValue(FlaggedHandle* tResult, FlaggedHandle* tArg)
	{
		((int*)tResult)[0] = ((int*)tArg)[0];
		((int*)tResult)[1] = ((int*)tArg)[1];

		return tResult;
	}

	/// <summary>
	/// MatchMeasureKinds4 chooses the branch; bit 0 becomes 1 when IsHandleLive(fVal) returns
	/// false.
	/// </summary>
	internal static unsafe FlaggedHandle* AssignWithValidity(FlaggedHandle* tResult, FlaggedHandle* fVal)
	{
		if (tResult != fVal)
		{
			int* tWords = (int*)tResult;

			if (MatchMeasureKinds4((BitWordBase*)tResult, fVal))
			{
				tWords[0] = *(int*)fVal;
				tWords[1] = (tWords[1] & ~1) | (IsHandleLive(fVal) ? 0 : 1);
			}
			else
				tWords[1] &= ~1;
		}

		return tResult;
	}

	/// <summary>
	/// Same 13-bit packing; kinds wider than 13 bits are truncated.
	/// </summary>
	internal static unsafe FlaggedNode* InitMeasureKinds(FlaggedNode* tResult, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] = 0;

		tWords[1] = (tWords[1] & ~0x3FFE) | (((int)PrimaryMeasureKind << 1) & 0x3FFE);
		tWords[1] = (tWords[1] & ~0x07FFC000) | (((int)SecondaryMeasureKind << 14) & 0x07FFC000);

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	internal static unsafe FlaggedNode* ClearState(FlaggedNode* tResult)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	/// <summary>
	/// The primary kind is re-read from word 1 on every call, so it reflects the last
	/// InitMeasureKinds on this record.
	/// </summary>
	internal static unsafe FlaggedNode* SetStateValue(FlaggedNode* tResult, uint fVal)
	{
		int* tWords = (int*)tResult;
		int tPrimary = tWords[1] << 18 >> 19;

		if (fVal != 0 && tPrimary != 0 && tPrimary != 1001)
		{
			tWords[0] = (int)fVal;
			tWords[1] |= 1;
		}
		else
		{
			tWords[0] = 0;
			tWords[1] &= ~1;
		}

		return tResult;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe FlaggedLink* AssignValue(FlaggedLink* tResult, FlaggedLink* tArg)
	{
		((int*)tResult)[0] = ((int*)tArg)[0];
		((int*)tResult)[1] = ((int*)tArg)[1];

		return tResult;
	}

	/// <summary>
	/// MatchMeasureKinds5 chooses the branch; bit 0 becomes 1 when IsLinkLive(fVal) returns false.
	/// </summary>
	internal static unsafe FlaggedLink* AssignWithValidity(FlaggedLink* tResult, FlaggedLink* fVal)
	{
		if (tResult != fVal)
		{
			int* tWords = (int*)tResult;

			if (MatchMeasureKinds5((BitWordBase*)tResult, fVal))
			{
				tWords[0] = *(int*)fVal;
				tWords[1] = (tWords[1] & ~1) | (IsLinkLive(fVal) ? 0 : 1);
			}
			else
				tWords[1] &= ~1;
		}

		return tResult;
	}

	/// <summary>
	/// Same packing, leaving word 0 and the flag zero.
	/// </summary>
	internal static unsafe FlaggedTag* InitMeasureKinds(FlaggedTag* tResult, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] = 0;

		tWords[1] = (tWords[1] & ~0x3FFE) | (((int)PrimaryMeasureKind << 1) & 0x3FFE);
		tWords[1] = (tWords[1] & ~0x07FFC000) | (((int)SecondaryMeasureKind << 14) & 0x07FFC000);

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	internal static unsafe FlaggedTag* ClearState(FlaggedTag* tResult)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	/// <summary>
	/// A primary kind of 1001 always clears the state here, whatever fVal is.
	/// </summary>
	internal static unsafe FlaggedTag* SetStateValue(FlaggedTag* tResult, uint fVal)
	{
		int* tWords = (int*)tResult;
		int tPrimary = tWords[1] << 18 >> 19;

		if (fVal != 0 && tPrimary != 0 && tPrimary != 1001)
		{
			tWords[0] = (int)fVal;
			tWords[1] |= 1;
		}
		else
		{
			tWords[0] = 0;
			tWords[1] &= ~1;
		}

		return tResult;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe FlaggedCursor* AssignValue(FlaggedCursor* tResult, FlaggedCursor* tArg)
	{
		((int*)tResult)[0] = ((int*)tArg)[0];
		((int*)tResult)[1] = ((int*)tArg)[1];

		return tResult;
	}

	/// <summary>
	/// MatchMeasureKinds6 chooses the branch; bit 0 becomes 1 when IsCursorLive(fVal) returns
	/// false.
	/// </summary>
	internal static unsafe FlaggedCursor* AssignWithValidity(FlaggedCursor* tResult, FlaggedCursor* fVal)
	{
		if (tResult != fVal)
		{
			int* tWords = (int*)tResult;

			if (MatchMeasureKinds6((BitWordBase*)tResult, fVal))
			{
				tWords[0] = *(int*)fVal;
				tWords[1] = (tWords[1] & ~1) | (IsCursorLive(fVal) ? 0 : 1);
			}
			else
				tWords[1] &= ~1;
		}

		return tResult;
	}

	/// <summary>
	/// Same packing as the other overloads.
	/// </summary>
	internal static unsafe FlaggedMark* InitMeasureKinds(FlaggedMark* tResult, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] = 0;

		tWords[1] = (tWords[1] & ~0x3FFE) | (((int)PrimaryMeasureKind << 1) & 0x3FFE);
		tWords[1] = (tWords[1] & ~0x07FFC000) | (((int)SecondaryMeasureKind << 14) & 0x07FFC000);

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	internal static unsafe FlaggedMark* ClearState(FlaggedMark* tResult)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	/// <summary>
	/// A zero fVal clears word 0 and bit 0 even when the primary kind is accepted.
	/// </summary>
	internal static unsafe FlaggedMark* SetStateValue(FlaggedMark* tResult, uint fVal)
	{
		int* tWords = (int*)tResult;
		int tPrimary = tWords[1] << 18 >> 19;

		if (fVal != 0 && tPrimary != 0 && tPrimary != 1001)
		{
			tWords[0] = (int)fVal;
			tWords[1] |= 1;
		}
		else
		{
			tWords[0] = 0;
			tWords[1] &= ~1;
		}

		return tResult;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe FuelNozzleBase* AssignValue(FuelNozzleBase* tResult, FuelNozzleBase* tArg)
	{
		((int*)tResult)[0] = ((int*)tArg)[0];
		((int*)tResult)[1] = ((int*)tArg)[1];

		return tResult;
	}

	/// <summary>
	/// MatchMeasureKinds7 chooses the branch, and here bit 0 is set from LedgerIsShared(fVal): 1
	/// when it returns false.
	/// </summary>
	internal static unsafe FuelNozzleBase* AssignWithValidity(FuelNozzleBase* tResult, FuelNozzleBase* fVal)
	{
		if (tResult != fVal)
		{
			int* tWords = (int*)tResult;

			if (MatchMeasureKinds7((BitWordBase*)tResult, fVal))
			{
				tWords[0] = *(int*)fVal;
				tWords[1] = (tWords[1] & ~1) | (LedgerIsShared(fVal) ? 0 : 1);
			}
			else
				tWords[1] &= ~1;
		}

		return tResult;
	}

	/// <summary>
	/// Same packing as the other overloads.
	/// </summary>
	internal static unsafe FlaggedToken* InitMeasureKinds(FlaggedToken* tResult, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] = 0;

		tWords[1] = (tWords[1] & ~0x3FFE) | (((int)PrimaryMeasureKind << 1) & 0x3FFE);
		tWords[1] = (tWords[1] & ~0x07FFC000) | (((int)SecondaryMeasureKind << 14) & 0x07FFC000);

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	internal static unsafe FlaggedToken* ClearState(FlaggedToken* tResult)
	{
		int* tWords = (int*)tResult;

		tWords[0] = 0;
		tWords[1] &= ~1;

		return tResult;
	}

	/// <summary>
	/// The same rules apply: a nonzero fVal and a primary kind other than 0 or 1001 store the value
	/// and set bit 0.
	/// </summary>
	internal static unsafe FlaggedToken* SetStateValue(FlaggedToken* tResult, uint fVal)
	{
		int* tWords = (int*)tResult;
		int tPrimary = tWords[1] << 18 >> 19;

		if (fVal != 0 && tPrimary != 0 && tPrimary != 1001)
		{
			tWords[0] = (int)fVal;
			tWords[1] |= 1;
		}
		else
		{
			tWords[0] = 0;
			tWords[1] &= ~1;
		}

		return tResult;
	}

	/// <summary>
	/// Verbatim two-word copy, with no measure-kind check.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Cell* AssignValue(Cell* tResult, Cell* tArg)
	{
		((int*)tResult)[0] = ((int*)tArg)[0];
		((int*)tResult)[1] = ((int*)tArg)[1];

		return tResult;
	}

	/// <summary>
	/// MatchMeasureKinds8 chooses the branch; bit 0 is 1 when CellIsShared(fVal) returns false.
	/// Word 0 changes only on a match.
	/// </summary>
	internal static unsafe Cell* AssignWithValidity(Cell* tResult, Cell* fVal)
	{
		if (tResult != fVal)
		{
			int* tWords = (int*)tResult;

			if (MatchMeasureKinds8((BitWordBase*)tResult, fVal))
			{
				tWords[0] = *(int*)fVal;
				tWords[1] = (tWords[1] & ~1) | (CellIsShared(fVal) ? 0 : 1);
			}
			else
				tWords[1] &= ~1;
		}

		return tResult;
	}
}
