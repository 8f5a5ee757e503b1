/*
 * Reinterprets small native-layout handle and field structs as one 32-bit int word, and supplies
 * null, identity and no-op helpers for a long list of id types. The Read*Handle helpers return the
 * whole word as an unsigned number. The Read*Value helpers and InitPrecisionField share one
 * packing, in which a 15-bit value sits in bits 1 to 15; the readers drop bit 0 and
 * InitPrecisionField writes it as zero. ResetState and ResetFlagWord clear that word to zero. The
 * Null*, Forward*, AllocConstruct*, Construct*At and Destroy* groups hold no state, so callers
 * need no particular call order.
 */
using Selsavio.GkTypes;
using std;
using System.Runtime.InteropServices;
using static Selsavio.GkTypes.BasicDefinitions;

partial class Module1
{
    /// <summary>
    /// Reads the first four bytes of the handle as an int and casts the result to uint, so the
    /// handle struct must begin with a 32-bit id; every Read*Handle below uses this same pattern.
    /// In the default unchecked context a negative stored value wraps, so -1 comes back as
    /// 4294967295.
    /// </summary>
    internal unsafe static uint ReadNullableHandle (NullableHandle* handle)
    {
        return (uint)((*(int*)(handle)));
    }
    internal unsafe static uint ReadSessionHandle (SessionHandle* handle)
    {
        return (uint)((*(int*)(handle)));
    }
    /// <summary>
    /// The pointer is dereferenced directly with no null check, so it must point to at least four
    /// readable bytes; a zero result means the stored word was zero, not that the handle was
    /// absent.
    /// </summary>
    internal unsafe static uint ReadTerminalHandle (TerminalHandle* handle)
    {
        return (uint)((*(int*)(handle)));
    }
    internal unsafe static uint ReadDeviceHandle (DeviceHandle* handle)
    {
        return (uint)((*(int*)(handle)));
    }
    /// <summary>
    /// PrecisionHandle is returned as the raw word, whereas the field written by InitPrecisionField
    /// holds its value shifted left by one, so a raw handle read and a packed field read of the
    /// same number give different results.
    /// </summary>
    internal unsafe static uint ReadPrecisionHandle (PrecisionHandle* handle)
    {
        return (uint)((*(int*)(handle)));
    }
    internal unsafe static uint ReadChannelHandle (ChannelHandle* handle)
    {
        return (uint)((*(int*)(handle)));
    }
    internal unsafe static uint ReadRecordHandle (RecordHandle* handle)
    {
        return (uint)((*(int*)(handle)));
    }
    internal unsafe static uint ReadSlotHandle (SlotHandle* handle)
    {
        return (uint)((*(int*)(handle)));
    }
    internal unsafe static uint ReadBufferHandle (BufferHandle* handle)
    {
        return (uint)((*(int*)(handle)));
    }
    internal unsafe static uint ReadCursorHandle (CursorHandle* handle)
    {
        return (uint)((*(int*)(handle)));
    }
    internal unsafe static uint ReadPortHandle (PortHandle* handle)
    {
        return (uint)((*(int*)(handle)));
    }
    /// <summary>
    /// Zeroes only the first 32-bit word of the state and returns the same pointer, which lets a
    /// caller reset the value and pass it on in one expression; any bytes past the first four keep
    /// their old contents.
    /// </summary>
    internal unsafe static IntValueM* ResetState (IntValueM* state)
    {
        *(int*)(state) = 0;
        return state;
    }
    /// <summary>
    /// Returns 32767, the 15-bit mask with bits 0 to 14 set. The Read*Value helpers and
    /// InitPrecisionField write this mask as a literal instead of calling this method, so changing
    /// the value here does not change their packing.
    /// </summary>
    internal static uint PrecisionMask ()
    {
        return 32767;
    }
    /// <summary>
    /// Both the field and the flag go unread and unwritten, because the body is empty. The
    /// MarshalAs attribute gives IsDefPrecExist a one-byte representation whenever this signature
    /// is marshalled.
    /// </summary>
    internal unsafe static void ApplyPrecision (IntValueK* field, int PrecisionValue,
        [MarshalAs(UnmanagedType.U1)]
        bool IsDefPrecExist)
    {
    }
    /// <summary>
    /// Unpacks the 15-bit value by shifting right one place to drop bit 0, then masking with 32767
    /// to keep 15 bits. For a stored word of 201 the shift gives 100 and the mask keeps 100, so the
    /// low bit that made the word odd is lost. Every Read*Value below applies this exact expression
    /// to its own field type.
    /// </summary>
    internal unsafe static uint ReadLevelValue (IntValueN* field)
    {
        // The shift is arithmetic, so a negative word copies its sign bit downward, and the mask
        // is what keeps the result in 0..32767: a stored -1 shifts to -1 and masks to 32767.
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadWeightValue (IntValueG* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadRateValue (IntValueE* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadOffsetValue (IntValueI* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    /// <summary>
    /// LimitField and the other *Field types are read with the same layout as the IntValue* types,
    /// so each of them must hold its packed value in its first 32-bit word.
    /// </summary>
    internal unsafe static uint ReadLimitValue (LimitField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadCountValue (CountField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadScaleValue (ScaleField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadMarginValue (MarginField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadDepthValue (DepthField* field)
    {
        // Bits 16 to 31 of the stored word never reach the result. A word of 65538 (bit 16 plus
        // bit 1) shifts to 32769, which masks down to 1.
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadWidthValue (WidthField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadHeightValue (HeightField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadOrderValue (OrderField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadIndexValue (IndexField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadStepValue (StepField* field)
    {
        // ReadStepValue, like every reader, returns 0 both for a zeroed word and for a word
        // holding only bit 0, so a result of 0 cannot tell those two cases apart.
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadRankValue (RankField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadGradeValue (GradeField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadTierValue (TierField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadBandValue (BandField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadSpanValue (SpanField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    internal unsafe static uint ReadShiftValue (ShiftField* field)
    {
        return (uint)((((*(int*)(field)) >> 1) & 32767));
    }
    /// <summary>
    /// Clears all 32 bits of the flag word at once and returns the same pointer, so any flags held
    /// there are dropped together; like the handles above, the struct is treated as a plain int.
    /// </summary>
    internal unsafe static FlagWord* ResetFlagWord (FlagWord* flags)
    {
        *(int*)(flags) = 0;
        return flags;
    }
    /// <summary>
    /// Packs InitVal into the layout the Read*Value helpers expect: mask to 15 bits, then shift
    /// left one place, leaving bit 0 and bits 16 to 31 zero. InitVal 100 is stored as 200, which a
    /// reader shifting right turns back into 100. For InitVal 40000 the mask keeps 7232 and the
    /// word becomes 14464, so values above 32767 silently lose their top bit.
    /// </summary>
    internal unsafe static IntValueK* InitPrecisionField (IntValueK* field, ushort InitVal)
    {
        *(int*)(field) = ((((InitVal & 32767)) << 1));
        return field;
    }
    /// <summary>
    /// Ignores its argument and returns a null pointer of the same id type. Each Null* method below
    /// does the same for its own type, so the id passed in is neither read nor changed.
    /// </summary>
    internal unsafe static CIdSalesManager* NullSalesManager (CIdSalesManager* id)
    {
        return null;
    }
    internal unsafe static CIdAccessManager* NullAccessManager (CIdAccessManager* id)
    {
        return null;
    }
    internal unsafe static CIdUserActual* NullUserActual (CIdUserActual* id)
    {
        return null;
    }
    internal unsafe static CIdShift* NullShift (CIdShift* id)
    {
        return null;
    }
    internal unsafe static CIdUserToken* NullUserToken (CIdUserToken* id)
    {
        return null;
    }
    internal unsafe static CIdPurchase* NullPurchase (CIdPurchase* id)
    {
        return null;
    }
    internal unsafe static CIdCheque* NullCheque (CIdCheque* id)
    {
        return null;
    }
    internal unsafe static CIdFuelKind* NullFuelKind (CIdFuelKind* id)
    {
        return null;
    }
    internal unsafe static CIdGoods* NullGoods (CIdGoods* id)
    {
        return null;
    }
    internal unsafe static CIdFuelPump* NullFuelPump (CIdFuelPump* id)
    {
        return null;
    }
    internal unsafe static CIdFuelNozzle* NullFuelNozzle (CIdFuelNozzle* id)
    {
        return null;
    }
    internal unsafe static CIdPayMode* NullPayMode (CIdPayMode* id)
    {
        return null;
    }
    internal unsafe static CIdPayModeToken* NullPayModeToken (CIdPayModeToken* id)
    {
        return null;
    }
    internal unsafe static CIdActivePayment* NullActivePayment (CIdActivePayment* id)
    {
        return null;
    }
    internal unsafe static CIdPaymentSource* NullPaymentSource (CIdPaymentSource* id)
    {
        return null;
    }
    internal unsafe static CIdFuelTank* NullFuelTank (CIdFuelTank* id)
    {
        return null;
    }
    internal unsafe static CIdFuelLevelMeter* NullFuelLevelMeter (CIdFuelLevelMeter* id)
    {
        return null;
    }
    internal unsafe static CIdLmChannel* NullLmChannel (CIdLmChannel* id)
    {
        return null;
    }
    internal unsafe static CIdDepartment* NullDepartment (CIdDepartment* id)
    {
        return null;
    }
    internal unsafe static CIdDepartmentObj* NullDepartmentObj (CIdDepartmentObj* id)
    {
        return null;
    }
    internal unsafe static CIdWorkPlace* NullWorkPlace (CIdWorkPlace* id)
    {
        return null;
    }
    internal unsafe static CIdFiscalReg* NullFiscalReg (CIdFiscalReg* id)
    {
        return null;
    }
    internal unsafe static CIdScanner* NullScanner (CIdScanner* id)
    {
        return null;
    }
    internal unsafe static CIdPumpChannel* NullPumpChannel (CIdPumpChannel* id)
    {
        return null;
    }
    internal unsafe static CIdDiscount* NullDiscount (CIdDiscount* id)
    {
        return null;
    }
    internal unsafe static CIdComputer* NullComputer (CIdComputer* id)
    {
        return null;
    }
    internal unsafe static CIdAccessRole* NullAccessRole (CIdAccessRole* id)
    {
        return null;
    }
    internal unsafe static CIdTradeDisplay* NullTradeDisplay (CIdTradeDisplay* id)
    {
        return null;
    }
    internal unsafe static CIdGkDocument* NullGkDocument (CIdGkDocument* id)
    {
        return null;
    }
    internal unsafe static CIdBankCardTerminal* NullBankCardTerminal (CIdBankCardTerminal* id)
    {
        return null;
    }
    internal unsafe static CIdGkTerminal* NullGkTerminal (CIdGkTerminal* id)
    {
        return null;
    }
    internal unsafe static CIdUnitController* NullUnitController (CIdUnitController* id)
    {
        return null;
    }
    internal unsafe static CIdBarcodeCollector* NullBarcodeCollector (CIdBarcodeCollector* id)
    {
        return null;
    }
    internal unsafe static CIdBillAcceptor* NullBillAcceptor (CIdBillAcceptor* id)
    {
        return null;
    }
    internal unsafe static CIdMisc* NullMisc (CIdMisc* id)
    {
        return null;
    }
    internal unsafe static CIdReport* NullReport (CIdReport* id)
    {
        return null;
    }
    internal unsafe static CIdReportForm* NullReportForm (CIdReportForm* id)
    {
        return null;
    }
    internal unsafe static CIdLocalCard* NullLocalCard (CIdLocalCard* id)
    {
        return null;
    }
    internal unsafe static CIdLocalCardGroup* NullLocalCardGroup (CIdLocalCardGroup* id)
    {
        return null;
    }
    internal unsafe static CIdPinPad* NullPinPad (CIdPinPad* id)
    {
        return null;
    }
    internal unsafe static CIdTsTerminal* NullTsTerminal (CIdTsTerminal* id)
    {
        return null;
    }
    internal unsafe static CIdGoodsCountry* NullGoodsCountry (CIdGoodsCountry* id)
    {
        return null;
    }
    internal unsafe static CIdGoodsUnit* NullGoodsUnit (CIdGoodsUnit* id)
    {
        return null;
    }
    internal unsafe static CIdGoodsNode* NullGoodsNode (CIdGoodsNode* id)
    {
        return null;
    }
    internal unsafe static CIdGkArchive* NullGkArchive (CIdGkArchive* id)
    {
        return null;
    }
    /// <summary>
    /// Takes an allocator and a destination but has an empty body, so nothing is written at _Pdest
    /// and the allocator is never consulted. The AllocConstruct* methods that follow share this
    /// shape, taking either NativeCppStruct20 to 46 or a named allocator type as the first
    /// parameter.
    /// </summary>
    internal unsafe static void AllocConstructSalesManager (NativeCppStruct20* _Alval, CIdSalesManager* _Pdest)
    {
    }
    internal unsafe static void AllocConstructAccessManager (NativeCppStruct21* _Alval, CIdAccessManager* _Pdest)
    {
    }
    internal unsafe static void AllocConstructModule (NativeCppStruct22* _Alval, CIdModule* _Pdest)
    {
    }
    internal unsafe static void AllocConstructUserActual (NativeCppStruct23* _Alval, CIdUserActual* _Pdest)
    {
    }
    internal unsafe static void AllocConstructShift (NativeCppStruct24* _Alval, CIdShift* _Pdest)
    {
    }
    internal unsafe static void AllocConstructUserToken (NativeCppStruct25* _Alval, CIdUserToken* _Pdest)
    {
    }
    internal unsafe static void AllocConstructPurchase (NativeCppStruct26* _Alval, CIdPurchase* _Pdest)
    {
    }
    internal unsafe static void AllocConstructCheque (NativeCppStruct27* _Alval, CIdCheque* _Pdest)
    {
    }
    internal unsafe static void AllocConstructBasket (NativeCppStruct28* _Alval, CIdBasket* _Pdest)
    {
    }
    internal unsafe static void AllocConstructFuelKind (NativeCppStruct29* _Alval, CIdFuelKind* _Pdest)
    {
    }
    internal unsafe static void AllocConstructGoods (NativeCppStruct30* _Alval, CIdGoods* _Pdest)
    {
    }
    internal unsafe static void AllocConstructFuelPump (NativeCppStruct31* _Alval, CIdFuelPump* _Pdest)
    {
    }
    internal unsafe static void AllocConstructFuelNozzle (NativeCppStruct32* _Alval, CIdFuelNozzle* _Pdest)
    {
    }
    internal unsafe static void AllocConstructPayMode (NativeCppStruct33* _Alval, CIdPayMode* _Pdest)
    {
    }
    internal unsafe static void AllocConstructPayModeToken (NativeCppStruct34* _Alval, CIdPayModeToken* _Pdest)
    {
    }
    internal unsafe static void AllocConstructActivePayment (NativeCppStruct35* _Alval, CIdActivePayment* _Pdest)
    {
    }
    internal unsafe static void AllocConstructPaymentSource (NativeCppStruct36* _Alval, CIdPaymentSource* _Pdest)
    {
    }
    internal unsafe static void AllocConstructFuelTank (NativeCppStruct37* _Alval, CIdFuelTank* _Pdest)
    {
    }
    internal unsafe static void AllocConstructFuelLevelMeter (NativeCppStruct38* _Alval, CIdFuelLevelMeter* _Pdest)
    {
    }
    internal unsafe static void AllocConstructLmChannel (NativeCppStruct39* _Alval, CIdLmChannel* _Pdest)
    {
    }
    internal unsafe static void AllocConstructDepartmentObj (NativeCppStruct40* _Alval, CIdDepartmentObj* _Pdest)
    {
    }
    /// <summary>
    /// After any AllocConstruct* call the destination holds exactly what it held before, so
    /// anything a caller relies on at _Pdest must already be in place.
    /// </summary>
    internal unsafe static void AllocConstructWorkPlace (NativeCppStruct41* _Alval, CIdWorkPlace* _Pdest)
    {
    }
    internal unsafe static void AllocConstructFiscalReg (NativeCppStruct42* _Alval, CIdFiscalReg* _Pdest)
    {
    }
    internal unsafe static void AllocConstructScanner (NativeCppStruct43* _Alval, CIdScanner* _Pdest)
    {
    }
    internal unsafe static void AllocConstructPumpChannel (NativeCppStruct44* _Alval, CIdPumpChannel* _Pdest)
    {
    }
    internal unsafe static void AllocConstructDiscount (NativeCppStruct45* _Alval, CIdDiscount* _Pdest)
    {
    }
    internal unsafe static void AllocConstructComputer (NativeCppStruct46* _Alval, CIdComputer* _Pdest)
    {
    }
    /// <summary>
    /// From here on the first parameter is an allocator type named after the id instead of a
    /// numbered NativeCppStruct, but the body is still empty and the call has the same effect.
    /// </summary>
    internal unsafe static void AllocConstructAccessRole (AccessRoleAllocator* _Alval, CIdAccessRole* _Pdest)
    {
    }
    internal unsafe static void AllocConstructTradeDisplay (TradeDisplayAllocator* _Alval, CIdTradeDisplay* _Pdest)
    {
    }
    internal unsafe static void AllocConstructGkDocument (GkDocumentAllocator* _Alval, CIdGkDocument* _Pdest)
    {
    }
    internal unsafe static void AllocConstructBankCardTerminal (BankCardTerminalAllocator* _Alval, CIdBankCardTerminal* _Pdest)
    {
    }
    internal unsafe static void AllocConstructGkTerminal (GkTerminalAllocator* _Alval, CIdGkTerminal* _Pdest)
    {
    }
    internal unsafe static void AllocConstructUnitController (UnitControllerAllocator* _Alval, CIdUnitController* _Pdest)
    {
    }
    internal unsafe static void AllocConstructBarcodeCollector (BarcodeCollectorAllocator* _Alval, CIdBarcodeCollector* _Pdest)
    {
    }
    internal unsafe static void AllocConstructBillAcceptor (BillAcceptorAllocator* _Alval, CIdBillAcceptor* _Pdest)
    {
    }
    internal unsafe static void AllocConstructMisc (MiscAllocator* _Alval, CIdMisc* _Pdest)
    {
    }
    internal unsafe static void AllocConstructReport (ReportAllocator* _Alval, CIdReport* _Pdest)
    {
    }
    internal unsafe static void AllocConstructLocalCard (LocalCardAllocator* _Alval, CIdLocalCard* _Pdest)
    {
    }
    internal unsafe static void AllocConstructLocalCardGroup (LocalCardGroupAllocator* _Alval, CIdLocalCardGroup* _Pdest)
    {
    }
    internal unsafe static void AllocConstructPinPad (PinPadAllocator* _Alval, CIdPinPad* _Pdest)
    {
    }
    internal unsafe static void AllocConstructTsTerminal (TsTerminalAllocator* _Alval, CIdTsTerminal* _Pdest)
    {
    }
    internal unsafe static void AllocConstructGoodsCountry (GoodsCountryAllocator* _Alval, CIdGoodsCountry* _Pdest)
    {
    }
    internal unsafe static void AllocConstructGoodsUnit (GoodsUnitAllocator* _Alval, CIdGoodsUnit* _Pdest)
    {
    }
    internal unsafe static void AllocConstructGoodsNode (GoodsNodeAllocator* _Alval, CIdGoodsNode* _Pdest)
    {
    }
    internal unsafe static void AllocConstructGkArchive (GkArchiveAllocator* _Alval, CIdGkArchive* _Pdest)
    {
    }
    /// <summary>
    /// Returns the pointer it was given, unchanged and never dereferenced, so null passes straight
    /// through; the other Forward* helpers behave the same way for their own id types.
    /// </summary>
    internal unsafe static CIdShift* ForwardShift (CIdShift* _Arg)
    {
        return _Arg;
    }
    internal unsafe static CIdActivePayment* ForwardActivePayment (CIdActivePayment* _Arg)
    {
        return _Arg;
    }
    internal unsafe static CIdBankCardTerminal* ForwardBankCardTerminal (CIdBankCardTerminal* _Arg)
    {
        return _Arg;
    }
    internal unsafe static CIdReport* ForwardReport (CIdReport* _Arg)
    {
        return _Arg;
    }
    internal unsafe static CIdPinPad* ForwardPinPad (CIdPinPad* _Arg)
    {
        return _Arg;
    }
    internal unsafe static CIdTsTerminal* ForwardTsTerminal (CIdTsTerminal* _Arg)
    {
        return _Arg;
    }
    internal unsafe static CIdGoodsCountry* ForwardGoodsCountry (CIdGoodsCountry* _Arg)
    {
        return _Arg;
    }
    internal unsafe static CIdGoodsUnit* ForwardGoodsUnit (CIdGoodsUnit* _Arg)
    {
        return _Arg;
    }
    internal unsafe static CIdGoodsNode* ForwardGoodsNode (CIdGoodsNode* _Arg)
    {
        return _Arg;
    }
    internal unsafe static CIdGkArchive* ForwardGkArchive (CIdGkArchive* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Receives an allocator and a target pointer and uses neither, so the memory at _Ptr keeps
    /// whatever it held before the call; this matches AllocConstructSalesManager for the same pair
    /// of types.
    /// </summary>
    internal unsafe static void ConstructSalesManagerAt (NativeCppStruct20* allocator, CIdSalesManager* _Ptr)
    {
    }
    internal unsafe static void ConstructAccessManagerAt (NativeCppStruct21* allocator, CIdAccessManager* _Ptr)
    {
    }
    internal unsafe static void ConstructModuleAt (NativeCppStruct22* allocator, CIdModule* _Ptr)
    {
    }
    internal unsafe static void ConstructUserActualAt (NativeCppStruct23* allocator, CIdUserActual* _Ptr)
    {
    }
    internal unsafe static void ConstructShiftAt (NativeCppStruct24* allocator, CIdShift* _Ptr)
    {
    }
    internal unsafe static void ConstructUserTokenAt (NativeCppStruct25* allocator, CIdUserToken* _Ptr)
    {
    }
    internal unsafe static void ConstructPurchaseAt (NativeCppStruct26* allocator, CIdPurchase* _Ptr)
    {
    }
    internal unsafe static void ConstructChequeAt (NativeCppStruct27* allocator, CIdCheque* _Ptr)
    {
    }
    internal unsafe static void ConstructBasketAt (NativeCppStruct28* allocator, CIdBasket* _Ptr)
    {
    }
    internal unsafe static void ConstructFuelKindAt (NativeCppStruct29* allocator, CIdFuelKind* _Ptr)
    {
    }
    internal unsafe static void ConstructGoodsAt (NativeCppStruct30* allocator, CIdGoods* _Ptr)
    {
    }
    internal unsafe static void ConstructFuelPumpAt (NativeCppStruct31* allocator, CIdFuelPump* _Ptr)
    {
    }
    internal unsafe static void ConstructFuelNozzleAt (NativeCppStruct32* allocator, CIdFuelNozzle* _Ptr)
    {
    }
    internal unsafe static void ConstructPayModeAt (NativeCppStruct33* allocator, CIdPayMode* _Ptr)
    {
    }
    internal unsafe static void ConstructPayModeTokenAt (NativeCppStruct34* allocator, CIdPayModeToken* _Ptr)
    {
    }
    internal unsafe static void ConstructActivePaymentAt (NativeCppStruct35* allocator, CIdActivePayment* _Ptr)
    {
    }
    internal unsafe static void ConstructPaymentSourceAt (NativeCppStruct36* allocator, CIdPaymentSource* _Ptr)
    {
    }
    internal unsafe static void ConstructFuelTankAt (NativeCppStruct37* allocator, CIdFuelTank* _Ptr)
    {
    }
    internal unsafe static void ConstructFuelLevelMeterAt (NativeCppStruct38* allocator, CIdFuelLevelMeter* _Ptr)
    {
    }
    internal unsafe static void ConstructLmChannelAt (NativeCppStruct39* allocator, CIdLmChannel* _Ptr)
    {
    }
    internal unsafe static void ConstructDepartmentObjAt (NativeCppStruct40* allocator, CIdDepartmentObj* _Ptr)
    {
    }
    internal unsafe static void ConstructWorkPlaceAt (NativeCppStruct41* allocator, CIdWorkPlace* _Ptr)
    {
    }
    internal unsafe static void ConstructFiscalRegAt (NativeCppStruct42* allocator, CIdFiscalReg* _Ptr)
    {
    }
    internal unsafe static void ConstructScannerAt (NativeCppStruct43* allocator, CIdScanner* _Ptr)
    {
    }
    internal unsafe static void ConstructPumpChannelAt (NativeCppStruct44* allocator, CIdPumpChannel* _Ptr)
    {
    }
    internal unsafe static void ConstructDiscountAt (NativeCppStruct45* allocator, CIdDiscount* _Ptr)
    {
    }
    internal unsafe static void ConstructComputerAt (NativeCppStruct46* allocator, CIdComputer* _Ptr)
    {
    }
    /// <summary>
    /// Like the numbered-allocator versions above, the Construct*At helpers that take named
    /// allocator types leave _Ptr untouched.
    /// </summary>
    internal unsafe static void ConstructAccessRoleAt (AccessRoleAllocator* allocator, CIdAccessRole* _Ptr)
    {
    }
    internal unsafe static void ConstructTradeDisplayAt (TradeDisplayAllocator* allocator, CIdTradeDisplay* _Ptr)
    {
    }
    internal unsafe static void ConstructGkDocumentAt (GkDocumentAllocator* allocator, CIdGkDocument* _Ptr)
    {
    }
    internal unsafe static void ConstructBankCardTerminalAt (BankCardTerminalAllocator* allocator, CIdBankCardTerminal* _Ptr)
    {
    }
    internal unsafe static void ConstructGkTerminalAt (GkTerminalAllocator* allocator, CIdGkTerminal* _Ptr)
    {
    }
    internal unsafe static void ConstructUnitControllerAt (UnitControllerAllocator* allocator, CIdUnitController* _Ptr)
    {
    }
    internal unsafe static void ConstructBarcodeCollectorAt (BarcodeCollectorAllocator* allocator, CIdBarcodeCollector* _Ptr)
    {
    }
    internal unsafe static void ConstructBillAcceptorAt (BillAcceptorAllocator* allocator, CIdBillAcceptor* _Ptr)
    {
    }
    internal unsafe static void ConstructMiscAt (MiscAllocator* allocator, CIdMisc* _Ptr)
    {
    }
    internal unsafe static void ConstructReportAt (ReportAllocator* allocator, CIdReport* _Ptr)
    {
    }
    internal unsafe static void ConstructLocalCardAt (LocalCardAllocator* allocator, CIdLocalCard* _Ptr)
    {
    }
    internal unsafe static void ConstructLocalCardGroupAt (LocalCardGroupAllocator* allocator, CIdLocalCardGroup* _Ptr)
    {
    }
    internal unsafe static void ConstructPinPadAt (PinPadAllocator* allocator, CIdPinPad* _Ptr)
    {
    }
    internal unsafe static void ConstructTsTerminalAt (TsTerminalAllocator* allocator, CIdTsTerminal* _Ptr)
    {
    }
    internal unsafe static void ConstructGoodsCountryAt (GoodsCountryAllocator* allocator, CIdGoodsCountry* _Ptr)
    {
    }
    internal unsafe static void ConstructGoodsUnitAt (GoodsUnitAllocator* allocator, CIdGoodsUnit* _Ptr)
    {
    }
    internal unsafe static void ConstructGoodsNodeAt (GoodsNodeAllocator* allocator, CIdGoodsNode* _Ptr)
    {
    }
    internal unsafe static void ConstructGkArchiveAt (GkArchiveAllocator* allocator, CIdGkArchive* _Ptr)
    {
    }
    /// <summary>
    /// The Destroy* helpers take only the object pointer and have empty bodies, so no cleanup runs
    /// on it and its memory is neither freed nor cleared.
    /// </summary>
    internal unsafe static void DestroySalesManager (CIdSalesManager* _Ptr)
    {
    }
    internal unsafe static void DestroyAccessManager (CIdAccessManager* _Ptr)
    {
    }
    internal unsafe static void DestroyModule (CIdModule* _Ptr)
    {
    }
    internal unsafe static void DestroyShift (CIdShift* _Ptr)
    {
    }
    internal unsafe static void DestroyPurchase (CIdPurchase* _Ptr)
    {
    }
    /// <summary>
    /// As with the other Destroy* helpers, _Ptr is never dereferenced, so calling this twice or
    /// with a null pointer has no effect.
    /// </summary>
    internal unsafe static void DestroyCheque (CIdCheque* _Ptr)
    {
    }
}
