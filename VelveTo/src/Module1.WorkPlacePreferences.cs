/*
 * Gives pointer-level access to 32-bit native records used by workplace configuration: packed
 * preference and parameter bit fields, flag words, and vector-like containers. In these
 * containers, words 0 and 4 act as the first and end addresses, and a third word follows them.
 * Range readers copy word 0 or word 4 into an iterator. Advance helpers step an iterator by a
 * fixed element size. Size helpers divide the byte distance between the two words by that size.
 * Release and reset helpers free the buffer only when word 0 is nonzero and then zero all three
 * words, and managed agent handles are disposed through ref parameters and set to null.
 */
using System;
using VelveTo.AccessManager;
using VelveTo.Configurator;
using VelveTo.DBaseGoods;
using VelveTo.ModulesAgent;
using VelveTo.SalesManager;
using Selsavio.Cfg;
using Selsavio.GkMisc;
using Selsavio.GkTypes;
using std;

internal partial class Module1
{
	/// <summary>
	/// Copies the 32-bit word at offset 0 of a into the iterator h and returns h, so the call can
	/// be nested in an expression. The Second variant reads offset 4 instead. The same pair pattern
	/// repeats below for each letter, each tied to its own container and iterator types; the
	/// iterator holds nothing but that copied address.
	/// </summary>
	internal static unsafe std.UserIteratorRef* ReadRangeBFirst(Selsavio.GkMisc.MiscAcb* a, std.UserIteratorRef* h)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	/// <summary>
	/// Reads the word at offset 4, the end-side address that pairs with the one ReadRangeBFirst
	/// copies.
	/// </summary>
	internal static unsafe std.UserIteratorRef* ReadRangeBSecond(Selsavio.GkMisc.MiscAcb* a, std.UserIteratorRef* h)
	{
		*(int*)h = *(int*)((long)a + 4L);
		return h;
	}

	internal static unsafe std.PayTypeIteratorRef* ReadRangeCFirst(Selsavio.GkMisc.MiscAcc* a, std.PayTypeIteratorRef* h)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe std.PayTypeIteratorRef* ReadRangeCSecond(Selsavio.GkMisc.MiscAcc* a, std.PayTypeIteratorRef* h)
	{
		*(int*)h = *(int*)((long)a + 4L);
		return h;
	}

	internal static unsafe std.TaxSectionIteratorRef* ReadRangeDFirst(Selsavio.GkMisc.MiscAcd* a, std.TaxSectionIteratorRef* h)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe std.TaxSectionIteratorRef* ReadRangeDSecond(Selsavio.GkMisc.MiscAcd* a, std.TaxSectionIteratorRef* h)
	{
		*(int*)h = *(int*)((long)a + 4L);
		return h;
	}

	/// <summary>
	/// Moves the stored address forward by 44 bytes, one element for this iterator type; from
	/// address 1000, three calls give 1132. Nothing compares against the end word, so callers must
	/// stop at the iterator from the matching Second reader themselves.
	/// </summary>
	internal static unsafe std.ConfigHotKeyIterator* AdvanceIteratorC(std.ConfigHotKeyIterator* a)
	{
		*(int*)a = *(int*)a + 44;
		return a;
	}

	/// <summary>
	/// Uses the same 44-byte step as AdvanceIteratorC and AdvanceIteratorF, so the elements these
	/// iterators walk are laid out with that size.
	/// </summary>
	internal static unsafe std.UserIteratorRef* AdvanceIteratorD(std.UserIteratorRef* a)
	{
		*(int*)a = *(int*)a + 44;
		return a;
	}

	internal static unsafe std.TaxSectionIteratorRef* AdvanceIteratorF(std.TaxSectionIteratorRef* a)
	{
		*(int*)a = *(int*)a + 44;
		return a;
	}

	/// <summary>
	/// Steps by 36 bytes, not 44. Using another letter's advance helper on this iterator would land
	/// between element boundaries.
	/// </summary>
	internal static unsafe std.PayTypeIteratorRef* AdvanceIteratorE(std.PayTypeIteratorRef* a)
	{
		*(int*)a = *(int*)a + 36;
		return a;
	}

	/// <summary>
	/// Reads straight from the vector type. AssignFromA and the other Assign helpers cast the Misc
	/// records to these vectors, so both views read the same words 0 and 4.
	/// </summary>
	internal static unsafe std.ConfigHotKeyIterator* ReadRangeOFirst(std.ConfigHotKeyVector* a, std.ConfigHotKeyIterator* h)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe std.ConfigHotKeyIterator* ReadRangeOSecond(std.ConfigHotKeyVector* a, std.ConfigHotKeyIterator* h)
	{
		*(int*)h = *(int*)((long)a + 4L);
		return h;
	}

	internal static unsafe std.UserIteratorRef* ReadRangePFirst(std.PayModeVector* a, std.UserIteratorRef* h)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe std.UserIteratorRef* ReadRangePSecond(std.PayModeVector* a, std.UserIteratorRef* h)
	{
		*(int*)h = *(int*)((long)a + 4L);
		return h;
	}

	internal static unsafe std.PayTypeIteratorRef* ReadRangeQFirst(std.UserActionsVector* a, std.PayTypeIteratorRef* h)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe std.PayTypeIteratorRef* ReadRangeQSecond(std.UserActionsVector* a, std.PayTypeIteratorRef* h)
	{
		*(int*)h = *(int*)((long)a + 4L);
		return h;
	}

