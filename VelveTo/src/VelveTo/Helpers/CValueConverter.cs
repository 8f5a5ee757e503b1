/*
 * Converts values read through raw pointers into native configuration structures into managed
 * values: plain numbers, booleans, enums, typed Id and Num wrappers, measured quantities built
 * with CMoneyConverter, OLE dates, colours and keystrokes. Every method takes the value pointer
 * and a CResultHelper pointer, and first asks the helper whether access was denied. If it was, the
 * method returns null or the default of its return type and never reads the value pointer.
 * Otherwise the method decodes the bytes in place, often by testing flag bits at fixed offsets, so
 * each pointer must refer to a live structure of the expected layout for the whole call. No state
 * is kept between calls, and the methods can be called in any order.
 */
namespace VelveTo.Helpers
{
    using System;
    using System.Windows.Media;
    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using Selsavio.Cfg;
    using Selsavio.Cfg.Keyboard;
    using Selsavio.GkMisc;
    using Selsavio.GkTypes;
    using static Selsavio.GkTypes.BasicDefinitions;
    using Selsavio.TResultStuff;
    using VelveTo.Common.Enums;
    using VelveTo.Configurator;
    using VelveTo.Configurator.BankCardTerminal;
    using VelveTo.Configurator.PayMode;
    using VelveTo.Configurator.Report;
    using VelveTo.Configurator.Scanner;
    using VelveTo.UiChief;

    internal partial class CValueConverter {
        /// <summary>
        /// Builds a managed CKeyStroke from the key code, modifiers and flags getters of the native
        /// keystroke. On denied access it returns null at once, without calling
        /// AssertIfNotAccessDenied.
        /// </summary>
        public static unsafe CKeyStroke? ConvertKeyStroke(CConfigUsbScannerParams.CKeyStroke* Stroke, CResultHelper* Res, ValueType Out) {
            if (Res->isAccessDenied()) {
                return null;
            }
            // The pointer cast only changes how the same address is viewed as CKeystroke. No bytes
            // are converted or checked, so both native keystroke types must share one layout.
            var keystroke = (CKeystroke*)Stroke;
            return new CKeyStroke(keystroke->GetKeyCode(), keystroke->GetModifiers(), keystroke->GetFlags());
        }

        /// <summary>
        /// Returns null in two cases: when access is denied, and when the native date reports
        /// IsNull.
        /// </summary>
        public static unsafe DateTime? ConvertDateTime(CDateTime* Val, CResultHelper* Res, ValueType Out) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            // The first eight bytes are read as an OLE Automation date. The whole part counts days
            // from the OLE epoch and the fraction is the time of day, so a fraction of .25 maps to
            // 06:00. IsNull is tested first, so a null native date gives null rather than the
            // epoch. DateTime.FromOADate throws ArgumentException for values outside its accepted
            // range.
            return Val->IsNull() ? default(DateTime?) : DateTime.FromOADate(*(double*)Val);
        }

