/*
 * Converts managed CoreCs.BaseTypes Id<T> and Num<T> values to and from the native GkTypes
 * structures that callers pass by pointer. Id-style targets are treated as two 32-bit words:
 * ResetNativeId zeroes them and puts a per-type tag in word 1, then the value goes to a per-type
 * Module1 setter, and the FromNative*Id readers return word 0 only when IsValidNativeId and a
 * per-type Module1 predicate pass. Num-style targets are one word: a per-type constant is written
 * first, then a Module1 setter gets the number, and FromNative*Num checks IsValidNativeNum and
 * extracts bits 1–15. DbLite targets are one plain int. The Convert overloads forward to the
 * matching ToNative method and return the same pointer.
 */
using GkTypes = Selsavio.GkTypes;

namespace VelveTo.Helpers
{
	internal class CIdConverterHelper
	{
		/// <summary>
		/// Forwards to ToNativeSalesManagerId and returns the same target pointer, so a call can
		/// sit inside an expression that needs the native id; the pointer returned by
		/// ToNativeSalesManagerId is ignored because it is this same pointer. Overload resolution
		/// on the pointer type together with the Id&lt;T&gt; or Num&lt;T&gt; type chooses the
		/// method, so the type of the caller's target decides which tag and setter are written.
		/// </summary>
		unsafe public static GkTypes.CIdSalesManager* Convert(GkTypes.CIdSalesManager* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CSalesManager> Id)
		{
			ToNativeSalesManagerId(target, Id);
			return target;
		}
		/// <summary>
		/// Uses the same forwarding shape; ToNativeAccessManagerId writes the -13579/2804 reset
		/// pair before the value.
		/// </summary>
		unsafe public static GkTypes.CIdAccessManager* Convert(GkTypes.CIdAccessManager* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessManager> Id)
		{
			ToNativeAccessManagerId(target, Id);
			return target;
		}
		/// <summary>
		/// The module layout is reset with -13381/3002 inside ToNativeModuleId.
		/// </summary>
		unsafe public static GkTypes.CIdModule* Convert(GkTypes.CIdModule* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule> Id)
		{
			ToNativeModuleId(target, Id);
			return target;
		}
		/// <summary>
		/// Takes an Id&lt;CUser&gt; but fills the CIdUserActual layout; FromNativeUserActualId is
		/// the reader for what this writes.
		/// </summary>
		unsafe public static GkTypes.CIdUserActual* Convert(GkTypes.CIdUserActual* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> Id)
		{
			ToNativeUserActualId(target, Id);
			return target;
		}
		/// <summary>
		/// Shift ids go through ToNativeShiftId, which calls the NativeShiftId overload of
		/// SetIdValue directly.
		/// </summary>
		unsafe public static GkTypes.CIdShift* Convert(GkTypes.CIdShift* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CShift> Id)
		{
			ToNativeShiftId(target, Id);
			return target;
		}
		/// <summary>
		/// User-token ids are reset with -13371/3012 before ToNativeUserTokenId passes on the
		/// value.
		/// </summary>
		unsafe public static GkTypes.CIdUserToken* Convert(GkTypes.CIdUserToken* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUserToken> Id)
		{
			ToNativeUserTokenId(target, Id);
			return target;
		}
		/// <summary>
		/// Purchase ids use the MeasureValueB setter in ToNativePurchaseId.
		/// </summary>
		unsafe public static GkTypes.CIdPurchase* Convert(GkTypes.CIdPurchase* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPurchase> Id)
		{
			ToNativePurchaseId(target, Id);
			return target;
		}
		/// <summary>
		/// Cheque ids use the MeasureValueC setter in ToNativeChequeId.
		/// </summary>
		unsafe public static GkTypes.CIdCheque* Convert(GkTypes.CIdCheque* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CCheque> Id)
		{
			ToNativeChequeId(target, Id);
			return target;
		}
		/// <summary>
		/// Basket ids end in SetValueWord inside ToNativeBasketId.
		/// </summary>
		unsafe public static GkTypes.CIdBasket* Convert(GkTypes.CIdBasket* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> Id)
		{
			ToNativeBasketId(target, Id);
			return target;
		}
		/// <summary>
		/// CFuelKind has two overloads: this Id one writes the two-word tagged layout, while the
		/// Num overload below writes the single seeded word.
		/// </summary>
		unsafe public static GkTypes.CIdFuelKind* Convert(GkTypes.CIdFuelKind* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind> Id)
		{
			ToNativeFuelKindId(target, Id);
			return target;
		}
		/// <summary>
		/// Num overload; ToNativeFuelKindNum seeds the word with 655360 before the setter runs.
		/// </summary>
		unsafe public static GkTypes.CNumFuelKind* Convert(GkTypes.CNumFuelKind* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFuelKind> Id)
		{
			ToNativeFuelKindNum(target, Id);
			return target;
		}
		/// <summary>
		/// Goods ids are written by ToNativeGoodsId; ToNativeOfficeGoodsNum writes the same layout
		/// from a Num.
		/// </summary>
		unsafe public static GkTypes.CIdGoods* Convert(GkTypes.CIdGoods* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGoods> Id)
		{
			ToNativeGoodsId(target, Id);
			return target;
		}
		/// <summary>
		/// Pump Id overload; the Num overload follows and uses the one-word form.
		/// </summary>
		unsafe public static GkTypes.CIdFuelPump* Convert(GkTypes.CIdFuelPump* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPump> Id)
		{
			ToNativeFuelPumpId(target, Id);
			return target;
		}
		/// <summary>
		/// Pump numbers use the one-word form seeded with 917504.
		/// </summary>
		unsafe public static GkTypes.CNumFuelPump* Convert(GkTypes.CNumFuelPump* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPump> Id)
		{
			ToNativeFuelPumpNum(target, Id);
			return target;
		}
		/// <summary>
		/// Nozzle Id overload, reset with -14171/2212.
		/// </summary>
		unsafe public static GkTypes.CIdFuelNozzle* Convert(GkTypes.CIdFuelNozzle* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CNozzle> Id)
		{
			ToNativeFuelNozzleId(target, Id);
			return target;
		}
		/// <summary>
		/// Nozzle numbers are seeded with 983040 before SetFlaggedValue.
		/// </summary>
		unsafe public static GkTypes.CNumFuelNozzle* Convert(GkTypes.CNumFuelNozzle* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CNozzle> Id)
		{
			ToNativeFuelNozzleNum(target, Id);
			return target;
		}
		/// <summary>
		/// Pay-mode Id overload; pay-mode numbers use the separate CNumPayMode overload.
		/// </summary>
		unsafe public static GkTypes.CIdPayMode* Convert(GkTypes.CIdPayMode* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> Id)
		{
			ToNativePayModeId(target, Id);
			return target;
		}
		/// <summary>
		/// Pay-mode token ids pass through the NativePayModeTokenId overload of SetOptionalValue.
		/// </summary>
		unsafe public static GkTypes.CIdPayModeToken* Convert(GkTypes.CIdPayModeToken* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayModeToken> Id)
		{
			ToNativePayModeTokenId(target, Id);
			return target;
		}
		/// <summary>
		/// Takes an Id&lt;CPaymentIncome&gt; but fills the CIdActivePayment layout.
		/// </summary>
		unsafe public static GkTypes.CIdActivePayment* Convert(GkTypes.CIdActivePayment* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPaymentIncome> Id)
		{
			ToNativeActivePaymentId(target, Id);
			return target;
		}
		/// <summary>
		/// Payment-source ids are reset with -13765/2618.
		/// </summary>
		unsafe public static GkTypes.CIdPaymentSource* Convert(GkTypes.CIdPaymentSource* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPaymentSource> Id)
		{
			ToNativePaymentSourceId(target, Id);
			return target;
		}
		/// <summary>
		/// Pay-mode numbers are seeded with 1507328.
		/// </summary>
		unsafe public static GkTypes.CNumPayMode* Convert(GkTypes.CNumPayMode* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPayMode> Id)
		{
			ToNativePayModeNum(target, Id);
			return target;
		}
		/// <summary>
		/// Fuel-tank Id overload; the matching reader tests IsOptionalCountEmpty.
		/// </summary>
		unsafe public static GkTypes.CIdFuelTank* Convert(GkTypes.CIdFuelTank* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelTank> Id)
		{
			ToNativeFuelTankId(target, Id);
			return target;
		}
		/// <summary>
		/// Fuel-tank numbers are seeded with 720896.
		/// </summary>
		unsafe public static GkTypes.CNumFuelTank* Convert(GkTypes.CNumFuelTank* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFuelTank> Id)
		{
			ToNativeFuelTankNum(target, Id);
			return target;
		}
		/// <summary>
		/// Level-meter Id overload, reset with -14177/2206.
		/// </summary>
		unsafe public static GkTypes.CIdFuelLevelMeter* Convert(GkTypes.CIdFuelLevelMeter* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeter> Id)
		{
			ToNativeFuelLevelMeterId(target, Id);
			return target;
		}
		/// <summary>
		/// Level-meter numbers are seeded with 786432.
		/// </summary>
		unsafe public static GkTypes.CNumFuelLevelMeter* Convert(GkTypes.CNumFuelLevelMeter* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CLevelMeter> Id)
		{
			ToNativeFuelLevelMeterNum(target, Id);
			return target;
		}
		/// <summary>
		/// Takes an Id&lt;CLevelMeterChannel&gt; and fills the CIdLmChannel layout.
		/// </summary>
		unsafe public static GkTypes.CIdLmChannel* Convert(GkTypes.CIdLmChannel* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeterChannel> Id)
		{
			ToNativeLmChannelId(target, Id);
			return target;
		}
		/// <summary>
		/// Writes an Id into the two-word native layout. When IdToConvert evaluates false through
		/// its own operator, the target gets only the reset pattern for -13745/2638. Word 1 of that
		/// pattern has bit 0 clear, so FromNativeGoodsNodeId later returns the default Id for it,
		/// and an empty value survives the round trip. Otherwise the value is fetched, the words
		/// are reset, and the value is handed to SetMeasureKindIdValue.
		/// </summary>
		unsafe public static GkTypes.CIdGoodsNode* ToNativeGoodsNodeId(GkTypes.CIdGoodsNode* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeGoodsNode> IdToConvert)
		{
			// The empty branch still resets the target instead of leaving it alone, so stale
			// contents from an earlier use cannot be read back as a valid id.
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13745, 2638);
				return target;
			}
			uint value = IdToConvert.GetValue();
			// The reset has to come before the setter: ResetNativeId zeroes word 0, which is the
			// word FromNativeGoodsNodeId returns as the value, so a reset after the setter would
			// erase what the setter wrote.
			ResetNativeId((int*)target, -13745, 2638);
			// The pointer is reinterpreted as MeasureKindId to suit the Module1 overload, and the
			// reader checks the same reinterpretation with HasMeasureKindValue.
			Module1.SetMeasureKindIdValue((GkTypes.MeasureKindId*)target, value);
			return target;
		}
		/// <summary>
		/// Reads back what ToNativeGoodsNodeId wrote. Word 1 must first pass IsValidNativeId; a
		/// target that was only reset fails that test and yields the default Id.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeGoodsNode> FromNativeGoodsNodeId(GkTypes.CIdGoodsNode* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeGoodsNode>);
			}
			// If HasMeasureKindValue returns false, the method does not return default but builds
			// an Id from 0; the value is otherwise word 0 taken as uint.
			uint value = Module1.HasMeasureKindValue((GkTypes.MeasureKindId*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeGoodsNode>(value);
		}
		/// <summary>
		/// DbLite targets hold one plain int with no tag or flag bits. Here 0 marks an empty Num
		/// and any other Num is stored as GetValue() unchanged, so a stored 0 reads the same
		/// whether it came from an empty Num or from a Num whose value is 0.
		/// </summary>
		unsafe public static GkTypes.CDbLiteIdNode* ToNativeDbLiteGoodsNodeId(GkTypes.CDbLiteIdNode* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeGoodsNode> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 0;
				return target;
			}
			*(int*)target = IdToConvert.GetValue();
			return target;
		}
		/// <summary>
		/// Uses the reset-then-set sequence with pair -13743/2640; the setter is the IdValue2
		/// overload of SetIdValue, not the NativeShiftId overload that shift, misc and document ids
		/// use.
		/// </summary>
		unsafe public static GkTypes.CIdGoodsUnit* ToNativeGoodsUnitId(GkTypes.CIdGoodsUnit* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeMeasureUnit> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13743, 2640);
				return target;
			}
			// The value is taken from IdToConvert before the target is touched; the reset on the
			// next line changes only the target.
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13743, 2640);
			Module1.SetIdValue((GkTypes.IdValue2*)target, value);
			return target;
		}
		/// <summary>
		/// Returns the default Id when word 1 fails IsValidNativeId, otherwise word 0 or 0
		/// depending on the Module1 predicate below.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeMeasureUnit> FromNativeGoodsUnitId(GkTypes.CIdGoodsUnit* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeMeasureUnit>);
			}
			// The predicate comes from the fuel-tank layout: the pointer is viewed as IdValue2 and
			// then GkDbxRecord and tested with IsOptionalCountEmpty, the same check
			// FromNativeFuelTankId makes.
			uint value = Module1.IsOptionalCountEmpty((global::Selsavio.GkTypes.GkDbxRecord*)((GkTypes.IdValue2*)IdToConvert)) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeMeasureUnit>(value);
		}
		/// <summary>
		/// Same one-int DbLite form as ToNativeDbLiteGoodsNodeId, but the empty marker is -1, so
		/// here a stored 0 is a real value and only -1 stands for an empty Num.
		/// </summary>
		unsafe public static GkTypes.CDbLiteIdUnit* ToNativeDbLiteUnitId(GkTypes.CDbLiteIdUnit* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeMeasureUnit> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = -1;
				return target;
			}
			*(int*)target = IdToConvert.GetValue();
			return target;
		}
		/// <summary>
		/// Reset pair -13741/2642, then SetProductValue on the pointer viewed as GoodsIdRange.
		/// </summary>
		unsafe public static GkTypes.CIdGoodsCountry* ToNativeGoodsCountryId(GkTypes.CIdGoodsCountry* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeCountry> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13741, 2642);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13741, 2642);
			Module1.SetProductValue((GkTypes.GoodsIdRange*)target, value);
			return target;
		}
		/// <summary>
		/// Follows the Id reader pattern: invalid word 1 gives default, otherwise the Module1
		/// predicate decides between word 0 and 0.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeCountry> FromNativeGoodsCountryId(GkTypes.CIdGoodsCountry* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeCountry>);
			}
			// The validity check is borrowed from the fuel-pump layout: the pointer goes through
			// GoodsIdRange to NativeFuelPumpId for IsOptionalValueEmpty, the same predicate
			// FromNativeFuelPumpId uses.
			uint value = Module1.IsOptionalValueEmpty((global::Selsavio.GkTypes.NativeFuelPumpId*)((GkTypes.GoodsIdRange*)IdToConvert)) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeCountry>(value);
		}
		/// <summary>
		/// Country DbLite ids use -1 for empty, like measure units and unlike goods nodes, stores,
		/// suppliers and warehouses, which use 0.
		/// </summary>
		unsafe public static GkTypes.CDbLiteIdCountry* ToNativeDbLiteCountryId(GkTypes.CDbLiteIdCountry* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeCountry> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = -1;
				return target;
			}
			*(int*)target = IdToConvert.GetValue();
			return target;
		}
		/// <summary>
		/// Num targets are a single word. The constant 2031616 (0x1F0000) has set bits only in the
		/// 16–22 range that IsValidNativeNum looks at and has bit 0 clear, so the empty form
		/// written here fails IsValidNativeNum and FromNativeTsTerminalNum turns it back into the
		/// default Num.
		/// </summary>
		unsafe public static GkTypes.CNumTsTerminal* ToNativeTsTerminalNum(GkTypes.CNumTsTerminal* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTsTerminal> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 2031616;
				return target;
			}
			// GetValue() is cast to uint to match the setter parameter; the word written below
			// does not depend on it.
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 2031616;
			Module1.SetZoneWindowCode((GkTypes.NativeTsTerminalNumId*)target, value);
			return target;
		}
		/// <summary>
		/// Reads the word as uint so that the right shift below is logical and bit 31 cannot spread
		/// into the result.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTsTerminal> FromNativeTsTerminalNum(GkTypes.CNumTsTerminal* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			// Any word with bit 0 set and some bit in 16–22 set is accepted; the seed constant
			// used by ToNativeTsTerminalNum is not compared.
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTsTerminal>);
			}
			// Bits 1–15 carry the number. For a raw word 0x1F0007, bit 0 and bits 16–22 pass the
			// check, 0x1F0007 >> 1 is 0xF8003, and & 32767 leaves 3. The result is therefore
			// always in 0..32767.
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTsTerminal>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -13963/2420, value through SetMeasureFourteenValue on the FlagRecordPhi view;
		/// FromNativeTsTerminalId reads it back through IsNotSetPhi on that same view.
		/// </summary>
		unsafe public static GkTypes.CIdTsTerminal* ToNativeTsTerminalId(GkTypes.CIdTsTerminal* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTsTerminal> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13963, 2420);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13963, 2420);
			Module1.SetMeasureFourteenValue((GkTypes.FlagRecordPhi*)target, value);
			return target;
		}
		/// <summary>
		/// Id reader for terminals: default on invalid word 1, otherwise word 0 when IsNotSetPhi
		/// holds, else an Id built from 0.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTsTerminal> FromNativeTsTerminalId(GkTypes.CIdTsTerminal* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTsTerminal>);
			}
			uint value = Module1.IsNotSetPhi((GkTypes.FlagRecordPhi*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTsTerminal>(value);
		}
		/// <summary>
		/// Seeds the word with 1441792 (0x160000), which likewise fails IsValidNativeNum on its
		/// own, then calls SetAccountAddressCode.
		/// </summary>
		unsafe public static GkTypes.CNumPinPad* ToNativePinPadNum(GkTypes.CNumPinPad* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPinPad> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1441792;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1441792;
			Module1.SetAccountAddressCode((GkTypes.AccountAddress*)target, value);
			return target;
		}
		/// <summary>
		/// Uses the decoding of FromNativeTsTerminalNum: raw word 0x160009 passes the check, and
		/// (0x160009 &gt;&gt; 1) &amp; 32767 gives 4.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPinPad> FromNativePinPadNum(GkTypes.CNumPinPad* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPinPad>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPinPad>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -13969/2414; the value goes to SetMeasureNineValue on the DacValue view, and
		/// IsNotSetRho checks it on read.
		/// </summary>
		unsafe public static GkTypes.CIdPinPad* ToNativePinPadId(GkTypes.CIdPinPad* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPinPad> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13969, 2414);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13969, 2414);
			Module1.SetMeasureNineValue((GkTypes.DacValue*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the DacValue view that ToNativePinPadId wrote with.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPinPad> FromNativePinPadId(GkTypes.CIdPinPad* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPinPad>);
			}
			uint value = Module1.IsNotSetRho((GkTypes.DacValue*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPinPad>(value);
		}
		/// <summary>
		/// Reset pair -13757/2626 followed by SetMeasureIdValue on the FlagValueL view; the reader
		/// tests IsFlagValueLSet.
		/// </summary>
		unsafe public static GkTypes.CIdLocalCardGroup* ToNativeLocalCardGroupId(GkTypes.CIdLocalCardGroup* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLocalCardsGroup> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13757, 2626);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13757, 2626);
			Module1.SetMeasureIdValue((GkTypes.FlagValueL*)target, value);
			return target;
		}
		/// <summary>
		/// Default on invalid word 1; otherwise word 0 if IsFlagValueLSet is true, else 0.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLocalCardsGroup> FromNativeLocalCardGroupId(GkTypes.CIdLocalCardGroup* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLocalCardsGroup>);
			}
			uint value = Module1.IsFlagValueLSet((GkTypes.FlagValueL*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLocalCardsGroup>(value);
		}
		/// <summary>
		/// Reset pair -13755/2628. The pointer passes through GkTypes.ErbValue and then the
		/// unqualified ErbValue type that the SetErbValue overload accepts.
		/// </summary>
		unsafe public static GkTypes.CIdLocalCard* ToNativeLocalCardId(GkTypes.CIdLocalCard* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLocalCard> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13755, 2628);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13755, 2628);
			Module1.SetErbValue((ErbValue*)((GkTypes.ErbValue*)target), value);
			return target;
		}
		/// <summary>
		/// Uses the same two-step cast as the writer before calling IsErbValid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLocalCard> FromNativeLocalCardId(GkTypes.CIdLocalCard* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLocalCard>);
			}
			uint value = Module1.IsErbValid((ErbValue*)((GkTypes.ErbValue*)IdToConvert)) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLocalCard>(value);
		}
		/// <summary>
		/// Reset pair -13751/2632; SetHsgValue receives the pointer as the unqualified BitFlagsG
		/// type after the GkTypes cast.
		/// </summary>
		unsafe public static GkTypes.CIdReportForm* ToNativeReportFormId(GkTypes.CIdReportForm* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13751, 2632);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13751, 2632);
			Module1.SetHsgValue((BitFlagsG*)((GkTypes.BitFlagsG*)target), value);
			return target;
		}
		/// <summary>
		/// HasNoValueG decides whether word 0 or 0 becomes the value.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm> FromNativeReportFormId(GkTypes.CIdReportForm* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm>);
			}
			uint value = Module1.HasNoValueG((BitFlagsG*)((GkTypes.BitFlagsG*)IdToConvert)) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm>(value);
		}
		/// <summary>
		/// Reset pair -13753/2630, then SetMeasureTwentyEightValue on the LeaseState view.
		/// </summary>
		unsafe public static GkTypes.CIdReport* ToNativeReportId(GkTypes.CIdReport* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReport> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13753, 2630);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13753, 2630);
			Module1.SetMeasureTwentyEightValue((GkTypes.LeaseState*)target, value);
			return target;
		}
		/// <summary>
		/// Reads back through IsLeaseUnused on the LeaseState view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReport> FromNativeReportId(GkTypes.CIdReport* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReport>);
			}
			uint value = Module1.IsLeaseUnused((GkTypes.LeaseState*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReport>(value);
		}
		/// <summary>
		/// Reset pair -14377/2006; the value goes to the NativeShiftId overload of SetIdValue, the
		/// same setter as shift and document ids, so only the reset pair differs between those
		/// three layouts.
		/// </summary>
		unsafe public static GkTypes.CIdMisc* ToNativeMiscId(GkTypes.CIdMisc* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -14377, 2006);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -14377, 2006);
			Module1.SetIdValue((global::Selsavio.GkTypes.NativeShiftId*)((GkTypes.IdValue*)target), value);
			return target;
		}
		/// <summary>
		/// Checks the IdValue view with IsNullMeasure before taking word 0.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> FromNativeMiscId(GkTypes.CIdMisc* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc>);
			}
			uint value = Module1.IsNullMeasure((GkTypes.IdValue*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc>(value);
		}
		/// <summary>
		/// Seed constant 1638400, then SetGroupFilterCode on the BillCore view; the reader extracts
		/// bits 1–15 as for other Num types.
		/// </summary>
		unsafe public static GkTypes.CNumBill* ToNativeBillNum(GkTypes.CNumBill* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBill> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1638400;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1638400;
			Module1.SetGroupFilterCode((GkTypes.BillCore*)target, value);
			return target;
		}
		/// <summary>
		/// Default when the word fails IsValidNativeNum, otherwise bits 1–15 of the word.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBill> FromNativeBillNum(GkTypes.CNumBill* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBill>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBill>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Seed constant 1572864, then SetArrayEntryCode on the ArrayEntry view.
		/// </summary>
		unsafe public static GkTypes.CNumBillAcceptor* ToNativeBillAcceptorNum(GkTypes.CNumBillAcceptor* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBillAcceptor> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1572864;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1572864;
			Module1.SetArrayEntryCode((GkTypes.ArrayEntry*)target, value);
			return target;
		}
		/// <summary>
		/// Returns bits 1–15 once bit 0 and a bit in 16–22 are present.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBillAcceptor> FromNativeBillAcceptorNum(GkTypes.CNumBillAcceptor* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBillAcceptor>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBillAcceptor>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -13971/2412; value through SetMeasureSevenValue on BillAcceptorSettings, read
		/// back with IsNotSetOmicron.
		/// </summary>
		unsafe public static GkTypes.CIdBillAcceptor* ToNativeBillAcceptorId(GkTypes.CIdBillAcceptor* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBillAcceptor> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13971, 2412);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13971, 2412);
			Module1.SetMeasureSevenValue((GkTypes.BillAcceptorSettings*)target, value);
			return target;
		}
		/// <summary>
		/// The Id reader for bill acceptors, separate from the Num reader above it.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBillAcceptor> FromNativeBillAcceptorId(GkTypes.CIdBillAcceptor* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBillAcceptor>);
			}
			uint value = Module1.IsNotSetOmicron((GkTypes.BillAcceptorSettings*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBillAcceptor>(value);
		}
		/// <summary>
		/// Seed constant 1769472, then SetByteBufferCode on the BarcodeCollectorCore view.
		/// </summary>
		unsafe public static GkTypes.CNumBarcodeCollector* ToNativeBarcodeCollectorNum(GkTypes.CNumBarcodeCollector* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBarcodeCollector> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1769472;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1769472;
			Module1.SetByteBufferCode((GkTypes.BarcodeCollectorCore*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBarcodeCollector> FromNativeBarcodeCollectorNum(GkTypes.CNumBarcodeCollector* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBarcodeCollector>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBarcodeCollector>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -13977/2406; SetValueIfValidAlt on the GkDfsPair view stores the value and
		/// IsMeasureKindValueAltValid checks it on read.
		/// </summary>
		unsafe public static GkTypes.CIdBarcodeCollector* ToNativeBarcodeCollectorId(GkTypes.CIdBarcodeCollector* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBarcodeCollector> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13977, 2406);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13977, 2406);
			Module1.SetValueIfValidAlt((GkTypes.GkDfsPair*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the GkDfsPair view used when writing.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBarcodeCollector> FromNativeBarcodeCollectorId(GkTypes.CIdBarcodeCollector* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBarcodeCollector>);
			}
			uint value = Module1.IsMeasureKindValueAltValid((GkTypes.GkDfsPair*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBarcodeCollector>(value);
		}
		/// <summary>
		/// Reset pair -13967/2416, then SetMeasureElevenValue on FlagRecordTau; the reader uses
		/// IsNotSetTau.
		/// </summary>
		unsafe public static GkTypes.CIdUnitController* ToNativeUnitControllerId(GkTypes.CIdUnitController* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUnitController> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13967, 2416);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13967, 2416);
			Module1.SetMeasureElevenValue((GkTypes.FlagRecordTau*)target, value);
			return target;
		}
		/// <summary>
		/// Default on invalid word 1, otherwise word 0 or 0 by IsNotSetTau.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUnitController> FromNativeUnitControllerId(GkTypes.CIdUnitController* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUnitController>);
			}
			uint value = Module1.IsNotSetTau((GkTypes.FlagRecordTau*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUnitController>(value);
		}
		/// <summary>
		/// Seed constant 1703936, then SetGroupEntryCode on the GkTerminalCore view.
		/// </summary>
		unsafe public static GkTypes.CNumGkTerminal* ToNativeGkTerminalNum(GkTypes.CNumGkTerminal* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CGkTerminal> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1703936;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1703936;
			Module1.SetGroupEntryCode((GkTypes.GkTerminalCore*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CGkTerminal> FromNativeGkTerminalNum(GkTypes.CNumGkTerminal* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CGkTerminal>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CGkTerminal>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -13377/3006; SetJfzValue writes on the GkTerminalSettings view and
		/// IsSessionUnused reads it.
		/// </summary>
		unsafe public static GkTypes.CIdGkTerminal* ToNativeGkTerminalId(GkTypes.CIdGkTerminal* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkTerminal> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13377, 3006);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13377, 3006);
			Module1.SetJfzValue((GkTypes.GkTerminalSettings*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the GkTerminalSettings view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkTerminal> FromNativeGkTerminalId(GkTypes.CIdGkTerminal* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkTerminal>);
			}
			uint value = Module1.IsSessionUnused((GkTypes.GkTerminalSettings*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkTerminal>(value);
		}
		/// <summary>
		/// Seed constant 1310720, then SetCollectionOptionsCode on the BankCardTerminalCore view.
		/// </summary>
		unsafe public static GkTypes.CNumBankCardTerminal* ToNativeBankCardTerminalNum(GkTypes.CNumBankCardTerminal* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1310720;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1310720;
			Module1.SetCollectionOptionsCode((GkTypes.BankCardTerminalCore*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal> FromNativeBankCardTerminalNum(GkTypes.CNumBankCardTerminal* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -13973/2410; the value is passed to Module1.tkc on the InvertedFlaggedValue
		/// view, and the reader checks IsInvertedFlaggedValueValid.
		/// </summary>
		unsafe public static GkTypes.CIdBankCardTerminal* ToNativeBankCardTerminalId(GkTypes.CIdBankCardTerminal* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13973, 2410);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13973, 2410);
			Module1.tkc((GkTypes.InvertedFlaggedValue*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the InvertedFlaggedValue view used by the writer.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> FromNativeBankCardTerminalId(GkTypes.CIdBankCardTerminal* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal>);
			}
			uint value = Module1.IsInvertedFlaggedValueValid((GkTypes.InvertedFlaggedValue*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal>(value);
		}
		/// <summary>
		/// Reset pair -13759/2624; the pointer goes through MeasureIdValue to the NativeShiftId
		/// overload of SetIdValue, while the reader tests IsInactiveOptional on the MeasureIdValue
		/// view.
		/// </summary>
		unsafe public static GkTypes.CIdGkDocument* ToNativeGkDocumentId(GkTypes.CIdGkDocument* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13759, 2624);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13759, 2624);
			Module1.SetIdValue((global::Selsavio.GkTypes.NativeShiftId*)((GkTypes.MeasureIdValue*)target), value);
			return target;
		}
		/// <summary>
		/// Default on invalid word 1; otherwise IsInactiveOptional picks word 0 or 0.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> FromNativeGkDocumentId(GkTypes.CIdGkDocument* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument>);
			}
			uint value = Module1.IsInactiveOptional((GkTypes.MeasureIdValue*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument>(value);
		}
		/// <summary>
		/// Seed constant 1966080; the setter receives the unqualified NativeFnsItemTypeNumId type
		/// after the GkTypes cast.
		/// </summary>
		unsafe public static GkTypes.CNumFnsItemType* ToNativeFnsItemTypeNum(GkTypes.CNumFnsItemType* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFnsItemType> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1966080;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1966080;
			Module1.SetItemValue((NativeFnsItemTypeNumId*)((GkTypes.NativeFnsItemTypeNumId*)target), value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFnsItemType> FromNativeFnsItemTypeNum(GkTypes.CNumFnsItemType* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFnsItemType>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFnsItemType>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Seed constant 1900544, then SetTaxValue on the MeasureKindPairPlain view.
		/// </summary>
		unsafe public static GkTypes.CNumFnsTaxSystem* ToNativeFnsTaxSystemNum(GkTypes.CNumFnsTaxSystem* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFnsTaxSystem> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1900544;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1900544;
			Module1.SetTaxValue((GkTypes.MeasureKindPairPlain*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFnsTaxSystem> FromNativeFnsTaxSystemNum(GkTypes.CNumFnsTaxSystem* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFnsTaxSystem>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFnsTaxSystem>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Seed constant 1179648; the one-word target is passed as DecimalValueRef and then as
		/// NativePayModeTokenId to the SetOptionalValue overload that pay-mode token ids also use.
		/// </summary>
		unsafe public static GkTypes.CNumFiscalRegTaxSection* ToNativeFrTaxSectionNum(GkTypes.CNumFiscalRegTaxSection* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1179648;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1179648;
			Module1.SetOptionalValue((global::Selsavio.GkTypes.NativePayModeTokenId*)((GkTypes.DecimalValueRef*)target), value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection> FromNativeFrTaxSectionNum(GkTypes.CNumFiscalRegTaxSection* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Seed constant 1114112, then SetNumFieldB on the DfbValue view.
		/// </summary>
		unsafe public static GkTypes.CNumFiscalRegPayType* ToNativeFrPayTypeNum(GkTypes.CNumFiscalRegPayType* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1114112;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1114112;
			Module1.SetNumFieldB((GkTypes.DfbValue*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> FromNativeFrPayTypeNum(GkTypes.CNumFiscalRegPayType* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -13577/2806, then SetJfuValue on the JfuHandle view; IsPortUnused is the
		/// matching read check.
		/// </summary>
		unsafe public static GkTypes.CIdSalesManager* ToNativeSalesManagerId(GkTypes.CIdSalesManager* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CSalesManager> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13577, 2806);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13577, 2806);
			Module1.SetJfuValue((GkTypes.JfuHandle*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the JfuHandle view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CSalesManager> FromNativeSalesManagerId(GkTypes.CIdSalesManager* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CSalesManager>);
			}
			uint value = Module1.IsPortUnused((GkTypes.JfuHandle*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CSalesManager>(value);
		}
		/// <summary>
		/// Reset pair -13579/2804, then SetJftValue on AccessManagerSettings; the reader uses
		/// IsTimerUnused.
		/// </summary>
		unsafe public static GkTypes.CIdAccessManager* ToNativeAccessManagerId(GkTypes.CIdAccessManager* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessManager> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13579, 2804);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13579, 2804);
			Module1.SetJftValue((GkTypes.AccessManagerSettings*)target, value);
			return target;
		}
		/// <summary>
		/// Default on invalid word 1; otherwise word 0 or 0 by IsTimerUnused.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessManager> FromNativeAccessManagerId(GkTypes.CIdAccessManager* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessManager>);
			}
			uint value = Module1.IsTimerUnused((GkTypes.AccessManagerSettings*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessManager>(value);
		}
		/// <summary>
		/// Reset pair -13381/3002, then SetJfyValue on the JfyHandle view; read back with
		/// IsNodeUnused.
		/// </summary>
		unsafe public static GkTypes.CIdModule* ToNativeModuleId(GkTypes.CIdModule* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13381, 3002);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13381, 3002);
			Module1.SetJfyValue((GkTypes.JfyHandle*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the JfyHandle view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule> FromNativeModuleId(GkTypes.CIdModule* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule>);
			}
			uint value = Module1.IsNodeUnused((GkTypes.JfyHandle*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule>(value);
		}
		/// <summary>
		/// Reset pair -13373/3010, then SetMeasureDefinitionValue on FlagValueE; the reader tests
		/// IsFlagValueESet.
		/// </summary>
		unsafe public static GkTypes.CIdUserActual* ToNativeUserActualId(GkTypes.CIdUserActual* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13373, 3010);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13373, 3010);
			Module1.SetMeasureDefinitionValue((GkTypes.FlagValueE*)target, value);
			return target;
		}
		/// <summary>
		/// Returns an Id&lt;CUser&gt; from the CIdUserActual layout.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> FromNativeUserActualId(GkTypes.CIdUserActual* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser>);
			}
			uint value = Module1.IsFlagValueESet((GkTypes.FlagValueE*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser>(value);
		}
		/// <summary>
		/// Reset pair -13749/2634; the target is passed straight as NativeShiftId, the overload
		/// that ToNativeMiscId and ToNativeGkDocumentId reach by casting.
		/// </summary>
		unsafe public static GkTypes.CIdShift* ToNativeShiftId(GkTypes.CIdShift* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CShift> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13749, 2634);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13749, 2634);
			Module1.SetIdValue((GkTypes.NativeShiftId*)target, value);
			return target;
		}
		/// <summary>
		/// Default on invalid word 1; otherwise HasInvalidIdFlags on the NativeShiftId view selects
		/// word 0 or 0.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CShift> FromNativeShiftId(GkTypes.CIdShift* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CShift>);
			}
			uint value = Module1.HasInvalidIdFlags((GkTypes.NativeShiftId*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CShift>(value);
		}
		/// <summary>
		/// Reset pair -13371/3012; the pointer is viewed as NativeUserTokenId and then as the
		/// global CIdUserToken type that SetUserTokenValue takes.
		/// </summary>
		unsafe public static GkTypes.CIdUserToken* ToNativeUserTokenId(GkTypes.CIdUserToken* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUserToken> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13371, 3012);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13371, 3012);
			Module1.SetUserTokenValue((global::Selsavio.GkTypes.CIdUserToken*)((GkTypes.NativeUserTokenId*)target), value);
			return target;
		}
		/// <summary>
		/// IsTokenUnused on the NativeUserTokenId view selects word 0 or 0.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUserToken> FromNativeUserTokenId(GkTypes.CIdUserToken* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUserToken>);
			}
			uint value = Module1.IsTokenUnused((GkTypes.NativeUserTokenId*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUserToken>(value);
		}
		/// <summary>
		/// Reset pair -13767/2616; SetMeasureValueB receives the unqualified MeasureValueB type
		/// after the GkTypes cast.
		/// </summary>
		unsafe public static GkTypes.CIdPurchase* ToNativePurchaseId(GkTypes.CIdPurchase* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPurchase> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13767, 2616);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13767, 2616);
			Module1.SetMeasureValueB((MeasureValueB*)((GkTypes.MeasureValueB*)target), value);
			return target;
		}
		/// <summary>
		/// Reads with IsMeasureValueBUnset through the same two-step cast.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPurchase> FromNativePurchaseId(GkTypes.CIdPurchase* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPurchase>);
			}
			uint value = Module1.IsMeasureValueBUnset((MeasureValueB*)((GkTypes.MeasureValueB*)IdToConvert)) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPurchase>(value);
		}
		/// <summary>
		/// Reset pair -13761/2622; SetMeasureValueC receives the unqualified MeasureValueC type.
		/// </summary>
		unsafe public static GkTypes.CIdCheque* ToNativeChequeId(GkTypes.CIdCheque* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CCheque> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13761, 2622);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13761, 2622);
			Module1.SetMeasureValueC((MeasureValueC*)((GkTypes.MeasureValueC*)target), value);
			return target;
		}
		/// <summary>
		/// Reads with IsMeasureValueCSet through the same two-step cast.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CCheque> FromNativeChequeId(GkTypes.CIdCheque* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CCheque>);
			}
			uint value = Module1.IsMeasureValueCSet((MeasureValueC*)((GkTypes.MeasureValueC*)IdToConvert)) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CCheque>(value);
		}
		/// <summary>
		/// Reset pair -13769/2614, then SetValueWord on the BasketIdRef view; the reader uses
		/// IsFlagValueHSet.
		/// </summary>
		unsafe public static GkTypes.CIdBasket* ToNativeBasketId(GkTypes.CIdBasket* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13769, 2614);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13769, 2614);
			Module1.SetValueWord((GkTypes.BasketIdRef*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the BasketIdRef view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> FromNativeBasketId(GkTypes.CIdBasket* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket>);
			}
			uint value = Module1.IsFlagValueHSet((GkTypes.BasketIdRef*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket>(value);
		}
		/// <summary>
		/// Reset pair -14183/2200, then SetMeasureFlagValue on GkDazRecord; IsNotOpenState is the
		/// read check.
		/// </summary>
		unsafe public static GkTypes.CIdFuelKind* ToNativeFuelKindId(GkTypes.CIdFuelKind* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -14183, 2200);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -14183, 2200);
			Module1.SetMeasureFlagValue((GkTypes.GkDazRecord*)target, value);
			return target;
		}
		/// <summary>
		/// Default on invalid word 1; otherwise word 0 or 0 by IsNotOpenState.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind> FromNativeFuelKindId(GkTypes.CIdFuelKind* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind>);
			}
			uint value = Module1.IsNotOpenState((GkTypes.GkDazRecord*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind>(value);
		}
		/// <summary>
		/// Seed constant 655360, then SetFlvValue on the FlvHandle view.
		/// </summary>
		unsafe public static GkTypes.CNumFuelKind* ToNativeFuelKindNum(GkTypes.CNumFuelKind* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFuelKind> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 655360;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 655360;
			Module1.SetFlvValue((GkTypes.FlvHandle*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFuelKind> FromNativeFuelKindNum(GkTypes.CNumFuelKind* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFuelKind>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFuelKind>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -13773/2610; the pointer goes through DocItemPart to the CIdShift type that
		/// AssignIdValue takes. ToNativeOfficeGoodsNum repeats this sequence for
		/// Num&lt;COfficeGood&gt;.
		/// </summary>
		unsafe public static GkTypes.CIdGoods* ToNativeGoodsId(GkTypes.CIdGoods* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGoods> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13773, 2610);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13773, 2610);
			Module1.AssignIdValue((global::Selsavio.GkTypes.CIdShift*)((GkTypes.DocItemPart*)target), value);
			return target;
		}
		/// <summary>
		/// Reads with IsRefBaseOptionalEmpty on the DocItemPart view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGoods> FromNativeGoodsId(GkTypes.CIdGoods* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGoods>);
			}
			uint value = Module1.IsRefBaseOptionalEmpty((GkTypes.DocItemPart*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGoods>(value);
		}
		/// <summary>
		/// Reset pair -14173/2210, then the NativeFuelPumpId overload of SetOptionalValue;
		/// FromNativeGoodsCountryId also reads through this layout's predicate.
		/// </summary>
		unsafe public static GkTypes.CIdFuelPump* ToNativeFuelPumpId(GkTypes.CIdFuelPump* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPump> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -14173, 2210);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -14173, 2210);
			Module1.SetOptionalValue((GkTypes.NativeFuelPumpId*)target, value);
			return target;
		}
		/// <summary>
		/// IsOptionalValueEmpty on the NativeFuelPumpId view selects word 0 or 0.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPump> FromNativeFuelPumpId(GkTypes.CIdFuelPump* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPump>);
			}
			uint value = Module1.IsOptionalValueEmpty((GkTypes.NativeFuelPumpId*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPump>(value);
		}
		/// <summary>
		/// Seed constant 917504, then SetMeasureFlagsCode on the FuelPumpCore view.
		/// </summary>
		unsafe public static GkTypes.CNumFuelPump* ToNativeFuelPumpNum(GkTypes.CNumFuelPump* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPump> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 917504;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 917504;
			Module1.SetMeasureFlagsCode((GkTypes.FuelPumpCore*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPump> FromNativeFuelPumpNum(GkTypes.CNumFuelPump* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPump>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPump>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -14171/2212, then SetJfiValue on FlagRecordTheta; read back with
		/// IsNotSetTheta.
		/// </summary>
		unsafe public static GkTypes.CIdFuelNozzle* ToNativeFuelNozzleId(GkTypes.CIdFuelNozzle* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CNozzle> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -14171, 2212);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -14171, 2212);
			Module1.SetJfiValue((GkTypes.FlagRecordTheta*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the FlagRecordTheta view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CNozzle> FromNativeFuelNozzleId(GkTypes.CIdFuelNozzle* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CNozzle>);
			}
			uint value = Module1.IsNotSetTheta((GkTypes.FlagRecordTheta*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CNozzle>(value);
		}
		/// <summary>
		/// Seed constant 983040, then SetFlaggedValue on the FlagRef view.
		/// </summary>
		unsafe public static GkTypes.CNumFuelNozzle* ToNativeFuelNozzleNum(GkTypes.CNumFuelNozzle* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CNozzle> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 983040;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 983040;
			Module1.SetFlaggedValue((GkTypes.FlagRef*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CNozzle> FromNativeFuelNozzleNum(GkTypes.CNumFuelNozzle* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CNozzle>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CNozzle>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -13783/2600, then SetMeasureKindValue on NativePayModeId; the reader tests
		/// IsOptionalValueBUnset.
		/// </summary>
		unsafe public static GkTypes.CIdPayMode* ToNativePayModeId(GkTypes.CIdPayMode* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13783, 2600);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13783, 2600);
			Module1.SetMeasureKindValue((GkTypes.NativePayModeId*)target, value);
			return target;
		}
		/// <summary>
		/// Default on invalid word 1; otherwise word 0 or 0 by IsOptionalValueBUnset.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> FromNativePayModeId(GkTypes.CIdPayMode* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode>);
			}
			uint value = Module1.IsOptionalValueBUnset((GkTypes.NativePayModeId*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode>(value);
		}
		/// <summary>
		/// Reset pair -13781/2602, then the NativePayModeTokenId overload of SetOptionalValue,
		/// which ToNativeFrTaxSectionNum also uses on a one-word target.
		/// </summary>
		unsafe public static GkTypes.CIdPayModeToken* ToNativePayModeTokenId(GkTypes.CIdPayModeToken* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayModeToken> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13781, 2602);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13781, 2602);
			Module1.SetOptionalValue((GkTypes.NativePayModeTokenId*)target, value);
			return target;
		}
		/// <summary>
		/// IsSecondSlotInvalid on the NativePayModeTokenId view selects word 0 or 0.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayModeToken> FromNativePayModeTokenId(GkTypes.CIdPayModeToken* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayModeToken>);
			}
			uint value = Module1.IsSecondSlotInvalid((GkTypes.NativePayModeTokenId*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayModeToken>(value);
		}
		/// <summary>
		/// Reset pair -13763/2620, then SetValueIfValidThird on the Descriptor view;
		/// IsFourthSlotInvalid is the read check.
		/// </summary>
		unsafe public static GkTypes.CIdActivePayment* ToNativeActivePaymentId(GkTypes.CIdActivePayment* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPaymentIncome> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13763, 2620);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13763, 2620);
			Module1.SetValueIfValidThird((GkTypes.Descriptor*)target, value);
			return target;
		}
		/// <summary>
		/// Returns an Id&lt;CPaymentIncome&gt; from the CIdActivePayment layout.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPaymentIncome> FromNativeActivePaymentId(GkTypes.CIdActivePayment* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPaymentIncome>);
			}
			uint value = Module1.IsFourthSlotInvalid((GkTypes.Descriptor*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPaymentIncome>(value);
		}
		/// <summary>
		/// Reset pair -13765/2618, then the NativePaymentSourceId overload of SetOptionalValue.
		/// </summary>
		unsafe public static GkTypes.CIdPaymentSource* ToNativePaymentSourceId(GkTypes.CIdPaymentSource* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPaymentSource> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13765, 2618);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13765, 2618);
			Module1.SetOptionalValue((GkTypes.NativePaymentSourceId*)target, value);
			return target;
		}
		/// <summary>
		/// IsOptionalEmpty on the NativePaymentSourceId view selects word 0 or 0.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPaymentSource> FromNativePaymentSourceId(GkTypes.CIdPaymentSource* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPaymentSource>);
			}
			uint value = Module1.IsOptionalEmpty((GkTypes.NativePaymentSourceId*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPaymentSource>(value);
		}
		/// <summary>
		/// Seed constant 1507328, then SetDocumentOptionsCode on the DdoValue view.
		/// </summary>
		unsafe public static GkTypes.CNumPayMode* ToNativePayModeNum(GkTypes.CNumPayMode* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPayMode> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1507328;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1507328;
			Module1.SetDocumentOptionsCode((GkTypes.DdoValue*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPayMode> FromNativePayModeNum(GkTypes.CNumPayMode* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPayMode>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPayMode>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -14181/2202, then SetValueChecked on GkDbxRecord; IsOptionalCountEmpty reads
		/// it and is also reused by FromNativeGoodsUnitId.
		/// </summary>
		unsafe public static GkTypes.CIdFuelTank* ToNativeFuelTankId(GkTypes.CIdFuelTank* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelTank> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -14181, 2202);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -14181, 2202);
			Module1.SetValueChecked((GkTypes.GkDbxRecord*)target, value);
			return target;
		}
		/// <summary>
		/// Default on invalid word 1; otherwise word 0 or 0 by IsOptionalCountEmpty.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelTank> FromNativeFuelTankId(GkTypes.CIdFuelTank* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelTank>);
			}
			uint value = Module1.IsOptionalCountEmpty((GkTypes.GkDbxRecord*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelTank>(value);
		}
		/// <summary>
		/// Seed constant 720896; SetFkwValue receives the unqualified FkwHandle type after the
		/// GkTypes cast.
		/// </summary>
		unsafe public static GkTypes.CNumFuelTank* ToNativeFuelTankNum(GkTypes.CNumFuelTank* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFuelTank> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 720896;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 720896;
			Module1.SetFkwValue((FkwHandle*)((GkTypes.FkwHandle*)target), value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFuelTank> FromNativeFuelTankNum(GkTypes.CNumFuelTank* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFuelTank>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFuelTank>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -14177/2206, then SetHjzValue on FlagRecordDelta; read back with
		/// IsNotSetDelta.
		/// </summary>
		unsafe public static GkTypes.CIdFuelLevelMeter* ToNativeFuelLevelMeterId(GkTypes.CIdFuelLevelMeter* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeter> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -14177, 2206);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -14177, 2206);
			Module1.SetHjzValue((GkTypes.FlagRecordDelta*)target, value);
			return target;
		}
		/// <summary>
		/// Returns an Id&lt;CLevelMeter&gt; from the CIdFuelLevelMeter layout.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeter> FromNativeFuelLevelMeterId(GkTypes.CIdFuelLevelMeter* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeter>);
			}
			uint value = Module1.IsNotSetDelta((GkTypes.FlagRecordDelta*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeter>(value);
		}
		/// <summary>
		/// Seed constant 786432, then SetHkbValue on the FuelLevelMeterCore view.
		/// </summary>
		unsafe public static GkTypes.CNumFuelLevelMeter* ToNativeFuelLevelMeterNum(GkTypes.CNumFuelLevelMeter* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CLevelMeter> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 786432;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 786432;
			Module1.SetHkbValue((GkTypes.FuelLevelMeterCore*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CLevelMeter> FromNativeFuelLevelMeterNum(GkTypes.CNumFuelLevelMeter* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CLevelMeter>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CLevelMeter>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -14179/2204, then SetJfgValue on FlagRecordBeta; the reader tests
		/// IsNotSetBeta.
		/// </summary>
		unsafe public static GkTypes.CIdLmChannel* ToNativeLmChannelId(GkTypes.CIdLmChannel* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeterChannel> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -14179, 2204);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -14179, 2204);
			Module1.SetJfgValue((GkTypes.FlagRecordBeta*)target, value);
			return target;
		}
		/// <summary>
		/// Returns an Id&lt;CLevelMeterChannel&gt; from the CIdLmChannel layout.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeterChannel> FromNativeLmChannelId(GkTypes.CIdLmChannel* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeterChannel>);
			}
			uint value = Module1.IsNotSetBeta((GkTypes.FlagRecordBeta*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeterChannel>(value);
		}
		/// <summary>
		/// Reset pair -13777/2606, then SetDepartmentIdChecked on the IdMeasurePair view.
		/// ToNativeDepartmentNum and ToNativeOfficeDepartmentId write the same pair and setter into
		/// the same CIdDepartment type.
		/// </summary>
		unsafe public static GkTypes.CIdDepartment* ToNativeDepartmentId(GkTypes.CIdDepartment* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13777, 2606);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13777, 2606);
			Module1.SetDepartmentIdChecked((GkTypes.IdMeasurePair*)target, value);
			return target;
		}
		/// <summary>
		/// IsAzhInvalid on the IdMeasurePair view selects word 0 or 0; this reader also serves
		/// targets written by the two office-department writers.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment> FromNativeDepartmentId(GkTypes.CIdDepartment* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment>);
			}
			uint value = Module1.IsAzhInvalid((GkTypes.IdMeasurePair*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment>(value);
		}
		/// <summary>
		/// Reset pair -13775/2608, then SetMeasureTwentyValue on DepartmentObjSettings; the reader
		/// uses IsNotSetGimel.
		/// </summary>
		unsafe public static GkTypes.CIdDepartmentObj* ToNativeDepartmentObjId(GkTypes.CIdDepartmentObj* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartmentCfg> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13775, 2608);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13775, 2608);
			Module1.SetMeasureTwentyValue((GkTypes.DepartmentObjSettings*)target, value);
			return target;
		}
		/// <summary>
		/// Returns an Id&lt;CDepartmentCfg&gt; from the CIdDepartmentObj layout.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartmentCfg> FromNativeDepartmentObjId(GkTypes.CIdDepartmentObj* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartmentCfg>);
			}
			uint value = Module1.IsNotSetGimel((GkTypes.DepartmentObjSettings*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartmentCfg>(value);
		}
		/// <summary>
		/// Reset pair -13379/3004; the value is passed to Module1.tju on the FlagValueD view, and
		/// IsFlagValueDSet checks it on read.
		/// </summary>
		unsafe public static GkTypes.CIdWorkPlace* ToNativeWorkPlaceId(GkTypes.CIdWorkPlace* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13379, 3004);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13379, 3004);
			Module1.tju((GkTypes.FlagValueD*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the FlagValueD view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> FromNativeWorkPlaceId(GkTypes.CIdWorkPlace* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace>);
			}
			uint value = Module1.IsFlagValueDSet((GkTypes.FlagValueD*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace>(value);
		}
		/// <summary>
		/// Reset pair -13983/2400, then SetValueIfValid on DdtValue; the reader tests
		/// IsFlagValueJSet.
		/// </summary>
		unsafe public static GkTypes.CIdFiscalReg* ToNativeFiscalRegId(GkTypes.CIdFiscalReg* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13983, 2400);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13983, 2400);
			Module1.SetValueIfValid((GkTypes.DdtValue*)target, value);
			return target;
		}
		/// <summary>
		/// Default on invalid word 1; otherwise word 0 or 0 by IsFlagValueJSet.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FromNativeFiscalRegId(GkTypes.CIdFiscalReg* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg>);
			}
			uint value = Module1.IsFlagValueJSet((GkTypes.DdtValue*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg>(value);
		}
		/// <summary>
		/// Seed constant 1048576, then SetDisplayFormatCode on the DfhValue view.
		/// </summary>
		unsafe public static GkTypes.CNumFiscalReg* ToNativeFiscalRegNum(GkTypes.CNumFiscalReg* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFiscalReg> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1048576;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1048576;
			Module1.SetDisplayFormatCode((GkTypes.DfhValue*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFiscalReg> FromNativeFiscalRegNum(GkTypes.CNumFiscalReg* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFiscalReg>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFiscalReg>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -13979/2404, then SetMeasureThreeValue on FlagRecordNu; read back with
		/// IsNotSetNu.
		/// </summary>
		unsafe public static GkTypes.CIdScanner* ToNativeScannerId(GkTypes.CIdScanner* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13979, 2404);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13979, 2404);
			Module1.SetMeasureThreeValue((GkTypes.FlagRecordNu*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the FlagRecordNu view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> FromNativeScannerId(GkTypes.CIdScanner* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner>);
			}
			uint value = Module1.IsNotSetNu((GkTypes.FlagRecordNu*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner>(value);
		}
		/// <summary>
		/// Seed constant 1376256, then SetAccountInfoCode on the AccountInfo view.
		/// </summary>
		unsafe public static GkTypes.CNumScanner* ToNativeScannerNum(GkTypes.CNumScanner* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CScanner> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1376256;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1376256;
			Module1.SetAccountInfoCode((GkTypes.AccountInfo*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CScanner> FromNativeScannerNum(GkTypes.CNumScanner* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CScanner>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CScanner>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -14175/2208, then SetJfhValue on FlagRecordZeta; the reader uses
		/// IsNotSetZeta.
		/// </summary>
		unsafe public static GkTypes.CIdPumpChannel* ToNativePumpChannelId(GkTypes.CIdPumpChannel* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPumpChannel> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -14175, 2208);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -14175, 2208);
			Module1.SetJfhValue((GkTypes.FlagRecordZeta*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the FlagRecordZeta view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPumpChannel> FromNativePumpChannelId(GkTypes.CIdPumpChannel* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPumpChannel>);
			}
			uint value = Module1.IsNotSetZeta((GkTypes.FlagRecordZeta*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPumpChannel>(value);
		}
		/// <summary>
		/// Reset pair -13779/2604, then SetMeasureEighteenValue on DiscountSettings; IsNotSetAlef
		/// is the read check.
		/// </summary>
		unsafe public static GkTypes.CIdDiscount* ToNativeDiscountId(GkTypes.CIdDiscount* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDiscount> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13779, 2604);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13779, 2604);
			Module1.SetMeasureEighteenValue((GkTypes.DiscountSettings*)target, value);
			return target;
		}
		/// <summary>
		/// Default on invalid word 1; otherwise word 0 or 0 by IsNotSetAlef.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDiscount> FromNativeDiscountId(GkTypes.CIdDiscount* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDiscount>);
			}
			uint value = Module1.IsNotSetAlef((GkTypes.DiscountSettings*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDiscount>(value);
		}
		/// <summary>
		/// Reset pair -13383/3000, then SetJfxValue on ComputerSettings; read back with
		/// IsLinkUnused.
		/// </summary>
		unsafe public static GkTypes.CIdComputer* ToNativeComputerId(GkTypes.CIdComputer* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CComputer> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13383, 3000);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13383, 3000);
			Module1.SetJfxValue((GkTypes.ComputerSettings*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the ComputerSettings view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CComputer> FromNativeComputerId(GkTypes.CIdComputer* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CComputer>);
			}
			uint value = Module1.IsLinkUnused((GkTypes.ComputerSettings*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CComputer>(value);
		}
		/// <summary>
		/// Reset pair -13375/3008, then SetJgaValue on IdAccessRoleCore; the reader tests
		/// IsThreadUnused.
		/// </summary>
		unsafe public static GkTypes.CIdAccessRole* ToNativeAccessRoleId(GkTypes.CIdAccessRole* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessRole> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13375, 3008);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13375, 3008);
			Module1.SetJgaValue((GkTypes.IdAccessRoleCore*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the IdAccessRoleCore view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessRole> FromNativeAccessRoleId(GkTypes.CIdAccessRole* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessRole>);
			}
			uint value = Module1.IsThreadUnused((GkTypes.IdAccessRoleCore*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessRole>(value);
		}
		/// <summary>
		/// Reset pair -13981/2402, then SetMeasureOneValue on FlagRecordLambda; read back with
		/// IsNotSetLambda.
		/// </summary>
		unsafe public static GkTypes.CIdTradeDisplay* ToNativeTradeDisplayId(GkTypes.CIdTradeDisplay* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13981, 2402);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13981, 2402);
			Module1.SetMeasureOneValue((GkTypes.FlagRecordLambda*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the FlagRecordLambda view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay> FromNativeTradeDisplayId(GkTypes.CIdTradeDisplay* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay>);
			}
			uint value = Module1.IsNotSetLambda((GkTypes.FlagRecordLambda*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay>(value);
		}
		/// <summary>
		/// Seed constant 1245184, then SetColumnDescriptorCode on the ColumnDescriptor view.
		/// </summary>
		unsafe public static GkTypes.CNumTradeDisplay* ToNativeTradeDisplayNum(GkTypes.CNumTradeDisplay* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTradeDisplay> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 1245184;
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			*(int*)target = 1245184;
			Module1.SetColumnDescriptorCode((GkTypes.ColumnDescriptor*)target, value);
			return target;
		}
		/// <summary>
		/// Bits 1–15 become the Num when the word is valid.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTradeDisplay> FromNativeTradeDisplayNum(GkTypes.CNumTradeDisplay* IdToConvert)
		{
			uint value = (uint)*(int*)IdToConvert;
			if (!IsValidNativeNum(value))
			{
				return default(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTradeDisplay>);
			}
			return new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTradeDisplay>(value >> 1 & 32767u);
		}
		/// <summary>
		/// Reset pair -13739/2644, then SetJfqValue on GkArchiveSettings; IsQueueUnused is the read
		/// check.
		/// </summary>
		unsafe public static GkTypes.CIdGkArchive* ToNativeGkArchiveId(GkTypes.CIdGkArchive* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkArchive> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13739, 2644);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13739, 2644);
			Module1.SetJfqValue((GkTypes.GkArchiveSettings*)target, value);
			return target;
		}
		/// <summary>
		/// Reads through the GkArchiveSettings view.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkArchive> FromNativeGkArchiveId(GkTypes.CIdGkArchive* IdToConvert)
		{
			if (!IsValidNativeId((int*)IdToConvert))
			{
				return default(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkArchive>);
			}
			uint value = Module1.IsQueueUnused((GkTypes.GkArchiveSettings*)IdToConvert) ? (uint)*(int*)IdToConvert : 0u;
			return new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkArchive>(value);
		}
		/// <summary>
		/// Forwards to ToNativeGkArchiveId and returns the same pointer.
		/// </summary>
		unsafe public static GkTypes.CIdGkArchive* Convert(GkTypes.CIdGkArchive* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkArchive> Id)
		{
			ToNativeGkArchiveId(target, Id);
			return target;
		}
		/// <summary>
		/// Forwards Num&lt;COfficeMeasureUnit&gt; to the one-int DbLite form, where -1 marks an
		/// empty Num.
		/// </summary>
		unsafe public static GkTypes.CDbLiteIdUnit* Convert(GkTypes.CDbLiteIdUnit* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeMeasureUnit> Id)
		{
			ToNativeDbLiteUnitId(target, Id);
			return target;
		}
		/// <summary>
		/// Forwards Num&lt;COfficeGoodsNode&gt; to the one-int DbLite form, where 0 marks an empty
		/// Num.
		/// </summary>
		unsafe public static GkTypes.CDbLiteIdNode* Convert(GkTypes.CDbLiteIdNode* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeGoodsNode> Id)
		{
			ToNativeDbLiteGoodsNodeId(target, Id);
			return target;
		}
		/// <summary>
		/// An Id&lt;COfficeGoodsNode&gt; selects the two-word tagged form instead of the DbLite int
		/// chosen by the Num overload above.
		/// </summary>
		unsafe public static GkTypes.CIdGoodsNode* Convert(GkTypes.CIdGoodsNode* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeGoodsNode> Id)
		{
			ToNativeGoodsNodeId(target, Id);
			return target;
		}
		/// <summary>
		/// An Id&lt;COfficeMeasureUnit&gt; selects the tagged CIdGoodsUnit form.
		/// </summary>
		unsafe public static GkTypes.CIdGoodsUnit* Convert(GkTypes.CIdGoodsUnit* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeMeasureUnit> Id)
		{
			ToNativeGoodsUnitId(target, Id);
			return target;
		}
		/// <summary>
		/// Country Num values go to the DbLite int with -1 for empty.
		/// </summary>
		unsafe public static GkTypes.CDbLiteIdCountry* Convert(GkTypes.CDbLiteIdCountry* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeCountry> Id)
		{
			ToNativeDbLiteCountryId(target, Id);
			return target;
		}
		/// <summary>
		/// Country Id values go to the tagged CIdGoodsCountry form.
		/// </summary>
		unsafe public static GkTypes.CIdGoodsCountry* Convert(GkTypes.CIdGoodsCountry* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeCountry> Id)
		{
			ToNativeGoodsCountryId(target, Id);
			return target;
		}
		/// <summary>
		/// Terminal Num overload; the Id overload follows.
		/// </summary>
		unsafe public static GkTypes.CNumTsTerminal* Convert(GkTypes.CNumTsTerminal* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTsTerminal> Id)
		{
			ToNativeTsTerminalNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdTsTerminal* Convert(GkTypes.CIdTsTerminal* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTsTerminal> Id)
		{
			ToNativeTsTerminalId(target, Id);
			return target;
		}
		/// <summary>
		/// Pin-pad Num overload, seeded with 1441792 by ToNativePinPadNum.
		/// </summary>
		unsafe public static GkTypes.CNumPinPad* Convert(GkTypes.CNumPinPad* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CPinPad> Id)
		{
			ToNativePinPadNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdPinPad* Convert(GkTypes.CIdPinPad* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPinPad> Id)
		{
			ToNativePinPadId(target, Id);
			return target;
		}
		/// <summary>
		/// Takes an Id&lt;CLocalCardsGroup&gt; and fills the CIdLocalCardGroup layout.
		/// </summary>
		unsafe public static GkTypes.CIdLocalCardGroup* Convert(GkTypes.CIdLocalCardGroup* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLocalCardsGroup> Id)
		{
			ToNativeLocalCardGroupId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdLocalCard* Convert(GkTypes.CIdLocalCard* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLocalCard> Id)
		{
			ToNativeLocalCardId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdReportForm* Convert(GkTypes.CIdReportForm* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReportForm> Id)
		{
			ToNativeReportFormId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdReport* Convert(GkTypes.CIdReport* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CReport> Id)
		{
			ToNativeReportId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdMisc* Convert(GkTypes.CIdMisc* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc> Id)
		{
			ToNativeMiscId(target, Id);
			return target;
		}
		/// <summary>
		/// Bill numbers have only a Num overload here, writing the one-word form.
		/// </summary>
		unsafe public static GkTypes.CNumBill* Convert(GkTypes.CNumBill* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBill> Id)
		{
			ToNativeBillNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CNumBillAcceptor* Convert(GkTypes.CNumBillAcceptor* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBillAcceptor> Id)
		{
			ToNativeBillAcceptorNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdBillAcceptor* Convert(GkTypes.CIdBillAcceptor* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBillAcceptor> Id)
		{
			ToNativeBillAcceptorId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CNumBarcodeCollector* Convert(GkTypes.CNumBarcodeCollector* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBarcodeCollector> Id)
		{
			ToNativeBarcodeCollectorNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdBarcodeCollector* Convert(GkTypes.CIdBarcodeCollector* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBarcodeCollector> Id)
		{
			ToNativeBarcodeCollectorId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdUnitController* Convert(GkTypes.CIdUnitController* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUnitController> Id)
		{
			ToNativeUnitControllerId(target, Id);
			return target;
		}
		/// <summary>
		/// Terminal Num and Id overloads sit side by side; the argument type alone decides which
		/// one is called.
		/// </summary>
		unsafe public static GkTypes.CNumGkTerminal* Convert(GkTypes.CNumGkTerminal* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CGkTerminal> Id)
		{
			ToNativeGkTerminalNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdGkTerminal* Convert(GkTypes.CIdGkTerminal* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkTerminal> Id)
		{
			ToNativeGkTerminalId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CNumBankCardTerminal* Convert(GkTypes.CNumBankCardTerminal* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CBankCardTerminal> Id)
		{
			ToNativeBankCardTerminalNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdBankCardTerminal* Convert(GkTypes.CIdBankCardTerminal* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> Id)
		{
			ToNativeBankCardTerminalId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdGkDocument* Convert(GkTypes.CIdGkDocument* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> Id)
		{
			ToNativeGkDocumentId(target, Id);
			return target;
		}
		/// <summary>
		/// Item types, tax systems, tax sections and pay types have Num overloads only, all writing
		/// the one-word form.
		/// </summary>
		unsafe public static GkTypes.CNumFnsItemType* Convert(GkTypes.CNumFnsItemType* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFnsItemType> Id)
		{
			ToNativeFnsItemTypeNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CNumFnsTaxSystem* Convert(GkTypes.CNumFnsTaxSystem* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFnsTaxSystem> Id)
		{
			ToNativeFnsTaxSystemNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CNumFiscalRegTaxSection* Convert(GkTypes.CNumFiscalRegTaxSection* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection> Id)
		{
			ToNativeFrTaxSectionNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CNumFiscalRegPayType* Convert(GkTypes.CNumFiscalRegPayType* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> Id)
		{
			ToNativeFrPayTypeNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CNumTradeDisplay* Convert(GkTypes.CNumTradeDisplay* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTradeDisplay> Id)
		{
			ToNativeTradeDisplayNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdTradeDisplay* Convert(GkTypes.CIdTradeDisplay* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay> Id)
		{
			ToNativeTradeDisplayId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdAccessRole* Convert(GkTypes.CIdAccessRole* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessRole> Id)
		{
			ToNativeAccessRoleId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdComputer* Convert(GkTypes.CIdComputer* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CComputer> Id)
		{
			ToNativeComputerId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdDiscount* Convert(GkTypes.CIdDiscount* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDiscount> Id)
		{
			ToNativeDiscountId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdPumpChannel* Convert(GkTypes.CIdPumpChannel* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPumpChannel> Id)
		{
			ToNativePumpChannelId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CNumScanner* Convert(GkTypes.CNumScanner* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CScanner> Id)
		{
			ToNativeScannerNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdScanner* Convert(GkTypes.CIdScanner* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CScanner> Id)
		{
			ToNativeScannerId(target, Id);
			return target;
		}
		/// <summary>
		/// Fiscal-register Num overload; the Id overload follows.
		/// </summary>
		unsafe public static GkTypes.CNumFiscalReg* Convert(GkTypes.CNumFiscalReg* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFiscalReg> Id)
		{
			ToNativeFiscalRegNum(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdFiscalReg* Convert(GkTypes.CIdFiscalReg* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> Id)
		{
			ToNativeFiscalRegId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdWorkPlace* Convert(GkTypes.CIdWorkPlace* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> Id)
		{
			ToNativeWorkPlaceId(target, Id);
			return target;
		}
		unsafe public static GkTypes.CIdDepartmentObj* Convert(GkTypes.CIdDepartmentObj* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartmentCfg> Id)
		{
			ToNativeDepartmentObjId(target, Id);
			return target;
		}
		/// <summary>
		/// Department Id overload; the Num&lt;COfficeDepartment&gt; form has no Convert overload
		/// and is written by ToNativeDepartmentNum.
		/// </summary>
		unsafe public static GkTypes.CIdDepartment* Convert(GkTypes.CIdDepartment* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment> Id)
		{
			ToNativeDepartmentId(target, Id);
			return target;
		}
		/// <summary>
		/// Writes a Num&lt;COfficeDepartment&gt; into the two-word department layout with the same
		/// reset pair and setter as ToNativeDepartmentId, so FromNativeDepartmentId reads the
		/// result back as an Id&lt;CDepartment&gt;. The seeded one-word Num encoding with bits 1–15
		/// is not used here; the number goes to SetDepartmentIdChecked as it is.
		/// </summary>
		unsafe public static GkTypes.CIdDepartment* ToNativeDepartmentNum(GkTypes.CIdDepartment* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeDepartment> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13777, 2606);
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			ResetNativeId((int*)target, -13777, 2606);
			Module1.SetDepartmentIdChecked((GkTypes.IdMeasurePair*)target, value);
			return target;
		}
		/// <summary>
		/// Writes an Id&lt;COfficeDepartment&gt; into the same layout as ToNativeDepartmentId and
		/// ToNativeDepartmentNum, so all three produce targets that FromNativeDepartmentId reads in
		/// the same way.
		/// </summary>
		unsafe public static GkTypes.CIdDepartment* ToNativeOfficeDepartmentId(GkTypes.CIdDepartment* target, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.COfficeDepartment> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13777, 2606);
				return target;
			}
			uint value = IdToConvert.GetValue();
			ResetNativeId((int*)target, -13777, 2606);
			Module1.SetDepartmentIdChecked((GkTypes.IdMeasurePair*)target, value);
			return target;
		}
		/// <summary>
		/// Store numbers use the one-int DbLite form with 0 for empty, stored in a CDbLiteIdNode.
		/// </summary>
		unsafe public static GkTypes.CDbLiteIdNode* ToNativeDbLiteStoreId(GkTypes.CDbLiteIdNode* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeStore> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 0;
				return target;
			}
			*(int*)target = IdToConvert.GetValue();
			return target;
		}
		/// <summary>
		/// Supplier numbers use the same CDbLiteIdNode type and 0 marker, so the written int
		/// carries nothing that tells a supplier from a store or warehouse.
		/// </summary>
		unsafe public static GkTypes.CDbLiteIdNode* ToNativeDbLiteSupplierId(GkTypes.CDbLiteIdNode* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeSupplier> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 0;
				return target;
			}
			*(int*)target = IdToConvert.GetValue();
			return target;
		}
		/// <summary>
		/// Warehouse numbers use the same one-int form with 0 for empty.
		/// </summary>
		unsafe public static GkTypes.CDbLiteIdNode* ToNativeDbLiteWarehouseId(GkTypes.CDbLiteIdNode* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeWarehouse> IdToConvert)
		{
			if (!IdToConvert)
			{
				*(int*)target = 0;
				return target;
			}
			*(int*)target = IdToConvert.GetValue();
			return target;
		}
		/// <summary>
		/// Writes a Num&lt;COfficeGood&gt; into the goods Id layout with the reset pair and
		/// AssignIdValue path of ToNativeGoodsId, so FromNativeGoodsId reads the result back as an
		/// Id&lt;CGoods&gt;.
		/// </summary>
		unsafe public static GkTypes.CIdGoods* ToNativeOfficeGoodsNum(GkTypes.CIdGoods* target, CoreCs.BaseTypes.Num<CoreCs.BaseTypes.COfficeGood> IdToConvert)
		{
			if (!IdToConvert)
			{
				ResetNativeId((int*)target, -13773, 2610);
				return target;
			}
			uint value = (uint)IdToConvert.GetValue();
			ResetNativeId((int*)target, -13773, 2610);
			Module1.AssignIdValue((global::Selsavio.GkTypes.CIdShift*)((GkTypes.DocItemPart*)target), value);
			return target;
		}
		/// <summary>
		/// Reads a device id whose type is carried in the native words instead of the C# pointer
		/// type. Invalid input gives IdAny.Invalid(); otherwise the value and a type field taken
		/// from word 1 are passed to IdAny.Create.
		/// </summary>
		unsafe public static CoreCs.BaseTypes.IdAny FromNativeAnyDeviceId(GkTypes.CIdAnyDevice* NativeId)
		{
			// Word 1 is read before the validity check but is used only after it passes.
			int flags = ((int*)NativeId)[1];
			if (!IsValidNativeId((int*)NativeId))
			{
				return CoreCs.BaseTypes.IdAny.Invalid();
			}
			// IsFlagSetA decides whether word 0 is used; when it returns false the IdAny is
			// created with value 0 but still gets the type field.
			int value = (Module1.IsFlagSetA((GkTypes.NativeAnyDeviceId*)NativeId)) ? *(int*)NativeId : 0;
			// flags << 5 >> 19 is an arithmetic shift pair that takes bits 14–26, the same bits
			// ResetNativeId clears. For word 1 = 0x24A4F, << 5 gives 0x4949E0 and >> 19 gives 9.
			// Bit 26 lands in the sign bit, so when it is set the result is negative.
			CoreCs.BaseTypes.IdAny result = CoreCs.BaseTypes.IdAny.Create((uint)value, (LibCoreCli.Types.TypeIds)(flags << 5 >> 19));
			return result;
		}
		/// <summary>
		/// Puts a two-word target into the tagged but invalid state that every ToNative*Id method
		/// starts from. Because word 1 is zeroed first, word 1 &amp; typeMask | typeTag equals
		/// typeTag. Example: typeTag 2638 survives the bits 14–26 clear and the bit 0 clear
		/// unchanged, leaving word 0 = 0 and word 1 = 2638, which IsValidNativeId rejects because
		/// bit 0 is 0.
		/// </summary>
		unsafe private static void ResetNativeId(int* words, int typeMask, int typeTag)
		{
			// Word 0 is the value word that the FromNative*Id readers return, so zeroing it keeps
			// no earlier value in the target.
			words[0] = 0;
			words[1] = 0;
			// Every typeTag passed in this class is even, nonzero and below 16384, so it only sets
			// bits within 1–13, the range IsValidNativeId needs to be nonzero.
			words[1] = words[1] & typeMask | typeTag;
			// -134201345 is the complement of 0x07FFC000, so this clears bits 14–26, the field
			// FromNativeAnyDeviceId reads as a type.
			words[1] = words[1] & -134201345;
			words[0] = 0;
			// Clearing bit 0 makes the reset target fail IsValidNativeId until something sets that
			// bit again.
			words[1] = words[1] & -2;
		}
		/// <summary>
		/// Tests word 1 only: bit 0 must be set and at least one of bits 1–13 (16382 is 0x3FFE)
		/// must be set. The tag is not compared with any particular type, so any target passing
		/// both tests is accepted. Examples: 2639 passes (bit 0 set, 2639 &amp; 16382 = 2638); 1
		/// fails because bits 1–13 are zero; 2638 fails because bit 0 is clear.
		/// </summary>
		unsafe private static bool IsValidNativeId(int* words)
		{
			int flags = words[1];
			return (flags & 1) != 0 && (flags & 16382) != 0;
		}
		/// <summary>
		/// Tests the single Num word: bit 0 must be set and at least one of bits 16–22 (8323072 is
		/// 0x7F0000) must be set. A raw 0x160007 passes, 0x000007 fails for lack of a bit in 16–22,
		/// and 0x160006 fails because bit 0 is clear; the seed constants written by the
		/// ToNative*Num methods fail on their own for that reason.
		/// </summary>
		private static bool IsValidNativeNum(uint value)
		{
			return (value & 1u) != 0 && (value & 8323072u) != 0;
		}
	}
}