	internal static unsafe std.TaxSectionIteratorRef* ReadRangeRFirst(std.ReportFormVector* a, std.TaxSectionIteratorRef* h)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe std.TaxSectionIteratorRef* ReadRangeRSecond(std.ReportFormVector* a, std.TaxSectionIteratorRef* h)
	{
		*(int*)h = *(int*)((long)a + 4L);
		return h;
	}

	/// <summary>
	/// Reads the word at offset 4 and reports true only when bit 0 is set and at least one of bits
	/// 1 to 13 (mask 0x3FFE) is set. For example, 0x3 gives true, while 0x1 (no upper bit) and 0x2
	/// (bit 0 clear) both give false. Bits 14 and above play no part.
	/// </summary>
	internal static unsafe bool IsFlagWordJPresent(FlagWordJ* a)
	{
		int num;
		int num2 = *(int*)((long)a + 4L);
		int num3;
		if (((uint)num2 & 1U) != 0U && (num2 & 0x3FFE) != 0) {
			num3 = 0;
		} else {
			num3 = 1;
		}
		if (num3 == 0) {
			num = 1;
		} else {
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Returns the first word as unsigned with no presence test, unlike ReadFlagWordJValueOrZero.
	/// </summary>
	internal static unsafe uint ReadIndexGValue(FlagWordAlt* a)
	{
		return (uint)(*(int*)a);
	}

	/// <summary>
	/// Returns the word at offset 0 only when IsFlagWordJPresent passes; otherwise returns 0. A
	/// stored value of 0 and an absent value therefore look the same to the caller.
	/// </summary>
	internal static unsafe uint ReadFlagWordJValueOrZero(FlagWordJ* a)
	{
		int num;
		if (IsFlagWordJPresent(a)) {
			num = (*(int*)a);
		} else {
			num = 0;
		}
		return (uint)num;
	}

	/// <summary>
	/// Applies the same rule as IsFlagWordJPresent to a FlagWordK record. The two copies are
	/// separate, so a change to the test has to be made in both.
	/// </summary>
	internal static unsafe bool IsFlagWordKPresent(FlagWordK* a)
	{
		int num;
		int num2 = *(int*)((long)a + 4L);
		int num3;
		if (((uint)num2 & 1U) != 0U && (num2 & 0x3FFE) != 0) {
			num3 = 0;
		} else {
			num3 = 1;
		}
		if (num3 == 0) {
			num = 1;
		} else {
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Returns the first word reinterpreted as unsigned, without any presence check.
	/// </summary>
	internal static unsafe uint ReadIndexHValue(FuelPumpId* a)
	{
		return (uint)(*(int*)a);
	}

	/// <summary>
	/// Returns the value at offset 0 only when IsFlagWordKPresent passes, and 0 otherwise.
	/// </summary>
	internal static unsafe uint ReadFlagWordKValueOrZero(FlagWordK* a)
	{
		int num;
		if (IsFlagWordKPresent(a)) {
			num = (*(int*)a);
		} else {
			num = 0;
		}
		return (uint)num;
	}

	/// <summary>
	/// Shifts the whole word right by Bit, then keeps the bits in BtMsk. For a word of 0x1A0 with
	/// Bit 4 and mask 0xF, the shift gives 0x1A and the mask leaves 0xA. Bit must be below 32,
	/// because C# masks larger shift counts to their low five bits.
	/// </summary>
	internal static unsafe uint ReadBitField(Selsavio.GkMisc.BitField* a, uint Bit, uint BtMsk)
	{
		return ((uint)(*(int*)a) >> (int)Bit) & BtMsk;
	}

	/// <summary>
	/// Same extraction as ReadBitField, but the mask is read through the pointer at call time.
	/// </summary>
	internal static unsafe uint ReadBitFieldMasked(Selsavio.GkMisc.BitField* a, uint Bit, uint* BtMsk)
	{
		return ((uint)(*(int*)a) >> (int)Bit) & *BtMsk;
	}

	/// <summary>
	/// Adds _Pos * 40 bytes to the first address stored in the vector. For _Pos 3 the result is
	/// first + 120. The end word is never read, so _Pos must already be known to lie within the
	/// vector.
	/// </summary>
	internal static unsafe Selsavio.Cfg.CConfigSoundEffect* GetSoundEffectAt(std.EffectVector* a, uint _Pos)
	{
		return (Selsavio.Cfg.CConfigSoundEffect*)((int)(_Pos * 40) + *(int*)a);
	}

	internal static unsafe std.SoundIteratorRef* ReadRangeFFirst(Selsavio.GkMisc.MiscAcf* a, std.SoundIteratorRef* h)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe std.SoundIteratorRef* ReadRangeFSecond(Selsavio.GkMisc.MiscAcf* a, std.SoundIteratorRef* h)
	{
		*(int*)h = *(int*)((long)a + 4L);
		return h;
	}

	/// <summary>
	/// Turns the stored address into an element pointer; nothing is dereferenced here.
	/// </summary>
	internal static unsafe std.RangeElementAdy* ReadIteratorHPointer(std.SoundIteratorRef* a)
	{
		return (std.RangeElementAdy*)(*(int*)a);
	}

	/// <summary>
	/// Steps a sound iterator by 36 bytes, the same stride as AdvanceIteratorE.
	/// </summary>
	internal static unsafe std.SoundIteratorRef* AdvanceIteratorH(std.SoundIteratorRef* a)
	{
		*(int*)a = *(int*)a + 36;
		return a;
	}

	internal static unsafe std.SoundIteratorRef* ReadRangeTFirst(std.SocketVector* a, std.SoundIteratorRef* h)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe std.SoundIteratorRef* ReadRangeTSecond(std.SocketVector* a, std.SoundIteratorRef* h)
	{
		*(int*)h = *(int*)((long)a + 4L);
		return h;
	}

	internal static uint GetNoFlags()
	{
		return 0u;
	}

	/// <summary>
	/// Pairs with ReadUserScreenBits: mask 31 keeps bits 0 to 4, so results range from 0 to 31.
	/// </summary>
	internal static uint GetUserScreenMask()
	{
		return 31u;
	}

	internal static unsafe uint ReadUserScreenBits(CConfigUserActualForWorkPlace.CFlags* a)
	{
		// Truncating to a byte before applying the 31 mask does not change the result, because the
		// mask fits in the low 8 bits.
		return (uint)((byte)(*(int*)a) & 31);
	}

	internal static unsafe Selsavio.Cfg.CWorkPlaceDef.TUserScreen ReadUserScreen(CConfigUserActualForWorkPlace* a)
	{
		// Applies the same 5-bit mask to the word at offset 4 of the whole record and casts the
		// result to the screen enum. For example, 0x47 there gives 7.
		return (Selsavio.Cfg.CWorkPlaceDef.TUserScreen)(byte)((byte)(*(int*)((long)a + 4L)) & 31);
	}

	internal static uint GetPreferencesZeroShift()
	{
		return 0u;
	}

	/// <summary>
	/// The shift of 0 from GetPreferencesZeroShift and this mask of 127 describe bits 0 to 6 of the
	/// preferences word.
	/// </summary>
	internal static uint GetPreferencesMask()
	{
		return 127u;
	}

	/// <summary>
	/// Keeps bits 0 to 6. A word of 0xFF reads as 127, because bit 7 is dropped.
	/// </summary>
	internal static unsafe uint ReadPreferencesLow7Bits(CConfigWorkPlace.CPreferences* a)
	{
		return (uint)((byte)(*(int*)a) & 127);
	}

	internal static uint GetBit9Mask()
	{
		// Each GetBitNMask value equals 1 shifted left by N (here 1 << 9 = 512), matching the
		// shift in the IsPreferenceBitNSet reader that follows it.
		return 512u;
	}

	internal static unsafe bool IsPreferenceBit9Set(CConfigWorkPlace.CPreferences* a)
	{
		// Shifts bit 9 down to position 0 and tests it. A word of 0x200 gives true, while 0x1FF
		// gives false.
		return (byte)((uint)((*(int*)a) >> 9) & 1) != 0;
	}

	internal static uint GetBit10Mask()
	{
		return 1024u;
	}

	internal static unsafe bool IsPreferenceBit10Set(CConfigWorkPlace.CPreferences* a)
	{
		return (byte)((uint)((*(int*)a) >> 10) & 1) != 0;
	}

	internal static uint GetBit11Mask()
	{
		return 2048u;
	}

	internal static unsafe bool IsPreferenceBit11Set(CConfigWorkPlace.CPreferences* a)
	{
		return (byte)((uint)((*(int*)a) >> 11) & 1) != 0;
	}

	internal static uint GetBit12Mask()
	{
		return 4096u;
	}

	internal static unsafe bool IsPreferenceBit12Set(CConfigWorkPlace.CPreferences* a)
	{
		return (byte)((uint)((*(int*)a) >> 12) & 1) != 0;
	}

	internal static uint GetLanguageShift()
	{
		return 13u;
	}

	internal static uint GetLanguageMask()
	{
		return 31u;
	}

	/// <summary>
	/// Takes bits 13 to 17, a 5-bit field, matching GetLanguageShift and GetLanguageMask. A word of
	/// 0x6000 shifts to 3 and keeps 3.
	/// </summary>
	internal static unsafe uint ReadLanguageBits(CConfigWorkPlace.CPreferences* a)
	{
		return (uint)(int)((byte)((uint)((*(int*)a) >> 13) & 31));
	}

	internal static uint GetUiLayoutShift()
	{
		return 18u;
	}

	internal static uint GetUiLayoutMask()
	{
		return 7u;
	}

	internal static unsafe uint ReadUiLayoutBits(CConfigWorkPlace.CPreferences* a)
	{
		// Takes the 3 bits at 18 to 20, so values run from 0 to 7. A word of 0x00140000 shifts
		// right 18 to give 5.
		return (uint)(int)((byte)((uint)((*(int*)a) >> 18) & 7));
	}

	internal static uint GetSecondLayoutShift()
	{
		return 21u;
	}

	internal static uint GetSecondLayoutMask()
	{
		return 7u;
	}

	internal static unsafe uint ReadSecondLayoutBits(CConfigWorkPlace.CPreferences* a)
	{
		// Takes bits 21 to 23, directly above the field ReadUiLayoutBits reads.
		return (uint)(int)((byte)((uint)((*(int*)a) >> 21) & 7));
	}

	internal static uint GetThirdShift()
	{
		return 24u;
	}

	internal static uint GetThirdMask()
	{
		return 255u;
	}

	internal static unsafe uint ReadThirdByte(CConfigWorkPlace.CPreferences* a)
	{
		// Reads the single byte at offset 3 instead of shifting. On the little-endian layout the
		// other readers assume, this byte holds bits 24 to 31 of the word, as GetThirdShift and
		// GetThirdMask describe.
		return *(byte*)((long)a + 3L);
	}

	internal static uint GetParamsShiftZero()
	{
		return 0u;
	}

	internal static uint GetParamsMask()
	{
		return 15u;
	}

	internal static unsafe uint ReadParamsLow4Bits(CConfigWorkPlace.CParameters* a)
	{
		// Keeps bits 0 to 3 of the parameters word, giving 0 to 15, as described by
		// GetParamsShiftZero and GetParamsMask.
		return (uint)((byte)(*(int*)a) & 15);
	}

	internal static uint GetParamBit4Mask()
	{
		return 16u;
	}

	internal static unsafe bool IsParamBit4Set(CConfigWorkPlace.CParameters* a)
	{
		// Tests bit 4, whose mask is the 16 from GetParamBit4Mask. IsParamBit5Set does the same
		// for bit 5 and mask 32.
		return (byte)((uint)((*(int*)a) >> 4) & 1) != 0;
	}

	internal static uint GetParamBit5Mask()
	{
		return 32u;
	}

	internal static unsafe bool IsParamBit5Set(CConfigWorkPlace.CParameters* a)
	{
		return (byte)((uint)((*(int*)a) >> 5) & 1) != 0;
	}

	internal static unsafe CLanguagesDef.TLanguageKinds ReadLanguageKinds(CConfigWorkPlace* a)
	{
		// Reads the word at offset 192 of the workplace record and keeps its low 7 bits, the same
		// mask ReadPreferencesLow7Bits uses.
		return (CLanguagesDef.TLanguageKinds)(byte)((byte)(*(int*)((long)a + 192L)) & 127);
	}

	internal static unsafe Selsavio.Cfg.CWorkPlaceDef.TUILayout ReadUiLayoutFromConfig(CConfigWorkPlace* a)
	{
		// Uses shift 21 and mask 7 on the word at offset 192, the same shift and mask as
		// ReadSecondLayoutBits.
		return (Selsavio.Cfg.CWorkPlaceDef.TUILayout)(byte)((byte)((uint)(*(int*)((long)a + 192L)) >> 21) & 7);
	}

	internal static unsafe TGkMoneyUnitKinds ReadMoneyUnitKind(CConfigWorkPlace* a)
	{
		// Reads the byte at offset 195, the highest byte of the word that starts at offset 192 on
		// a little-endian layout.
		return (TGkMoneyUnitKinds)(*(byte*)((long)a + 195L));
	}

	internal static unsafe void ClearSalesShiftSendStatus(Selsavio.SalesManagerAgent.CCommonDef.CSalesShiftBradetoSendQueryStruct.CShift.CSendStatus* a)
	{
	}

	internal static unsafe void ClearSolroZoFuelUploadError(Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError* a)
	{
	}

	internal static unsafe void ClearSolroZoFuelUploadErrorFlags(Selsavio.GkInterconnect.SolroZoFuel.CSolroZoFuelUploadDefinitions.CGkUploadError.CDataValueFlags* a)
	{
	}

	internal static unsafe void ClearDbStatFuelPriceData(Selsavio.DBaseAgent.CCommonDef.CDbStatFuelPriceData* a)
	{
	}

	internal static unsafe void ClearDbStatFuelData(Selsavio.DBaseAgent.CCommonDef.CDbStatLocalProcessingGroupData.CFuel* a)
	{
	}

	internal static unsafe void ClearDbStatGoodsData(Selsavio.DBaseAgent.CCommonDef.CDbStatLocalProcessingGroupData.CGoods* a)
	{
	}

	internal static unsafe void ClearDBaseGoodsItem(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsStruct.CItem* a)
	{
		// Reinterprets the item pointer as its base-info part and passes it to jiy, so the item
		// must begin with that part.
		jiy((Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsStruct.CBaseInfo*)a);
	}

	internal static unsafe void ClearDBaseShiftBradetoSendStatus(Selsavio.DBaseAgent.CCommonDef.CDBaseShiftsBradetoSendData.CBradetoSendQueryItem.CSendStatus* a)
	{
	}

	internal static unsafe void ClearDbStatFuelPriceFlags(Selsavio.DBaseAgent.CCommonDef.CDbStatFuelPriceData.CFlags* a)
	{
	}

	internal static unsafe void ClearDbStatFiscalRegFlags(Selsavio.DBaseAgent.CCommonDef.CDbStatFiscalRegData.CFlags* a)
	{
	}

	internal static unsafe void ClearDbStatFuelFlags(Selsavio.DBaseAgent.CCommonDef.CDbStatLocalProcessingGroupData.CFuel.CFlags* a)
	{
	}

	internal static unsafe void ClearDbStatGoodsFlags(Selsavio.DBaseAgent.CCommonDef.CDbStatLocalProcessingGroupData.CGoods.CFlags* a)
	{
	}

	internal static unsafe void ClearDbStatProcessingFlags(Selsavio.DBaseAgent.CCommonDef.CDbStatLocalProcessingGroupData.CFlags* a)
	{
	}

	internal static unsafe void ClearDbStatProcessingCardFlags(Selsavio.DBaseAgent.CCommonDef.CDbStatLocalProcessingCardData.CFlags* a)
	{
	}

	internal static unsafe void ClearDBaseDepartmentProperties(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDicts.CDepartment.CProperties* a)
	{
	}

	internal static unsafe void ClearDBaseBaseInfoProperties(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsStruct.CBaseInfo.CProperties* a)
	{
	}

	internal static unsafe MiscAcb* AssignFromB(MiscAcb* h, MiscAcb* a)
	{
		// Copies a into h through the vector helper by casting both records to the vector layout.
		// It returns h so that calls can chain like an assignment. The other AssignFrom helpers
		// follow the same pattern with their own helper.
		AssignPayModeVector((std.PayModeVector*)h, (std.PayModeVector*)a);
		return h;
	}

	internal static unsafe MiscAcc* AssignFromC(MiscAcc* h, MiscAcc* a)
	{
		fiv((std.UserActionsVector*)h, (std.UserActionsVector*)a);
		return h;
	}

	internal static unsafe MiscAcd* AssignFromD(MiscAcd* h, MiscAcd* a)
	{
		fix((std.ReportFormVector*)h, (std.ReportFormVector*)a);
		return h;
	}

	internal static unsafe MiscAce* AssignFromE(MiscAce* h, MiscAce* a)
	{
		fiz((std.LargeRecordVector*)h, (std.LargeRecordVector*)a);
		return h;
	}

	internal static unsafe std.LargeRecordIterator* ReadRangeEFirst(MiscAce* a, std.LargeRecordIterator* h)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe std.LargeRecordIterator* ReadRangeESecond(MiscAce* a, std.LargeRecordIterator* h)
	{
		*(int*)h = *(int*)((long)a + 4L);
		return h;
	}

	internal static unsafe MiscAca* AssignFromA(MiscAca* h, MiscAca* a)
	{
		fir((std.ConfigHotKeyVector*)h, (std.ConfigHotKeyVector*)a);
		return h;
	}

	internal static unsafe MiscAcf* AssignFromF(MiscAcf* h, MiscAcf* a)
	{
		fjb((std.SocketVector*)h, (std.SocketVector*)a);
		return h;
	}

	internal static unsafe void ClearOwnedBufferA(Selsavio.GkMisc.OwnedBufferA* a)
	{
	}

	internal static unsafe void ReleaseOwnedBufferX(Selsavio.GkMisc.OwnedBufferX* a)
	{
		// Frees the buffer only when word 0 is nonzero. The proxy is released before the buffer is
		// deleted, and then the 8-byte write and the int at offset 8 zero words 0, 4 and 8.
		// Because word 0 ends up as 0, a second call skips the delete.
		if (*(int*)a != 0) {
			ReleaseIteratorProxy((std._Container_base0*)a);
			delete((void*)(*(int*)a));
		}
		*(long*)a = 0L;
		*(int*)((long)a + 8L) = 0;
	}

	internal static unsafe void ReleaseOwnedBufferY(Selsavio.GkMisc.OwnedBufferY* a)
	{
		if (*(int*)a != 0) {
			ReleaseIteratorProxy((std._Container_base0*)a);
			delete((void*)(*(int*)a));
		}
		*(long*)a = 0L;
		*(int*)((long)a + 8L) = 0;
	}

	internal static unsafe void ReleaseOwnedBufferZ(Selsavio.GkMisc.OwnedBufferZ* a)
	{
		if (*(int*)a != 0) {
			ReleaseIteratorProxy((std._Container_base0*)a);
			delete((void*)(*(int*)a));
		}
		*(long*)a = 0L;
		*(int*)((long)a + 8L) = 0;
	}

	internal static unsafe std.LargeRecordEntry* GetRangeIBegin(std.LargeRecordIterator* a)
	{
		// Returns the stored address as a pointer to an entry, without reading the entry itself.
		return (std.LargeRecordEntry*)(*(int*)a);
	}

	internal static unsafe std.LargeRecordIterator* AdvanceRangeI(std.LargeRecordIterator* a)
	{
		*(int*)a = *(int*)a + 140;
		return a;
	}

	internal static unsafe void ReleaseVectorBld(std.bld* a)
	{
		// Follows the same release sequence as ReleaseOwnedBufferX. ResetVectorBld below repeats
		// the same body for this vector type.
		if (*(int*)a != 0) {
			ReleaseIteratorProxy((std._Container_base0*)a);
			delete((void*)(*(int*)a));
		}
		*(long*)a = 0L;
		*(int*)((long)a + 8L) = 0;
	}

	internal static unsafe void ReleaseVectorBle(std.ble* a)
	{
		if (*(int*)a != 0) {
			ReleaseIteratorProxy((std._Container_base0*)a);
			delete((void*)(*(int*)a));
		}
		*(long*)a = 0L;
		*(int*)((long)a + 8L) = 0;
	}

	internal static unsafe void ReleaseVectorBlf(std.blf* a)
	{
		if (*(int*)a != 0) {
			ReleaseIteratorProxy((std._Container_base0*)a);
			delete((void*)(*(int*)a));
		}
		*(long*)a = 0L;
		*(int*)((long)a + 8L) = 0;
	}

	internal static unsafe std.ReportTemplateIteratorRef* AdvanceIteratorG(std.ReportTemplateIteratorRef* a)
	{
		*(int*)a = *(int*)a + 140;
		return a;
	}

	internal static unsafe std.ReportTemplateIteratorRef* ReadRangeSFirst(std.LargeRecordVector* a, std.ReportTemplateIteratorRef* h)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe std.ReportTemplateIteratorRef* ReadRangeSSecond(std.LargeRecordVector* a, std.ReportTemplateIteratorRef* h)
	{
		*(int*)h = *(int*)((long)a + 4L);
		return h;
	}

	internal static unsafe uint GetVectorBldSize(std.bld* a)
	{
		// Divides the byte distance from word 0 to word 4 by the 88-byte element size. With first
		// 1000 and end 1264, the result is 264 / 88 = 3. A zeroed vector reports 0.
		return (uint)((*(int*)((long)a + 4L) - *(int*)a) / 88);
	}

	internal static unsafe void ClearVectorBldRange(std.bld* a, std.blm* _First, std.blm* _Last)
	{
	}

	internal static unsafe void ResetVectorBld(std.bld* a)
	{
		// Leaves the vector in the same all-zero state produced by InitVectorBln, which the
		// release helpers treat as having nothing to free.
		if (*(int*)a != 0) {
			ReleaseIteratorProxy((std._Container_base0*)a);
			delete((void*)(*(int*)a));
		}
		*(long*)a = 0L;
		*(int*)((long)a + 8L) = 0;
	}

	internal static unsafe std.bln* InitVectorBln(std.bln* a, std.NativeOperatorHelper* _Al)
	{
		*(long*)a = 0L;
		*(int*)((long)a + 8L) = 0;
		return a;
	}

	internal static unsafe void DestroyVectorBln(std.bln* a)
	{
	}

	internal static unsafe std.NativeOperatorHelper* AssignAllocatorBlg(std.NativeOperatorHelper* a, std.NativeOperatorHelper* h)
	{
		return a;
	}

	internal static unsafe void DeallocateBlgBlock(std.NativeOperatorHelper* a, std.blm* _Ptr, uint _Count)
	{
		// Frees the block through its pointer alone; _Count is not passed to delete.
		delete(_Ptr);
	}

	internal static unsafe uint GetVectorBleSize(std.ble* a)
	{
		// Computes the size with a 48-byte element, so 480 bytes between first and end gives 10.
		return (uint)((*(int*)((long)a + 4L) - *(int*)a) / 48);
	}

	internal static unsafe void ClearVectorBleRange(std.ble* a, std.blo* _First, std.blo* _Last)
	{
	}

	internal static unsafe void ResetVectorBle(std.ble* a)
	{
		if (*(int*)a != 0) {
			ReleaseIteratorProxy((std._Container_base0*)a);
			delete((void*)(*(int*)a));
		}
		*(long*)a = 0L;
		*(int*)((long)a + 8L) = 0;
	}

	internal static unsafe std.blp* InitVectorBlp(std.blp* a, std.NativeReferenceHelper* _Al)
	{
		*(long*)a = 0L;
		*(int*)((long)a + 8L) = 0;
		return a;
	}

	internal static unsafe void DestroyVectorBlp(std.blp* a)
	{
	}

	internal static unsafe std.NativeReferenceHelper* AssignAllocatorBli(std.NativeReferenceHelper* a, std.NativeReferenceHelper* h)
	{
		return a;
	}

	internal static unsafe void DeallocateBliBlock(std.NativeReferenceHelper* a, std.blo* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe uint GetVectorBlfSize(std.blf* a)
	{
		// Computes the size with a 56-byte element, so 112 bytes between first and end gives 2.
		return (uint)((*(int*)((long)a + 4L) - *(int*)a) / 56);
	}

	internal static unsafe void ClearVectorBlfRange(std.blf* a, std.blq* _First, std.blq* _Last)
	{
	}

	internal static unsafe void ResetVectorBlf(std.blf* a)
	{
		if (*(int*)a != 0) {
			ReleaseIteratorProxy((std._Container_base0*)a);
			delete((void*)(*(int*)a));
		}
		*(long*)a = 0L;
		*(int*)((long)a + 8L) = 0;
	}

	internal static unsafe std.blr* InitVectorBlr(std.blr* a, std.NativeRecord01* _Al)
	{
		*(long*)a = 0L;
		*(int*)((long)a + 8L) = 0;
		return a;
	}

	internal static unsafe void DestroyVectorBlr(std.blr* a)
	{
	}

	internal static unsafe std.NativeRecord01* AssignAllocatorBlk(std.NativeRecord01* a, std.NativeRecord01* h)
	{
		return a;
	}

	internal static unsafe void DeallocateBlkBlock(std.NativeRecord01* a, std.blq* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe uint GetVectorBldMaxSize(std.bld* a)
	{
		// Returns a fixed cap, the same value GetAllocatorBlgMaxSize reports for the matching
		// allocator. The Ble and Blf pairs below likewise match each other.
		return 48806446u;
	}

	internal static unsafe std.blm* AllocateBlgBlocks(std.NativeOperatorHelper* a, uint _Count)
	{
		// Forwards the element count, with a second argument of 0, to jme and returns its pointer
		// unchanged. The Bli and Blk variants forward to jmf and jmg in the same way.
		return jme(_Count, 0);
	}

	internal static unsafe uint GetVectorBleMaxSize(std.ble* a)
	{
		return 89478485u;
	}

	internal static unsafe std.blo* AllocateBliBlocks(std.NativeReferenceHelper* a, uint _Count)
	{
		return jmf(_Count, 0);
	}

	internal static unsafe uint GetVectorBlfMaxSize(std.blf* a)
	{
		return 76695844u;
	}

	internal static unsafe std.blq* AllocateBlkBlocks(std.NativeRecord01* a, uint _Count)
	{
		return jmg(_Count, 0);
	}

	internal static unsafe uint GetAllocatorBlgMaxSize(std.NativeOperatorHelper* a)
	{
		return 48806446u;
	}

	internal static unsafe uint GetAllocatorBliMaxSize(std.NativeReferenceHelper* a)
	{
		return 89478485u;
	}

	internal static unsafe uint GetAllocatorBlkMaxSize(std.NativeRecord01* a)
	{
		return 76695844u;
	}

	internal static unsafe bool IsNotEqualBcn(std.bcn* a, std.bcn* _Right)
	{
		// Compares only the stored addresses. The result is true when the addresses differ, so two
		// iterators over different containers are equal whenever their addresses match.
		int num;
		if (*(int*)a == *(int*)_Right) {
			num = 1;
		} else {
			num = 0;
		}
		return (byte)num == 0;
	}

	internal static unsafe bool IsNotEqualBco(std.bco* a, std.bco* _Right)
	{
		int num;
		if (*(int*)a == *(int*)_Right) {
			num = 1;
		} else {
			num = 0;
		}
		return (byte)num == 0;
	}

	internal static unsafe bool IsNotEqualBcp(std.bcp* a, std.bcp* _Right)
	{
		int num;
		if (*(int*)a == *(int*)_Right) {
			num = 1;
		} else {
			num = 0;
		}
		return (byte)num == 0;
	}

	internal static unsafe std.bcn* InitIteratorBcn(std.bcn* a, std.blm* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	internal static unsafe bool IsEqualBcn(std.bcn* a, std.bcn* _Right)
	{
		// Returns true exactly when the first words match, which is the inverse of IsNotEqualBcn.
		int num;
		if (*(int*)a == *(int*)_Right) {
			num = 1;
		} else {
			num = 0;
		}
		return (byte)num != 0;
	}

	internal static unsafe std.bco* InitIteratorBco(std.bco* a, std.blo* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	internal static unsafe bool IsEqualBco(std.bco* a, std.bco* _Right)
	{
		int num;
		if (*(int*)a == *(int*)_Right) {
			num = 1;
		} else {
			num = 0;
		}
		return (byte)num != 0;
	}

	internal static unsafe std.bcp* InitIteratorBcp(std.bcp* a, std.blq* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)a = (int)_Parg;
		return a;
	}

	internal static unsafe bool IsEqualBcp(std.bcp* a, std.bcp* _Right)
	{
		int num;
		if (*(int*)a == *(int*)_Right) {
			num = 1;
		} else {
			num = 0;
		}
		return (byte)num != 0;
	}

	internal static unsafe void DestroyIteratorBcn(std.bcn* a, std.bcn* h)
	{
	}

	internal static unsafe void DestroyIteratorBco(std.bco* a, std.bco* h)
	{
	}

	internal static unsafe void DestroyIteratorBcp(std.bcp* a, std.bcp* h)
	{
	}

	internal static void ReleaseDBaseGoodsAgent(ref IGkDBaseGoodsAgent Obj)
	{
		// Reads the ref into a local once, disposes it if it is non-null, and then always clears
		// the ref. A second call on the same variable therefore does nothing.
		var obj = Obj;
		if (obj != null) {
			(obj).Dispose();
		}
		Obj = null;
	}

	internal static void ReleaseSalesManagerAgent(ref IGkAgentSalesManager Obj)
	{
		var obj = Obj;
		if (obj != null) {
			(obj).Dispose();
		}
		Obj = null;
	}

	internal static void ReleaseConfiguratorAgent(ref IGkAgentConfigurator Obj)
	{
		var obj = Obj;
		if (obj != null) {
			(obj).Dispose();
		}
		Obj = null;
	}

	internal static void ReleaseModulesAgent(ref IGkModulesAgent Obj)
	{
		var obj = Obj;
		if (obj != null) {
			(obj).Dispose();
		}
		Obj = null;
	}

	internal static void ReleaseAccessManagerAgent(ref IGkAgentAccessManager Obj)
	{
		var obj = Obj;
		if (obj != null) {
			(obj).Dispose();
		}
		Obj = null;
	}

	internal static void ReleaseAuthorizationCli(ref VelveTo.Authorization.impl.CGkAuthorizationCli Obj)
	{
		// Disposes through the IDisposable interface, then nulls the reference whether or not it
		// was already null.
		var cGkAuthorizationCli = Obj;
		if (cGkAuthorizationCli != null) {
			((IDisposable)cGkAuthorizationCli).Dispose();
		}
		Obj = null;
	}

	internal static unsafe std.ConfigHotKeyPointer* UninitCopyRangeO(std.ConfigHotKeyVector* a, std.ConfigHotKeyIterator _First, std.ConfigHotKeyIterator _Last, std.ConfigHotKeyPointer* _Ptr)
	{
		// Forwards the source range and destination to jmr. It passes the address at offset 12 of
		// the vector, just past its three words, as the copy helper, along with a non-scalar tag.
		// This is the same call CopyRangeCToNew makes with a helper supplied by the caller.
		return jmr(_First, _Last, _Ptr, (std.CppValueCopy03*)((long)a + 12L), default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.HotKeyHolderB* UninitCopyRangeP(std.PayModeVector* a, std.UserIteratorRef _First, std.UserIteratorRef _Last, std.HotKeyHolderB* _Ptr)
	{
		return jmt(_First, _Last, _Ptr, (std.CppValueCopy04*)((long)a + 12L), default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.HotKeyHolderC* UninitCopyRangeQ(std.UserActionsVector* a, std.PayTypeIteratorRef _First, std.PayTypeIteratorRef _Last, std.HotKeyHolderC* _Ptr)
	{
		return jmv(_First, _Last, _Ptr, (std.CppValueCopy05*)((long)a + 12L), default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.HotKeyHolderD* UninitCopyRangeR(std.ReportFormVector* a, std.TaxSectionIteratorRef _First, std.TaxSectionIteratorRef _Last, std.HotKeyHolderD* _Ptr)
	{
		return jmx(_First, _Last, _Ptr, (std.CppValueCopy06*)((long)a + 12L), default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.LargeRecordEntry* UninitCopyRangeS(std.LargeRecordVector* a, std.ReportTemplateIteratorRef _First, std.ReportTemplateIteratorRef _Last, std.LargeRecordEntry* _Ptr)
	{
		return jmz(_First, _Last, _Ptr, (std.CppValueCopy07*)((long)a + 12L), default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.RangeElementAdy* UninitCopyRangeT(std.SocketVector* a, std.SoundIteratorRef _First, std.SoundIteratorRef _Last, std.RangeElementAdy* _Ptr)
	{
		return jnb(_First, _Last, _Ptr, (std.CppValueCopy08*)((long)a + 12L), default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe void DestroyBlmRange(std.blm* _First, std.blm* _Last, std.NativeOperatorHelper* _Al)
	{
	}

	internal static unsafe void DestroyBloRange(std.blo* _First, std.blo* _Last, std.NativeReferenceHelper* _Al)
	{
	}

	internal static unsafe void DestroyBlqRange(std.blq* _First, std.blq* _Last, std.NativeRecord01* _Al)
	{
	}

	internal static unsafe std.ConfigHotKeyPointer* CopyRangeCToNew(std.ConfigHotKeyIterator _First, std.ConfigHotKeyIterator _Last, std.ConfigHotKeyPointer* _Dest, std.CppValueCopy03* _Al)
	{
		// Differs from UninitCopyRangeO only in taking the copy helper from the caller instead of
		// from offset 12 of a vector.
		return jmr(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.HotKeyHolderB* CopyRangeDToNew(std.UserIteratorRef _First, std.UserIteratorRef _Last, std.HotKeyHolderB* _Dest, std.CppValueCopy04* _Al)
	{
		return jmt(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.HotKeyHolderC* CopyRangeEToNew(std.PayTypeIteratorRef _First, std.PayTypeIteratorRef _Last, std.HotKeyHolderC* _Dest, std.CppValueCopy05* _Al)
	{
		return jmv(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.HotKeyHolderD* CopyRangeFToNew(std.TaxSectionIteratorRef _First, std.TaxSectionIteratorRef _Last, std.HotKeyHolderD* _Dest, std.CppValueCopy06* _Al)
	{
		return jmx(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.LargeRecordEntry* CopyRangeGToNew(std.ReportTemplateIteratorRef _First, std.ReportTemplateIteratorRef _Last, std.LargeRecordEntry* _Dest, std.CppValueCopy07* _Al)
	{
		return jmz(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std.RangeElementAdy* CopyRangeHToNew(std.SoundIteratorRef _First, std.SoundIteratorRef _Last, std.RangeElementAdy* _Dest, std.CppValueCopy08* _Al)
	{
		return jnb(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag GetBlmIteratorTag(std.blm* a, std.blm* h)
	{
		// Returns a default tag whatever the arguments are. Its type alone selects the overloads
		// that take std._Nonscalar_ptr_iterator_tag, such as the four-argument DestroyBlmRange.
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag GetBloIteratorTag(std.blo* a, std.blo* h)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag GetBlqIteratorTag(std.blq* a, std.blq* h)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void DestroyBlmRange(std.blm* _First, std.blm* _Last, std.NativeOperatorHelper* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe void DestroyBloRange(std.blo* _First, std.blo* _Last, std.NativeReferenceHelper* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe void DestroyBlqRange(std.blq* _First, std.blq* _Last, std.NativeRecord01* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag GetIteratorTagC(std.ConfigHotKeyIterator* a, std.ConfigHotKeyPointer** h)
	{
		// Likewise ignores both pointers and returns the default non-scalar tag, the value
		// UninitCopyRangeO passes to jmr.
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}
}