        /// <summary>
        /// The native colour has no null marker, so null comes back only when access is denied.
        /// </summary>
        public static unsafe System.Windows.Media.Color? ConvertColor(uint* Val, CResultHelper* Res, ValueType Out) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            // The packed value keeps red in the lowest byte, then green, then blue. The byte casts
            // drop the top byte, and FromRgb sets alpha to 255. Example: 0x00FF8000 gives R=0x00,
            // G=0x80 and B=0xFF.
            var rgb = *Val;
            return System.Windows.Media.Color.FromRgb((byte)rgb, (byte)(rgb >> 8), (byte)(rgb >> 16));
        }

        /// <summary>
        /// Discount measures get a fixed kind, Measures.Discount, and a null precision. Mass and
        /// quantity, by contrast, read both from the native value.
        /// </summary>
        public static unsafe MeasureData<IDiscount> ConvertDiscountMeasure(CJustValue* Val, CResultHelper* Res, IDiscount Out) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                // The return type is not declared nullable, so the denied result is
                // default(MeasureData<IDiscount>): null if that is a reference type, a zeroed
                // value if it is a struct.
                return default(MeasureData<IDiscount>);
            }
            // CMoneyConverter.ToNullableValue supplies the number, and its null case, from the
            // native CJustValue.
            return MeasureData.ForMeasurable<IDiscount>(CMoneyConverter.ToNullableValue(Val), Measures.Discount, null);
        }

        /// <summary>
        /// Builds the measure from three parts taken separately from the native mass: the nullable
        /// value, the measure kind and the precision.
        /// </summary>
        public static unsafe MeasureData<IMass> ConvertMassMeasure(CMassa* Val, CResultHelper* Res, IMass Out) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(MeasureData<IMass>);
            }
            // ToNullableValue decides from the native value whether the number is null. The kind
            // and precision below are read whether or not the number is null.
            var value = CMoneyConverter.ToNullableValue(Val);
            // The kind is a 13-bit field in bits 5 to 17 of the int at offset 8. The left shift by
            // 14 drops bits 18 to 31, and the arithmetic right shift by 19 brings bit 5 down to
            // bit 0. Example: 0x00000040 gives 0x100000 after the left shift, and then 2. If bit
            // 17 is set, the result is sign-extended to a negative kind.
            var kind = (CGkTypesMesureKindsDefForQuantity.TMeasureKind)(*(int*)((nint)Val + 8) << 14 >> 19);
            // ConvertKind maps the native kind onto the managed one, and GetPrecision reads the
            // precision from the same native value.
            return MeasureData.ForMeasurable<IMass>(value, CMoneyConverter.ConvertKind(kind), CMoneyConverter.GetPrecision(Val));
        }

        /// <summary>
        /// Unlike mass and quantity, the value, kind and precision are all left to the
        /// CMoneyConverter.ToManagedData overload for temperatures.
        /// </summary>
        public static unsafe MeasureData<ITemperature> ConvertTemperatureMeasure(CTemperature* Val, CResultHelper* Res, ITemperature Out)
        {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(MeasureData<ITemperature>);
            }
            // The overload is chosen by the pointer type CTemperature*.
            return CMoneyConverter.ToManagedData(Val);
        }

        /// <summary>
        /// Same shape as ConvertTemperatureMeasure: after the access check, the whole conversion
        /// goes to the density overload of ToManagedData.
        /// </summary>
        public static unsafe MeasureData<IDensityUnit> ConvertDensityMeasure(CDensityUnit* Val, CResultHelper* Res, IDensityUnit Out)
        {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(MeasureData<IDensityUnit>);
            }
            return CMoneyConverter.ToManagedData(Val);
        }

        /// <summary>
        /// Converts a fuel volume by treating it as a salable unit before the shared conversion.
        /// </summary>
        public static unsafe MeasureData<IVolume> ConvertFuelVolumeMeasure(CFuelVolumeUnit* Val, CResultHelper* Res, IVolume Out)
        {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(MeasureData<IVolume>);
            }
            // The cast changes only the static pointer type, so the call binds to the
            // ToManagedData overload that takes CSalableUnit*. The native data at that address
            // must match the CSalableUnit layout.
            var _Val = (CSalableUnit*)Val;
            return CMoneyConverter.ToManagedData(_Val);
        }

        /// <summary>
        /// Level measures are converted entirely by the CLevel* overload of ToManagedData.
        /// ReadLevelValue gives the bare number for the same native type.
        /// </summary>
        public static unsafe MeasureData<ILevel> ConvertLevelMeasure(CLevel* Val, CResultHelper* Res, ILevel Out)
        {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(MeasureData<ILevel>);
            }
            return CMoneyConverter.ToManagedData(Val);
        }

        /// <summary>
        /// Counter measures go through the CCounter* overload of ToManagedData. No fields are read
        /// here.
        /// </summary>
        public static unsafe MeasureData<ICounter> ConvertCounterMeasure(CCounter* Val, CResultHelper* Res, ICounter Out)
        {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(MeasureData<ICounter>);
            }
            return CMoneyConverter.ToManagedData(Val);
        }

        /// <summary>
        /// Decoded like ConvertMassMeasure: the same kind field in bits 5 to 17 of the int at
        /// offset 8, the same ConvertKind mapping and the same GetPrecision call, applied to a
        /// CAmount.
        /// </summary>
        public static unsafe MeasureData<IQuantity> ConvertQuantityMeasure(CAmount* Val, CResultHelper* Res, IQuantity Out)
        {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(MeasureData<IQuantity>);
            }
            var value = CMoneyConverter.ToNullableValue(Val);
            // Example: an int of 0x000000A0 at offset 8 gives 0x2800000 after the left shift, and
            // 5 after the right shift by 19.
            var kind = (CGkTypesMesureKindsDefForQuantity.TMeasureKind)(*(int*)((nint)Val + 8) << 14 >> 19);
            return MeasureData.ForMeasurable<IQuantity>(value, CMoneyConverter.ConvertKind(kind), CMoneyConverter.GetPrecision(Val));
        }

        /// <summary>
        /// Prices are converted by the CPriceUnit* overload of ToManagedData, with the usual
        /// default result on denied access.
        /// </summary>
        public static unsafe MeasureData<IPrice> ConvertPriceMeasure(CPriceUnit* Val, CResultHelper* Res, IPrice Out)
        {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(MeasureData<IPrice>);
            }
            return CMoneyConverter.ToManagedData(Val);
        }

        /// <summary>
        /// Money sums use the CMoneyUnit* overload of ToManagedData. Only the access check is done
        /// here.
        /// </summary>
        public static unsafe MeasureData<ISum> ConvertSumMeasure(CMoneyUnit* Val, CResultHelper* Res, ISum Out)
        {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(MeasureData<ISum>);
            }
            return CMoneyConverter.ToManagedData(Val);
        }

        /// <summary>
        /// An Id value keeps its number in the first uint and a flag word in the uint at offset 4.
        /// The Id is built only when the flags say the value is both filled and not null. Otherwise
        /// the result is default(Id&lt;CFuelKind&gt;), the same as on denied access.
        /// </summary>
        public static unsafe Id<CFuelKind> ReadFuelKindId(CIdFuelKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CFuelKind>);
            }
            // Bit 0 of the flag word at offset 4 is the filled flag.
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            // Bits 1 to 13 (mask 0x3FFE) must not all be zero. Example: flags 0x0005 pass, because
            // bit 0 is set and 0x5 & 0x3FFE = 0x4, so a first uint of 17 gives Id 17. Flags 0x0001
            // fail the mask and give the default. If Filled() disagrees with bit 0, the Id wraps
            // 0.
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CFuelKind>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CFuelKind>);
        }

        /// <summary>
        /// A Num value packs everything into one uint. Bit 0 is the filled flag, bits 16 to 22 must
        /// not all be zero, and bits 1 to 15 hold the number, so the range is 0 to 32767.
        /// </summary>
        public static unsafe Num<CBankCardTerminal> ReadBankCardTerminalNum(CNumBankCardTerminal* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CBankCardTerminal>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            // Example: 0x0001000B has bit 0 set and 0x1 in bits 16 to 22. Then (0x0001000B >> 1) &
            // 0x7FFF = 5, so the result is Num 5. A word of 0x0000000B has nothing in bits 16 to
            // 22 and gives the default Num.
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CBankCardTerminal>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CBankCardTerminal>);
        }

        /// <summary>
        /// Uses the flag word at offset 4 and the Filled() check exactly as ReadFuelKindId does,
        /// and gives Id&lt;CModule&gt;.
        /// </summary>
        public static unsafe Id<CModule> ReadModuleId(CIdModule* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CModule>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CModule>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CModule>);
        }

        /// <summary>
        /// The numeric value passes through unchanged. A cast to an enum does not check that a
        /// matching member exists, so undefined values reach the caller as they are.
        /// </summary>
        public static unsafe TDemoBankCardTerminalSimulationKinds? ReadDemoBankCardTerminalSimulationKinds(CConfigDemoBankCardTerminalParams.TSimulationKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TDemoBankCardTerminalSimulationKinds)(*Val);
        }

        /// <summary>
        /// Null here means only that access was denied. The native bool has no null state.
        /// </summary>
        public static unsafe bool? ReadBool(bool* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            // The raw byte is read rather than the bool, so any nonzero byte, not only 1, gives
            // true.
            return *(byte*)Val != 0;
        }

        /// <summary>
        /// Widens the 16-bit value to uint, so the range is 0 to 65535.
        /// </summary>
        public static unsafe uint? ReadUnsignedShort(ushort* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return *Val;
        }

        /// <summary>
        /// Returns the native 32-bit value as is. Zero is a valid result, not a null marker.
        /// </summary>
        public static unsafe uint? ReadUnsignedInt(uint* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return *Val;
        }

        /// <summary>
        /// Maps the validated native protocol enum onto Common.Enums.TBankCardTerminalProtocols by
        /// number alone, so both enums must keep matching member values.
        /// </summary>
        public static unsafe Common.Enums.TBankCardTerminalProtocols? ReadBankCardTerminalProtocols(Selsavio.Cfg.Configurator.Validated.TBankCardTerminalProtocols* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (Common.Enums.TBankCardTerminalProtocols)(*Val);
        }

        /// <summary>
        /// Decodes bits exactly like ReadBankCardTerminalNum: the filled bit, a nonzero field in
        /// bits 16 to 22, and a 15-bit number.
        /// </summary>
        public static unsafe Num<CBarcodeCollector> ReadBarcodeCollectorNum(CNumBarcodeCollector* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CBarcodeCollector>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CBarcodeCollector>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CBarcodeCollector>);
        }

        /// <summary>
        /// The barcode collector protocol is carried across by its underlying value. Nothing is
        /// looked up.
        /// </summary>
        public static unsafe TBarcodeCollectorProtocols? ReadBarcodeCollectorProtocols(Selsavio.Cfg.Configurator.Validated.TBarcodeCollectorProtocols* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TBarcodeCollectorProtocols)(*Val);
        }

        /// <summary>
        /// Converts the CipherLab connection type by number. A native value with no managed
        /// counterpart still comes through as an unnamed TConnectionType.
        /// </summary>
        public static unsafe TConnectionType? ReadBarcodeConnectionType(CConfigCipherLabBarcodeCollectorParams.TConnectionType* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TConnectionType)(*Val);
        }

        /// <summary>
        /// A bill acceptor number uses the same packed layout as the other Num readers: at most
        /// 32767, and the default when bit 0 or bits 16 to 22 are clear.
        /// </summary>
        public static unsafe Num<CBillAcceptor> ReadBillAcceptorNum(CNumBillAcceptor* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CBillAcceptor>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CBillAcceptor>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CBillAcceptor>);
        }

        /// <summary>
        /// Job ids are valid only when bit 0 and at least one of bits 1 to 13 are set in the flag
        /// word at offset 4.
        /// </summary>
        public static unsafe Id<CJob> ReadJobId(CIdJob* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CJob>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CJob>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CJob>);
        }

        /// <summary>
        /// The native and managed bill state enums must share numeric values, because the cast is
        /// the whole mapping.
        /// </summary>
        public static unsafe TBillStateTypes? ReadBillStateTypes(Selsavio.Cfg.Configurator.Validated.TBillStateTypes* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TBillStateTypes)(*Val);
        }

        /// <summary>
        /// Casts the bill security mode without a range check.
        /// </summary>
        public static unsafe TBillSecurityModes? ReadBillSecurityModes(Selsavio.Cfg.Configurator.Validated.TBillSecurityModes* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TBillSecurityModes)(*Val);
        }

        /// <summary>
        /// A plain numeric cast of the bill acceptor protocol, with null only on denied access.
        /// </summary>
        public static unsafe TBillAcceptorProtocols? ReadBillAcceptorProtocols(Selsavio.Cfg.Configurator.Validated.TBillAcceptorProtocols* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TBillAcceptorProtocols)(*Val);
        }

        /// <summary>
        /// Decodes the department id from its two words: the number at offset 0 and the flag word
        /// at offset 4.
        /// </summary>
        public static unsafe Id<CDepartment> ReadDepartmentId(CIdDepartment* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CDepartment>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CDepartment>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CDepartment>);
        }

        /// <summary>
        /// Same Id decoding as the other readers. A filled but null flag word, 0x0001, gives
        /// default(Id&lt;CMisc&gt;).
        /// </summary>
        public static unsafe Id<CMisc> ReadMiscId(CIdMisc* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CMisc>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CMisc>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CMisc>);
        }

        /// <summary>
        /// Discount types are mapped by value. The managed TDiscountTypes must mirror the validated
        /// native enum.
        /// </summary>
        public static unsafe TDiscountTypes? ReadDiscountTypes(Selsavio.Cfg.Configurator.Validated.TDiscountTypes* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TDiscountTypes)(*Val);
        }

        /// <summary>
        /// Gives the bare number of a CJustValue. ConvertDiscountMeasure wraps the same native type
        /// as a measure instead.
        /// </summary>
        public static unsafe double? ReadJustValue(CJustValue* Val, CResultHelper* Res, ValueType Out) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            // IsNull is asked before the first eight bytes are read as a double, so a null native
            // value gives null rather than whatever bits are stored.
            return Val->IsNull() ? default(double?) : *(double*)Val;
        }

        /// <summary>
        /// Fiscal register numbers use the packed Num layout. The number field is bits 1 to 15
        /// after masking with 0x7FFF.
        /// </summary>
        public static unsafe Num<CFiscalReg> ReadFiscalRegNum(CNumFiscalReg* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CFiscalReg>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CFiscalReg>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CFiscalReg>);
        }

        /// <summary>
        /// Uses the same packed word as ReadFiscalRegNum, typed as Num&lt;CFrPayType&gt;.
        /// </summary>
        public static unsafe Num<CFrPayType> ReadFiscalRegPayTypeNum(CNumFiscalRegPayType* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CFrPayType>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CFrPayType>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CFrPayType>);
        }

        /// <summary>
        /// Pay mode ids need both bit 0 and a nonzero field in 0x3FFE of the word at offset 4.
        /// Otherwise the result is the default Id.
        /// </summary>
        public static unsafe Id<CPayMode> ReadPayModeId(CIdPayMode* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CPayMode>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CPayMode>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CPayMode>);
        }

        /// <summary>
        /// Tax section numbers decode like the other Num values: the flag bit, a nonzero field in
        /// bits 16 to 22, and the number in bits 1 to 15.
        /// </summary>
        public static unsafe Num<CFrTaxSection> ReadFiscalRegTaxSectionNum(CNumFiscalRegTaxSection* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CFrTaxSection>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CFrTaxSection>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CFrTaxSection>);
        }

        /// <summary>
        /// The native type is CIdDepartmentObj, but the managed result is typed as
        /// Id&lt;CDepartmentCfg&gt;. The bit decoding is the same as for the other Id readers.
        /// </summary>
        public static unsafe Id<CDepartmentCfg> ReadDepartmentCfgId(CIdDepartmentObj* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CDepartmentCfg>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CDepartmentCfg>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CDepartmentCfg>);
        }

        /// <summary>
        /// A direct numeric cast of the fiscal register protocol.
        /// </summary>
        public static unsafe TFiscalRegProtocols? ReadFiscalRegProtocols(Selsavio.Cfg.Configurator.Validated.TFiscalRegProtocols* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TFiscalRegProtocols)(*Val);
        }

        /// <summary>
        /// A signed 32-bit read. Negative values pass through unchanged.
        /// </summary>
        public static unsafe int? ReadInt(int* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return *Val;
        }

        /// <summary>
        /// Returns the stored double as is. There is no IsNull check here, so any bit pattern, NaN
        /// included, comes back as a value.
        /// </summary>
        public static unsafe double? ReadDouble(double* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return *Val;
        }

        /// <summary>
        /// The FFD version enum is converted by its underlying value. Undefined values still pass
        /// through.
        /// </summary>
        public static unsafe TOfdFfdVersions? ReadOfdFfdVersions(TOfdFfdVersion* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TOfdFfdVersions)(*Val);
        }

        /// <summary>
        /// Same result as ReadInt: the signed int at the pointer, or null on denied access.
        /// </summary>
        public static unsafe int? ReadIntValue(int* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return *Val;
        }

        /// <summary>
        /// Pump protocols are mapped by number. Keep the managed and native member values the same.
        /// </summary>
        public static unsafe TPumpProtocols? ReadPumpProtocols(Selsavio.Cfg.Configurator.Validated.TPumpProtocols* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TPumpProtocols)(*Val);
        }

        /// <summary>
        /// Converts the channel type enum by a cast, so no check is made that the value is defined.
        /// </summary>
        public static unsafe TChannelType? ReadChannelType(Selsavio.Cfg.Configurator.Validated.TChannelType* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TChannelType)(*Val);
        }

        /// <summary>
        /// Parity is carried across by numeric value, not by name.
        /// </summary>
        public static unsafe TComPortParity? ReadComPortParity(Selsavio.Cfg.Configurator.Validated.TComPortParity* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TComPortParity)(*Val);
        }

        /// <summary>
        /// Stop bits are mapped by value. The managed and native enums must agree on the number for
        /// each member.
        /// </summary>
        public static unsafe TComPortStopBits? ReadComPortStopBits(Selsavio.Cfg.Configurator.Validated.TComPortStopBits* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TComPortStopBits)(*Val);
        }

        /// <summary>
        /// Data bits are converted with a plain cast from the validated native enum.
        /// </summary>
        public static unsafe TComPortDataBits? ReadComPortDataBits(Selsavio.Cfg.Configurator.Validated.TComPortDataBits* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TComPortDataBits)(*Val);
        }

        /// <summary>
        /// Returns the volume number only if it is set and its kind field matches one fixed code. A
        /// volume of any other kind gives null, just as a null volume does.
        /// </summary>
        public static unsafe double? ReadVolumeLitre(CVolumeLitre* Val, CResultHelper* Res, ValueType Out) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            // The mask 0x0003FFE0 keeps bits 5 to 17 of the int at offset 8 in place, which is the
            // same kind field that ConvertMassMeasure shifts down. So 0x1940 is field value 0xCA
            // moved up by 5 bits. IsNull is reached through a cast to CFuelVolumeUnit*.
            return (!((CFuelVolumeUnit*)Val)->IsNull() && (*(int*)((nint)Val + 8) & 0x0003FFE0) == 0x1940)
                ? *(double*)Val
                : default(double?);
        }

        /// <summary>
        /// The number behind a CLevel without kind or precision. ConvertLevelMeasure gives the full
        /// measure.
        /// </summary>
        public static unsafe double? ReadLevelValue(CLevel* Val, CResultHelper* Res, ValueType Out) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            // The double is read only after IsNull returns false, so a null level gives null.
            return Val->IsNull() ? default(double?) : *(double*)Val;
        }

        /// <summary>
        /// Nozzle numbers use the packed Num word. Example: 0x00010003 gives Num 1.
        /// </summary>
        public static unsafe Num<CNozzle> ReadFuelNozzleNum(CNumFuelNozzle* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CNozzle>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CNozzle>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CNozzle>);
        }

        /// <summary>
        /// Tank ids are built only from a filled, not-null flag word. A first uint of 0 still gives
        /// Id 0 when the flags pass.
        /// </summary>
        public static unsafe Id<CFuelTank> ReadFuelTankId(CIdFuelTank* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CFuelTank>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CFuelTank>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CFuelTank>);
        }

        /// <summary>
        /// The native CIdFuelLevelMeter is decoded into Id&lt;CLevelMeter&gt; with the usual flag
        /// checks at offset 4.
        /// </summary>
        public static unsafe Id<CLevelMeter> ReadLevelMeterId(CIdFuelLevelMeter* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CLevelMeter>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CLevelMeter>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CLevelMeter>);
        }

        /// <summary>
        /// Tank numbers are limited to 15 bits, up to 32767, by the 0x7FFF mask after the shift.
        /// </summary>
        public static unsafe Num<CFuelTank> ReadFuelTankNum(CNumFuelTank* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CFuelTank>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CFuelTank>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CFuelTank>);
        }

        /// <summary>
        /// Alarm level control kinds are mapped by a numeric cast.
        /// </summary>
        public static unsafe TAlarmLevelControlKind? ReadAlarmLevelControlKind(Selsavio.Cfg.Configurator.Validated.TAlarmLevelControlKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TAlarmLevelControlKind)(*Val);
        }

        /// <summary>
        /// The value is treated as a uint followed by a flag byte at offset 4. A nonzero flag byte
        /// means no value.
        /// </summary>
        public static unsafe uint? ReadUnsignedIntUnlessFlagged(NullableBool* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            // Example on a little-endian machine: the bytes 2A 00 00 00 00 give 42, and 2A 00 00
            // 00 01 give null. Any nonzero flag byte gives null, whatever the uint holds.
            return *(byte*)((nint)Val + 4) != 0 ? default(uint?) : *(uint*)Val;
        }

        /// <summary>
        /// Pump numbers decode like the other Num readers. A word with bit 0 clear gives the
        /// default even when bits 1 to 15 hold a number.
        /// </summary>
        public static unsafe Num<CPump> ReadFuelPumpNum(CNumFuelPump* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CPump>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CPump>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CPump>);
        }

        /// <summary>
        /// Pump channel ids read the flag word at offset 4 and take the number from offset 0 only
        /// when Filled() also agrees.
        /// </summary>
        public static unsafe Id<CPumpChannel> ReadPumpChannelId(CIdPumpChannel* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CPumpChannel>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CPumpChannel>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CPumpChannel>);
        }

        /// <summary>
        /// The AZT-20 controller kind from the pump parameters becomes TAzt20ControllerKind by its
        /// numeric value.
        /// </summary>
        public static unsafe TAzt20ControllerKind? ReadAzt20ControllerKind(CConfigAzt20PumpParams.TControllerKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TAzt20ControllerKind)(*Val);
        }

        /// <summary>
        /// The rounding setting is cast directly, so the native and managed enums must keep equal
        /// values.
        /// </summary>
        public static unsafe TAzt20Rounding? ReadAzt20Rounding(CConfigAzt20PumpParams.TRounding* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TAzt20Rounding)(*Val);
        }

        /// <summary>
        /// The Iskra protocol enum is mapped by number, with no check that the value is defined.
        /// </summary>
        public static unsafe TIskraProtocols? ReadIskraProtocols(CConfigIskraPumpParams.TProtocols* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TIskraProtocols)(*Val);
        }

        /// <summary>
        /// Iskra rounding is converted with a plain cast. Null means only that access was denied.
        /// </summary>
        public static unsafe TIskraRounding? ReadIskraRounding(CConfigIskraPumpParams.TRounding* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TIskraRounding)(*Val);
        }

        /// <summary>
        /// Lanfeng protocol versions pass through by underlying value.
        /// </summary>
        public static unsafe TPumpLanfengProtocolVersions? ReadLanfengProtocolVersions(CConfigLanfengPumpParams.TProtocolVersion* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TPumpLanfengProtocolVersions)(*Val);
        }

        /// <summary>
        /// The Sanki protocol kind comes from the validated Sanki params type and is cast to
        /// TPumpSankiProtocolKinds.
        /// </summary>
        public static unsafe TPumpSankiProtocolKinds? ReadSankiProtocolKinds(Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TPumpSankiProtocolKinds)(*Val);
        }

        /// <summary>
        /// Sanki AZT rounding uses the same cast-only mapping as the other rounding readers.
        /// </summary>
        public static unsafe TSankiAztRounding? ReadSankiAztRounding(CConfigSankiAztPumpParams.TRounding* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TSankiAztRounding)(*Val);
        }

        /// <summary>
        /// TA_KZN rounding is converted by number. Values the managed enum does not define are
        /// still returned.
        /// </summary>
        public static unsafe TTA_KznRounding? ReadTAKznRounding(CConfigTA_KZNPumpParams.TRounding* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TTA_KznRounding)(*Val);
        }

        /// <summary>
        /// Tokheim rounding is carried across with a numeric cast.
        /// </summary>
        public static unsafe TTokheimRounding? ReadTokheimRounding(CConfigTokheimPumpParams.TRounding* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TTokheimRounding)(*Val);
        }

        /// <summary>
        /// The UZSG controller kind maps onto TPumpUZSGControllerKinds by value.
        /// </summary>
        public static unsafe TPumpUZSGControllerKinds? ReadUzsgControllerKinds(CConfigUZSGPumpParams.TControllerKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TPumpUZSGControllerKinds)(*Val);
        }

        /// <summary>
        /// The Tatsuno PDE number width comes from the validated params type and is converted by a
        /// direct cast.
        /// </summary>
        public static unsafe TPumpTatsunoPDENumberWidth? ReadTatsunoPdeNumberWidth(Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TPumpTatsunoPDENumberWidth)(*Val);
        }

        /// <summary>
        /// The Tatsuno standard controller kind is mapped by underlying value.
        /// </summary>
        public static unsafe TTatsunoStandardControllerKind? ReadTatsunoStandardControllerKind(CConfigTatsunoStandardPumpParams.TControllerKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TTatsunoStandardControllerKind)(*Val);
        }

        /// <summary>
        /// Fuel kind numbers use the packed Num word, unlike ReadFuelKindId, which uses the
        /// two-word Id layout.
        /// </summary>
        public static unsafe Num<CFuelKind> ReadFuelKindNum(CNumFuelKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CFuelKind>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CFuelKind>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CFuelKind>);
        }

        /// <summary>
        /// Level meter channel ids are decoded from CIdLmChannel with the bit 0 and 0x3FFE checks
        /// on the word at offset 4.
        /// </summary>
        public static unsafe Id<CLevelMeterChannel> ReadLevelMeterChannelId(CIdLmChannel* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CLevelMeterChannel>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CLevelMeterChannel>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CLevelMeterChannel>);
        }

        /// <summary>
        /// Level meter numbers come from the packed word: the filled bit, bits 16 to 22, and the
        /// number in bits 1 to 15.
        /// </summary>
        public static unsafe Num<CLevelMeter> ReadLevelMeterNum(CNumFuelLevelMeter* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CLevelMeter>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CLevelMeter>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CLevelMeter>);
        }

        /// <summary>
        /// The fuel configuration kind of a fuel kind is converted by a numeric cast.
        /// </summary>
        public static unsafe TFuelKindFuelCfg? ReadFuelKindFuelCfg(Selsavio.Cfg.Configurator.Validated.TFuelKindFuelCfg* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TFuelKindFuelCfg)(*Val);
        }

        /// <summary>
        /// The tax system is cast from the validated native enum. The numeric values must match on
        /// both sides.
        /// </summary>
        public static unsafe TTaxSystem? ReadTaxSystem(Selsavio.Cfg.Configurator.Validated.TTaxSystem* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TTaxSystem)(*Val);
        }

        /// <summary>
        /// Level meter protocols are mapped by value.
        /// </summary>
        public static unsafe TLevelMeterProtocols? ReadLevelMeterProtocols(Selsavio.Cfg.Configurator.Validated.TLevelMeterProtocols* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TLevelMeterProtocols)(*Val);
        }

        /// <summary>
        /// USB scanner kinds are converted with a cast from the native scanner params enum.
        /// </summary>
        public static unsafe TUsbScannerKinds? ReadUsbScannerKinds(CConfigUsbScannerParams.TUsbScannerKinds* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TUsbScannerKinds)(*Val);
        }

        /// <summary>
        /// The magnetic card track selection is carried across by its numeric value. If the native
        /// enum is a bit-flag set, combined values come through unchanged too.
        /// </summary>
        public static unsafe TUsbMagneticCardReaderTracks? ReadUsbMagneticCardReaderTracks(CConfigUsbScannerParams.TUsbMagneticCardReaderTracks* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TUsbMagneticCardReaderTracks)(*Val);
        }

        /// <summary>
        /// Computer ids are built only when the flags at offset 4 show a filled, non-null value.
        /// </summary>
        public static unsafe Id<CComputer> ReadComputerId(CIdComputer* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CComputer>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CComputer>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CComputer>);
        }

        /// <summary>
        /// Module types map onto Common.Enums.TModuleTypes purely by number.
        /// </summary>
        public static unsafe Common.Enums.TModuleTypes? ReadModuleTypes(Selsavio.Cfg.Configurator.Validated.TModuleTypes* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (Common.Enums.TModuleTypes)(*Val);
        }

        /// <summary>
        /// Log levels are cast directly. An out-of-range native level is returned as an unnamed
        /// TLogLevels value.
        /// </summary>
        public static unsafe TLogLevels? ReadLogLevels(Selsavio.Cfg.Configurator.Validated.TLogLevels* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TLogLevels)(*Val);
        }

        /// <summary>
        /// The card terminal processing kind comes from CBankCardTerminalDef and is converted by
        /// value to the Common.Enums type.
        /// </summary>
        public static unsafe Common.Enums.TCardTerminalProcessingKinds? ReadCardTerminalProcessingKinds(CBankCardTerminalDef.TCardTerminalProcessingKinds* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (Common.Enums.TCardTerminalProcessingKinds)(*Val);
        }

        /// <summary>
        /// The price source of a pay mode is cast without validation.
        /// </summary>
        public static unsafe TPayModePriceSource? ReadPayModePriceSource(Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TPayModePriceSource)(*Val);
        }

        /// <summary>
        /// Cheque kinds map by underlying value onto Common.Enums.TChequeKind.
        /// </summary>
        public static unsafe Common.Enums.TChequeKind? ReadChequeKind(Selsavio.Cfg.Configurator.Validated.TChequeKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (Common.Enums.TChequeKind)(*Val);
        }

        /// <summary>
        /// Storno kinds are carried across by a plain numeric cast.
        /// </summary>
        public static unsafe Common.Enums.TStornoKind? ReadStornoKind(Selsavio.Cfg.Configurator.Validated.TStornoKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (Common.Enums.TStornoKind)(*Val);
        }

        /// <summary>
        /// Pay mode numbers use the packed layout. Example: 0x00010015 gives (0x8000A &amp; 0x7FFF)
        /// = 10.
        /// </summary>
        public static unsafe Num<CPayMode> ReadPayModeNum(CNumPayMode* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CPayMode>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CPayMode>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CPayMode>);
        }

        /// <summary>
        /// Discount ids follow the two-word Id layout. If the flag word has bit 0 clear, the result
        /// is the default Id.
        /// </summary>
        public static unsafe Id<CDiscount> ReadDiscountId(CIdDiscount* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CDiscount>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CDiscount>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CDiscount>);
        }

        /// <summary>
        /// Pay mode types are converted by value from the validated native enum.
        /// </summary>
        public static unsafe TPayModeTypes? ReadPayModeTypes(Selsavio.Cfg.Configurator.Validated.TPayModeTypes* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TPayModeTypes)(*Val);
        }

        /// <summary>
        /// The template source is cast directly to TPayModeTemplateSource.
        /// </summary>
        public static unsafe TPayModeTemplateSource? ReadPayModeTemplateSource(Selsavio.Cfg.Configurator.Validated.TPayModeTemplateSource* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TPayModeTemplateSource)(*Val);
        }

        /// <summary>
        /// The native enum is TPayModeDeviceCheckKind, and the managed result is
        /// TPayModeCheckTypes. The cast links them by number only.
        /// </summary>
        public static unsafe TPayModeCheckTypes? ReadPayModeCheckTypes(Selsavio.Cfg.Configurator.Validated.TPayModeDeviceCheckKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TPayModeCheckTypes)(*Val);
        }

        /// <summary>
        /// Activation kinds are mapped by numeric value.
        /// </summary>
        public static unsafe TActivationKinds? ReadActivationKinds(Selsavio.Cfg.Configurator.Validated.TActivationKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TActivationKinds)(*Val);
        }

        /// <summary>
        /// Pay kinds become Common.Enums.TPayKind through a cast, so the member values must agree.
        /// </summary>
        public static unsafe Common.Enums.TPayKind? ReadPayKind(Selsavio.Cfg.Configurator.Validated.TPayKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (Common.Enums.TPayKind)(*Val);
        }

        /// <summary>
        /// The fuel order by sum setting is carried across by value, with null only on denied
        /// access.
        /// </summary>
        public static unsafe Common.Enums.TFuelOrderBySumEnable? ReadFuelOrderBySumEnable(Selsavio.Cfg.Configurator.Validated.TFuelOrderBySumEnable* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (Common.Enums.TFuelOrderBySumEnable)(*Val);
        }

        /// <summary>
        /// Pin pad numbers decode from the packed word. Bits 23 to 31 and bits 1 to 15 play no part
        /// in the not-null test.
        /// </summary>
        public static unsafe Num<CPinPad> ReadPinPadNum(CNumPinPad* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CPinPad>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CPinPad>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CPinPad>);
        }

        /// <summary>
        /// Pin pad protocols are converted with a direct cast.
        /// </summary>
        public static unsafe TPinPadProtocols? ReadPinPadProtocols(Selsavio.Cfg.Configurator.Validated.TPinPadProtocols* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TPinPadProtocols)(*Val);
        }

        /// <summary>
        /// Report ids are read from the flag word and the number word of the native CIdReport.
        /// </summary>
        public static unsafe Id<CReport> ReadReportId(CIdReport* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CReport>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CReport>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CReport>);
        }

        /// <summary>
        /// Widens the byte to uint, so the result is between 0 and 255.
        /// </summary>
        public static unsafe uint? ReadUnsignedByte(byte* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return *Val;
        }

        /// <summary>
        /// The report period kind is mapped by value onto ReportPeriodKinds.
        /// </summary>
        public static unsafe ReportPeriodKinds? ReadReportPeriodKinds(Selsavio.Cfg.Configurator.Validated.TReportPeriodKinds* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (ReportPeriodKinds)(*Val);
        }

        /// <summary>
        /// The report range kind is converted by a numeric cast.
        /// </summary>
        public static unsafe ReportRangeKinds? ReadReportRangeKinds(Selsavio.Cfg.Configurator.Validated.TReportRangeKinds* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (ReportRangeKinds)(*Val);
        }

        /// <summary>
        /// Gives the same result as ReadUnsignedInt: the 32-bit value unchanged, or null on denied
        /// access.
        /// </summary>
        public static unsafe uint? ReadUnsignedIntRaw(uint* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return *Val;
        }

        /// <summary>
        /// Mifare scanner port types pass through by number.
        /// </summary>
        public static unsafe TMifareScannerPortTypes? ReadMifareScannerPortTypes(Selsavio.Cfg.Configurator.Validated.TMifareScannerPortTypes* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TMifareScannerPortTypes)(*Val);
        }

        /// <summary>
        /// Scanner numbers use the packed Num layout, so the largest number that can be stored is
        /// 32767.
        /// </summary>
        public static unsafe Num<CScanner> ReadScannerNum(CNumScanner* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CScanner>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CScanner>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CScanner>);
        }

        /// <summary>
        /// Scanner protocols are cast from the validated native enum.
        /// </summary>
        public static unsafe TScannerProtocols? ReadScannerProtocols(Selsavio.Cfg.Configurator.Validated.TScannerProtocols* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TScannerProtocols)(*Val);
        }

        /// <summary>
        /// Currencies are mapped by underlying value. A code the managed enum lacks is still
        /// returned.
        /// </summary>
        public static unsafe TCurrencies? ReadCurrencies(Selsavio.Cfg.Configurator.Validated.TCurrencies* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TCurrencies)(*Val);
        }

        /// <summary>
        /// The native type is TLanguagesCfg and the result is TGkLanguage. They are linked by
        /// numeric value alone.
        /// </summary>
        public static unsafe TGkLanguage? ReadGkLanguage(Selsavio.Cfg.Configurator.Validated.TLanguagesCfg* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TGkLanguage)(*Val);
        }

        /// <summary>
        /// Terminal numbers decode from the packed word with the filled bit and the not-null field
        /// in bits 16 to 22.
        /// </summary>
        public static unsafe Num<CGkTerminal> ReadGkTerminalNum(CNumGkTerminal* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CGkTerminal>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CGkTerminal>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CGkTerminal>);
        }

        /// <summary>
        /// Pump ids use the two-word layout, unlike ReadFuelPumpNum, which reads a single packed
        /// word.
        /// </summary>
        public static unsafe Id<CPump> ReadFuelPumpId(CIdFuelPump* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CPump>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CPump>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CPump>);
        }

        /// <summary>
        /// Fiscal register ids pass the same bit 0 and 0x3FFE checks before the number at offset 0
        /// is used.
        /// </summary>
        public static unsafe Id<CFiscalReg> ReadFiscalRegId(CIdFiscalReg* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CFiscalReg>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CFiscalReg>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CFiscalReg>);
        }

        /// <summary>
        /// Bill acceptor ids are read with the usual flag word checks at offset 4.
        /// </summary>
        public static unsafe Id<CBillAcceptor> ReadBillAcceptorId(CIdBillAcceptor* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CBillAcceptor>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CBillAcceptor>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CBillAcceptor>);
        }

        /// <summary>
        /// Scanner ids are built only when the value is filled and at least one of bits 1 to 13 is
        /// set.
        /// </summary>
        public static unsafe Id<CScanner> ReadScannerId(CIdScanner* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CScanner>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CScanner>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CScanner>);
        }

        /// <summary>
        /// Pin pad ids follow the same Id decoding, giving Id&lt;CPinPad&gt; or its default.
        /// </summary>
        public static unsafe Id<CPinPad> ReadPinPadId(CIdPinPad* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CPinPad>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CPinPad>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CPinPad>);
        }

        /// <summary>
        /// Bank card terminal ids read the flag word at offset 4. ReadBankCardTerminalNum decodes a
        /// single packed word instead.
        /// </summary>
        public static unsafe Id<CBankCardTerminal> ReadBankCardTerminalId(CIdBankCardTerminal* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CBankCardTerminal>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CBankCardTerminal>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CBankCardTerminal>);
        }

        /// <summary>
        /// The terminal UI language comes from CConfigGkTerminalDefs and is converted by a numeric
        /// cast.
        /// </summary>
        public static unsafe TGkTerminalUILanguages? ReadGkTerminalUiLanguages(CConfigGkTerminalDefs.TGkTerminalUILanguages* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TGkTerminalUILanguages)(*Val);
        }

        /// <summary>
        /// Trade display numbers use the packed Num layout. Example: 0x00010001 gives Num 0.
        /// </summary>
        public static unsafe Num<CTradeDisplay> ReadTradeDisplayNum(CNumTradeDisplay* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CTradeDisplay>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CTradeDisplay>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CTradeDisplay>);
        }

        /// <summary>
        /// Trade display protocols are mapped by value.
        /// </summary>
        public static unsafe TTradeDisplayProtocols? ReadTradeDisplayProtocols(Selsavio.Cfg.Configurator.Validated.TTradeDisplayProtocols* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TTradeDisplayProtocols)(*Val);
        }

        /// <summary>
        /// The order sum mode is cast directly to TOrderSumMode.
        /// </summary>
        public static unsafe TOrderSumMode? ReadOrderSumMode(Selsavio.Cfg.Configurator.Validated.TOrderSumMode* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TOrderSumMode)(*Val);
        }

        /// <summary>
        /// The tank control policy passes through by its numeric value.
        /// </summary>
        public static unsafe TFuelTankControlPolicy? ReadFuelTankControlPolicy(Selsavio.Cfg.Configurator.Validated.TFuelTankControlPolicy* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TFuelTankControlPolicy)(*Val);
        }

        /// <summary>
        /// The marked goods price policy is converted by a plain cast.
        /// </summary>
        public static unsafe TMarkedGoodsPricePolicy? ReadMarkedGoodsPricePolicy(Selsavio.Cfg.Configurator.Validated.TMarkedGoodsPricePolicy* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TMarkedGoodsPricePolicy)(*Val);
        }

        /// <summary>
        /// TS terminal numbers decode from the packed word, like the other Num readers.
        /// </summary>
        public static unsafe Num<CTsTerminal> ReadTsTerminalNum(CNumTsTerminal* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Num<CTsTerminal>);
            }
            var wrapper = *(uint*)Val;
            var checks = (wrapper & 1) != 0; //FILLED
            return (checks && (wrapper & 0x007F_0000) != 0) // Not NULL 
                    ? new Num<CTsTerminal>((wrapper >> 1) & 0x0000_7FFF)
                    : default(Num<CTsTerminal>);
        }

        /// <summary>
        /// TS terminal protocols are mapped by underlying value.
        /// </summary>
        public static unsafe TTsTerminalProtocols? ReadTsTerminalProtocols(Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TTsTerminalProtocols)(*Val);
        }

        /// <summary>
        /// The mobile pay app kind of the unit controller is carried across by a cast.
        /// </summary>
        public static unsafe TUnitControllerMobilePayAppKind? ReadUnitControllerMobilePayAppKind(Selsavio.Cfg.Configurator.Validated.TUnitControllerMobilePayAppKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TUnitControllerMobilePayAppKind)(*Val);
        }

        /// <summary>
        /// Trade display ids are built from the number at offset 0 once the flag word passes both
        /// checks.
        /// </summary>
        public static unsafe Id<CTradeDisplay> ReadTradeDisplayId(CIdTradeDisplay* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CTradeDisplay>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CTradeDisplay>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CTradeDisplay>);
        }

        /// <summary>
        /// This native enum comes from CSimplePumpHandlerUnitControllerParamsConfig rather than the
        /// Validated namespace. It is converted by value.
        /// </summary>
        public static unsafe TUnitControllerSimplePumpHandlerKind? ReadUnitControllerSimplePumpHandlerKind(Selsavio.Cfg.Configurator.CSimplePumpHandlerUnitControllerParamsConfig.TUnitControllerSimplePumpHandlerKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TUnitControllerSimplePumpHandlerKind)(*Val);
        }

        /// <summary>
        /// TS terminal ids use the two-word Id decoding, and a null flag word gives the default.
        /// </summary>
        public static unsafe Id<CTsTerminal> ReadTsTerminalId(CIdTsTerminal* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CTsTerminal>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CTsTerminal>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CTsTerminal>);
        }

        /// <summary>
        /// The unit controller kind is mapped onto TUnitControllerKind by number.
        /// </summary>
        public static unsafe TUnitControllerKind? ReadUnitControllerKind(Selsavio.Cfg.Configurator.Validated.TUnitControllerKind* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TUnitControllerKind)(*Val);
        }

        /// <summary>
        /// Access role ids are decoded with the same flag checks at offset 4 as every other Id
        /// reader here.
        /// </summary>
        public static unsafe Id<CAccessRole> ReadAccessRoleId(CIdAccessRole* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return default(Id<CAccessRole>);
            }
            var checks = (*(uint*)((nint)Val + 4) & 0x0001) != 0; //FILLED
            return (checks && (*(uint*)((nint)Val + 4) & 0x3FFE) != 0) // Not NULL 
                ? new Id<CAccessRole>((Val->Filled() ? *(uint*)Val : 0u))
                : default(Id<CAccessRole>);
        }

        /// <summary>
        /// The user screen setting is converted with a direct numeric cast.
        /// </summary>
        public static unsafe TUserScreen? ReadUserScreen(Selsavio.Cfg.Configurator.Validated.TUserScreen* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TUserScreen)(*Val);
        }

        /// <summary>
        /// Sound effects come from CWorkPlaceDef and are cast by value. If the native enum is a
        /// bit-flag set, combined flags pass through unchanged.
        /// </summary>
        public static unsafe TSoundEffects? ReadSoundEffects(Selsavio.Cfg.CWorkPlaceDef.TSoundEffects* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TSoundEffects)(*Val);
        }

        /// <summary>
        /// Pump icon placement is mapped onto TUIPumpIconsPlacement by number.
        /// </summary>
        public static unsafe TUIPumpIconsPlacement? ReadUiPumpIconsPlacement(Selsavio.Cfg.CWorkPlaceDef.TUIPumpIconsPlacement* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TUIPumpIconsPlacement)(*Val);
        }

        /// <summary>
        /// The UI layout is carried across by its underlying value. An undefined native value still
        /// comes back as a TUILayout.
        /// </summary>
        public static unsafe TUILayout? ReadUiLayout(Selsavio.Cfg.CWorkPlaceDef.TUILayout* Val, CResultHelper* Res) {
            if (Res->isAccessDenied()) {
                AssertIfNotAccessDenied(Res);
                return null;
            }
            return (TUILayout)(*Val);
        }
    }
}
