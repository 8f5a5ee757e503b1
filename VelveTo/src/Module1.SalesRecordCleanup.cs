/*
 * Tears down and reinitialises native sales, config and device records by writing their raw memory
 * through pointer arithmetic at fixed byte offsets. Some Id helpers build or copy two 32-bit
 * words. Each Num Init helper stores a fixed high-word constant and then hands the number to a
 * per-type setter. Each Num Reset clears the low 16 bits, and each Num Assign copies the whole
 * word. Owned strings and buffers are freed only when their capacity or pointer field shows a heap
 * block, and the fields are then rewritten to an empty state, so a second reset frees nothing;
 * many Destroy and Release methods have empty bodies.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Selsavio.GkTypes;
using IdMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;
using NumMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind;

internal unsafe partial class Module1
{

  /// <summary>
  /// This method is implemented in unmanaged code and is called without the runtime's security
  /// stack walk. ResetSalesRow applies it to the CDateTime that sits at offset 88 of a sales row.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyDateTime(Selsavio.GkMisc.CDateTime* dateTime);


  /// <summary>
  /// This uses the same unmanaged binding as DestroyDateTime. DestroyFiscalRegFnParams reaches it
  /// by passing its own pointer unchanged, recast as tax-system params.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyTaxSystemParams(Selsavio.CGkTaxSystemParams* taxParams);

  // Id types

  internal static void SetIdTerminalValue(CIdGkTerminal* terminal, uint value)
  {
    // The cast changes no bytes, so SetJfzValue writes into the terminal's own memory as if it
    // were a GkTerminalSettings at the same address.
    SetJfzValue((GkTerminalSettings*)terminal, value);
  }

  /// <summary>
  /// The result is a constant and does not depend on any instance.
  /// </summary>
  internal static IdMeasureKind GetIdTerminalMeasureKind()
  {
    return IdMeasureKind.GkTerminal;
  }

  /// <summary>
  /// The body is empty, so the terminal's memory is left exactly as it was.
  /// </summary>
  internal static void DestroyIdGkTerminal(CIdGkTerminal* terminal)
  {
  }

  internal static CIdAccessRole* InitIdAccessRole(CIdAccessRole* role, uint value)
  {
    // The first word is cleared, then the word at offset 4 is built as a flag set. Starting from
    // 0, masking out 0x343E and OR-ing 0xBC0 gives 0xBC0. The later masks ~0x7FFC000 and ~1 hit no
    // set bit, so SetJgaValue starts from a role with word 0 equal to 0 and flags equal to 0xBC0.
    int* flags = (int*)((byte*)role + 4);
    *(int*)role = 0;
    *flags = 0;
    *flags = (*flags & ~0x343E) | 0xBC0;
    *flags = *flags & ~0x7FFC000;
    *(int*)role = 0;
    *flags = *flags & ~1;
    SetJgaValue((IdAccessRoleCore*)role, value);
    return role;
  }

  /// <summary>
  /// Exactly two 32-bit words, bytes 0 to 7, are copied one by one, and nothing past offset 8 is
  /// touched. The target is returned so calls can be chained.
  /// </summary>
  internal static CIdAccessRole* AssignIdAccessRole(CIdAccessRole* target, CIdAccessRole* source)
  {
    *(int*)target = *(int*)source;
    *(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
    return target;
  }

  internal static void DestroyIdAccessRole(CIdAccessRole* role)
  {
  }

  /// <summary>
  /// Unlike AssignIdAccessRole, which copies the two words directly, this hands both pointers to
  /// AssignJmo as BufferHeader, and that method decides what gets copied.
  /// </summary>
  internal static CIdAccessRole* CopyIdAccessRoleState(CIdAccessRole* target, CIdAccessRole* source)
  {
    AssignJmo((BufferHeader*)target, (BufferHeader*)source);
    return target;
  }

  internal static void SetIdAccessRoleValue(CIdAccessRole* role, uint value)
  {
    SetJgaValue((IdAccessRoleCore*)role, value);
  }

  internal static IdMeasureKind GetIdAccessRoleMeasureKind()
  {
    return IdMeasureKind.AccessRole;
  }

  internal static void ReleaseIdAccessRole(CIdAccessRole* role)
  {
  }


  /// <summary>
  /// The copy is delegated to AssignAkb through AkbRef casts of both pointers.
  /// </summary>
  internal static CIdUserToken* CopyIdUserTokenState(CIdUserToken* target, CIdUserToken* source)
  {
    AssignAkb((AkbRef*)target, (AkbRef*)source);
    return target;
  }

  /// <summary>
  /// This is the same two-word copy as AssignIdAccessRole, applied to a test device.
  /// </summary>
  internal static CIdTestDevice* AssignIdTestDevice(CIdTestDevice* target, CIdTestDevice* source)
  {
    *(int*)target = *(int*)source;
    *(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
    return target;
  }

  internal static void DestroyIdTestDevice(CIdTestDevice* device)
  {
  }

  // Num types: the high word holds the measure kind, the low word the number

  internal static CNumAny* AssignNumAny(CNumAny* target, CNumAny* source)
  {
    *(int*)target = *(int*)source;
    // The single 32-bit store above moves the kind and the number together, so the target also
    // takes the source's kind.
    return target;
  }

  internal static void DestroyNumAny(CNumAny* number)
  {
  }



  /// <summary>
  /// The whole word is written before SetFlvValue runs, so any earlier contents become kind 0x000A
  /// with number 0, and the setter then works on that fresh word.
  /// </summary>
  internal static CNumFuelKind* InitFuelKindValue(CNumFuelKind* number, uint value)
  {
    *(int*)number = 0x000A0000;
    SetFlvValue((FlvHandle*)number, value);
    return number;
  }

  /// <summary>
  /// This masks off the low 16 bits and keeps the high word. For example, 0x000A0005 becomes
  /// 0x000A0000, so the kind survives and only the number is cleared.
  /// </summary>
  internal static void ResetFuelKindValue(CNumFuelKind* number)
  {
    *(int*)number &= ~0xFFFF;
  }




  /// <summary>
  /// This follows the same pattern as InitFuelKindValue, with high word 0x000B and SetFkwValue as
  /// the setter.
  /// </summary>
  internal static CNumFuelTank* InitFuelTankValue(CNumFuelTank* number, uint value)
  {
    *(int*)number = 0x000B0000;
    SetFkwValue((FkwHandle*)number, value);
    return number;
  }

  internal static void ResetFuelTankValue(CNumFuelTank* number)
  {
    *(int*)number &= ~0xFFFF;
  }




  /// <summary>
  /// The high word is 0x000C, and the number is stored through SetHkbValue.
  /// </summary>
  internal static CNumFuelLevelMeter* InitFuelLevelMeterValue(CNumFuelLevelMeter* number, uint value)
  {
    *(int*)number = 0x000C0000;
    SetHkbValue((FuelLevelMeterCore*)number, value);
    return number;
  }

  /// <summary>
  /// One word is copied, so the kind and the number move together.
  /// </summary>
  internal static CNumFuelLevelMeter* AssignFuelLevelMeter(CNumFuelLevelMeter* target, CNumFuelLevelMeter* source)
  {
    *(int*)target = *(int*)source;
    return target;
  }

  internal static void ResetFuelLevelMeterValue(CNumFuelLevelMeter* number)
  {
    *(int*)number &= ~0xFFFF;
  }



  internal static void DestroyFuelLevelMeter(CNumFuelLevelMeter* number)
  {
  }

  internal static CNumFuelLmSensor* AssignFuelLmSensor(CNumFuelLmSensor* target, CNumFuelLmSensor* source)
  {
    *(int*)target = *(int*)source;
    return target;
  }

  internal static void DestroyFuelLmSensor(CNumFuelLmSensor* number)
  {
  }


  /// <summary>
  /// The high word is 0x000E, and the number goes through SetMeasureFlagsCode.
  /// </summary>
  internal static CNumFuelPump* InitFuelPumpValue(CNumFuelPump* number, uint value)
  {
    *(int*)number = 0x000E0000;
    SetMeasureFlagsCode((FuelPumpCore*)number, value);
    return number;
  }

  internal static void ResetFuelPumpValue(CNumFuelPump* number)
  {
    *(int*)number &= ~0xFFFF;
  }




  /// <summary>
  /// The high word is 0x0010, and the number goes through SetDisplayFormatCode.
  /// </summary>
  internal static CNumFiscalReg* InitFiscalRegValue(CNumFiscalReg* number, uint value)
  {
    *(int*)number = 0x00100000;
    SetDisplayFormatCode((DfhValue*)number, value);
    return number;
  }

  internal static void ResetFiscalRegValue(CNumFiscalReg* number)
  {
    *(int*)number &= ~0xFFFF;
  }




  /// <summary>
  /// The high word is 0x0013, with SetColumnDescriptorCode as the setter.
  /// </summary>
  internal static CNumTradeDisplay* InitTradeDisplayValue(CNumTradeDisplay* number, uint value)
  {
    *(int*)number = 0x00130000;
    SetColumnDescriptorCode((ColumnDescriptor*)number, value);
    return number;
  }

  internal static void ResetTradeDisplayValue(CNumTradeDisplay* number)
  {
    *(int*)number &= ~0xFFFF;
  }




  /// <summary>
  /// The high word is 0x0014, with SetCollectionOptionsCode as the setter.
  /// </summary>
  internal static CNumBankCardTerminal* InitBankCardTerminalValue(CNumBankCardTerminal* number, uint value)
  {
    *(int*)number = 0x00140000;
    SetCollectionOptionsCode((BankCardTerminalCore*)number, value);
    return number;
  }

  internal static void ResetBankCardTerminalValue(CNumBankCardTerminal* number)
  {
    *(int*)number &= ~0xFFFF;
  }



  internal static CNumCardReader* AssignCardReader(CNumCardReader* target, CNumCardReader* source)
  {
    *(int*)target = *(int*)source;
    return target;
  }

  internal static void DestroyCardReader(CNumCardReader* number)
  {
  }


  /// <summary>
  /// The high word is 0x0015, with SetAccountInfoCode as the setter.
  /// </summary>
  internal static CNumScanner* InitScannerValue(CNumScanner* number, uint value)
  {
    *(int*)number = 0x00150000;
    SetAccountInfoCode((AccountInfo*)number, value);
    return number;
  }

  internal static void ResetScannerValue(CNumScanner* number)
  {
    *(int*)number &= ~0xFFFF;
  }




  /// <summary>
  /// The high word is 0x0016, with SetAccountAddressCode as the setter.
  /// </summary>
  internal static CNumPinPad* InitPinPadValue(CNumPinPad* number, uint value)
  {
    *(int*)number = 0x00160000;
    SetAccountAddressCode((AccountAddress*)number, value);
    return number;
  }

  internal static void ResetPinPadValue(CNumPinPad* number)
  {
    *(int*)number &= ~0xFFFF;
  }




  /// <summary>
  /// The high word is 0x0017, with SetDocumentOptionsCode as the setter.
  /// </summary>
  internal static CNumPayMode* InitPayModeValue(CNumPayMode* number, uint value)
  {
    *(int*)number = 0x00170000;
    SetDocumentOptionsCode((DdoValue*)number, value);
    return number;
  }

  internal static void ResetPayModeValue(CNumPayMode* number)
  {
    *(int*)number &= ~0xFFFF;
  }




  /// <summary>
  /// The high word is 0x0018, with SetArrayEntryCode as the setter.
  /// </summary>
  internal static CNumBillAcceptor* InitBillAcceptorValue(CNumBillAcceptor* number, uint value)
  {
    *(int*)number = 0x00180000;
    SetArrayEntryCode((ArrayEntry*)number, value);
    return number;
  }

  internal static void ResetBillAcceptorValue(CNumBillAcceptor* number)
  {
    *(int*)number &= ~0xFFFF;
  }




  /// <summary>
  /// The high word is 0x001B, with SetByteBufferCode as the setter.
  /// </summary>
  internal static CNumBarcodeCollector* InitBarcodeCollectorValue(CNumBarcodeCollector* number, uint value)
  {
    *(int*)number = 0x001B0000;
    SetByteBufferCode((BarcodeCollectorCore*)number, value);
    return number;
  }

  internal static void ResetBarcodeCollectorValue(CNumBarcodeCollector* number)
  {
    *(int*)number &= ~0xFFFF;
  }




  /// <summary>
  /// The high word is 0x0019, with SetGroupFilterCode as the setter.
  /// </summary>
  internal static CNumBill* InitBillValue(CNumBill* number, uint value)
  {
    *(int*)number = 0x00190000;
    SetGroupFilterCode((BillCore*)number, value);
    return number;
  }

  internal static CNumBill* AssignBill(CNumBill* target, CNumBill* source)
  {
    *(int*)target = *(int*)source;
    return target;
  }

  internal static void DestroyBill(CNumBill* number)
  {
  }

  internal static void ResetBillValue(CNumBill* number)
  {
    *(int*)number &= ~0xFFFF;
  }




  /// <summary>
  /// This writes kind 0x001A with number 0 and calls no setter. InitGkTerminalValue makes the same
  /// write and then passes the number to SetGroupEntryCode.
  /// </summary>
  internal static CNumGkTerminal* InitGkTerminal(CNumGkTerminal* number)
  {
    *(int*)number = 0x001A0000;
    return number;
  }

  internal static CNumGkTerminal* InitGkTerminalValue(CNumGkTerminal* number, uint value)
  {
    *(int*)number = 0x001A0000;
    SetGroupEntryCode((GkTerminalCore*)number, value);
    return number;
  }

  internal static CNumGkTerminal* AssignGkTerminal(CNumGkTerminal* target, CNumGkTerminal* source)
  {
    *(int*)target = *(int*)source;
    return target;
  }

  internal static void DestroyGkTerminal(CNumGkTerminal* number)
  {
  }

  internal static void ResetGkTerminalValue(CNumGkTerminal* number)
  {
    *(int*)number &= ~0xFFFF;
  }

  /// <summary>
  /// Only the setter is called and the high word is never written here, so the kind comes from an
  /// earlier InitGkTerminal or InitGkTerminalValue call.
  /// </summary>
  internal static void SetGkTerminalValue(CNumGkTerminal* number, uint value)
  {
    SetGroupEntryCode((GkTerminalCore*)number, value);
  }


  internal static void ReleaseGkTerminal(CNumGkTerminal* number)
  {
  }


  /// <summary>
  /// The high word is 0x001F, and the number goes through SetZoneWindowCode.
  /// </summary>
  internal static CNumTsTerminal* InitTsTerminalValue(CNumTsTerminal* number, uint value)
  {
    *(int*)number = 0x001F0000;
    SetZoneWindowCode((NativeTsTerminalNumId*)number, value);
    return number;
  }

  internal static void ResetTsTerminalValue(CNumTsTerminal* number)
  {
    *(int*)number &= ~0xFFFF;
  }



  // Config, agent and database records

  internal static void DestroySelectorCondition(Selsavio.Cfg.SelectorStuff.CSelectorCondition* condition)
  {
  }

  /// <summary>
  /// The body is empty, and calling it changes nothing in the discount.
  /// </summary>
  internal static void DestroyDiscount(Selsavio.Cfg.CConfigFixedDiscountParams.CDiscount* discount)
  {
  }

  /// <summary>
  /// The unmanaged tax-system teardown runs on this same address, and nothing else in the record is
  /// touched here.
  /// </summary>
  internal static void DestroyFiscalRegFnParams(Selsavio.Cfg.CConfigFiscalRegFnParams* fnParams)
  {
    DestroyTaxSystemParams((Selsavio.CGkTaxSystemParams*)fnParams);
  }

  internal static void DestroyGoodsItemSaleData(Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem.CSaleData* saleData)
  {
  }

  internal static void DestroyGoodsItemAttributes(Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem.CAttritutes* attributes)
  {
  }

  internal static void ResetConnectionConfig(Selsavio.Cfg.CConfigPumpDriver.CConnectionConfig* config)
  {
    // The string sits at offset 16 of the config. Its capacity is at offset 20 of the string, and
    // its length is at offset 16 of the string.
    Selsavio.CStr* text = (Selsavio.CStr*)((byte*)config + 16);
    int* capacity = (int*)((byte*)text + 20);
    // The pointer in the string's first field is deleted only when the capacity is 8 or more. With
    // a capacity of 7 or below, nothing is deleted.
    if (8u <= (uint)*capacity)
    {
      // The capacity, length and first 16-bit character are then rewritten below. A repeated call
      // therefore sees capacity 7 and deletes nothing.
      delete(*(void**)text);
    }
    *capacity = 7;
    *(int*)((byte*)text + 16) = 0;
    *(short*)text = 0;
  }

  /// <summary>
  /// This applies the same string reset as ResetConnectionConfig to the string at offset 16 of the
  /// core type.
  /// </summary>
  internal static void ResetConnectionConfigCore(Selsavio.Cfg.ConnectionConfigCore* config)
  {
    Selsavio.CStr* text = (Selsavio.CStr*)((byte*)config + 16);
    int* capacity = (int*)((byte*)text + 20);
    if (8u <= (uint)*capacity)
    {
      delete(*(void**)text);
    }
    *capacity = 7;
    *(int*)((byte*)text + 16) = 0;
    *(short*)text = 0;
  }

  internal static void DestroyPumpComPort(Selsavio.Cfg.CConfigPumpComPort* comPort)
  {
  }

  internal static void DestroyPumpStatuses(Selsavio.FPumpAgent.CFPumpStateDef.CFPumpStateDataStruct.CStatuses* statuses)
  {
  }

  internal static void DestroyFuelPriceData(Selsavio.Cfg.CConfigSalesAdditionalImportedData.CFuelPriceData* priceData)
  {
  }

  internal static void DestroyLocalGroupFuel(Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalGroup.CFuel* fuel)
  {
  }

  internal static void DestroyLocalCardFuel(Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalCard.CFuel* fuel)
  {
  }

  internal static void DestroyLocalGroupStatus(Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalGroup.CStatus* status)
  {
  }

  internal static void DestroyLocalCardFlags(Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalCard.CFlags* flags)
  {
  }

  internal static void DestroySberbankKkmPayment(Selsavio.BankCardTerminalAgent.CCommonDef.CFuelBusinessSberbankKkmInfoData.CPayment* payment)
  {
  }

  internal static void ResetBankCardTransIdStruct(Selsavio.BankCardTerminal.CBankCardTerminalTransactionDefs.CBankCardTerminalTransIdStruct* transId)
  {
    // A nonzero first word is treated as an owned block. OrphanAllIterators runs on the record
    // before that block is deleted.
    if (*(int*)transId != 0)
    {
      OrphanAllIterators((std._Container_base0*)transId);
      delete(*(void**)transId);
    }
    *(int*)transId = 0;
    *(int*)((byte*)transId + 4) = 0;
    *(int*)((byte*)transId + 8) = 0;
  }

  internal static void ResetBankCardChequeData(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalTransactionChequeData* chequeData)
  {
    if (*(int*)chequeData != 0)
    {
      OrphanAllIterators((std._Container_base0*)chequeData);
      // The pointers at offsets 0 and 4 are passed as the bounds of a range, together with the
      // field at offset 12. This must happen before those pointers are freed and zeroed below,
      // while they still hold their values.
      DestroyBankCardReportRange(
        *(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalReportData**)chequeData,
        *(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalReportData**)((byte*)chequeData + 4),
        (std.NativeRecord23*)((byte*)chequeData + 12),
        default(std._Nonscalar_ptr_iterator_tag));
      delete(*(void**)chequeData);
    }
    *(int*)chequeData = 0;
    *(int*)((byte*)chequeData + 4) = 0;
    *(int*)((byte*)chequeData + 8) = 0;
  }

  internal static void ResetBankCardAuthorizeExtraData(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData* extraData)
  {
    // The owned buffer starts at offset 4 of the record, not at its start. Its three words, at
    // record offsets 4, 8 and 12, follow the same check, free and zero steps as
    // ResetBankCardTransIdStruct.
    std.RawBuffer* buffer = (std.RawBuffer*)((byte*)extraData + 4);
    if (*(int*)buffer != 0)
    {
      OrphanAllIterators((std._Container_base0*)buffer);
      delete(*(void**)buffer);
    }
    *(int*)buffer = 0;
    *(int*)((byte*)buffer + 4) = 0;
    *(int*)((byte*)buffer + 8) = 0;
  }

  internal static void DestroyBankCardAuthorizeExtraFlags(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalAuthorizeExtraData.CFlags* flags)
  {
  }

  internal static void DestroyGoodsSaleParams(Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CGoodsSaleParams* saleParams)
  {
  }

  internal static void DestroyGoodsSaleModeFlags(Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CGoodsSaleParams.CModeFlags* modeFlags)
  {
  }

  internal static void DestroyDbStatFuelPriceData(Selsavio.DBaseAgent.CCommonDef.CDbStatFuelPriceData* priceData)
  {
  }

  internal static void DestroyDbStatGroupFuel(Selsavio.DBaseAgent.CCommonDef.CDbStatLocalProcessingGroupData.CFuel* fuel)
  {
  }

  internal static void DestroyDbStatGroupGoods(Selsavio.DBaseAgent.CCommonDef.CDbStatLocalProcessingGroupData.CGoods* goods)
  {
  }

  internal static void DestroyDbStatFuelPriceFlags(Selsavio.DBaseAgent.CCommonDef.CDbStatFuelPriceData.CFlags* flags)
  {
  }

  internal static void DestroyDbStatFiscalRegFlags(Selsavio.DBaseAgent.CCommonDef.CDbStatFiscalRegData.CFlags* flags)
  {
  }

  internal static void DestroyDbStatGroupFuelFlags(Selsavio.DBaseAgent.CCommonDef.CDbStatLocalProcessingGroupData.CFuel.CFlags* flags)
  {
  }

  internal static void DestroyDbStatGroupGoodsFlags(Selsavio.DBaseAgent.CCommonDef.CDbStatLocalProcessingGroupData.CGoods.CFlags* flags)
  {
  }

  internal static void DestroyDbStatGroupFlags(Selsavio.DBaseAgent.CCommonDef.CDbStatLocalProcessingGroupData.CFlags* flags)
  {
  }

  internal static void DestroyDbStatCardFlags(Selsavio.DBaseAgent.CCommonDef.CDbStatLocalProcessingCardData.CFlags* flags)
  {
  }

  internal static void DestroyDepartmentProperties(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDicts.CDepartment.CProperties* properties)
  {
  }

  internal static void DestroyBasketGoodsRemove(Selsavio.DBaseAgent.CRegisterDef.CDbRegBasketGoodsRemoveData.CGoodsRemove* goodsRemove)
  {
  }

  internal static void DestroyRegGoodsSale(Selsavio.DBaseAgent.CRegisterDef.CDbRegGoodsSaleData.CGoodsSale* goodsSale)
  {
  }

  internal static void DestroyRegGoodsSaleExtra(Selsavio.DBaseAgent.CRegisterDef.CDbRegGoodsSaleData.CExtraData.CGoodsSaleData* saleData)
  {
  }

  internal static void DestroyRegGoodsReturn(Selsavio.DBaseAgent.CRegisterDef.CDbRegGoodsReturnData.CGoodsReturn* goodsReturn)
  {
  }

  internal static void DestroyRegGoodsReturnExtra(Selsavio.DBaseAgent.CRegisterDef.CDbRegGoodsReturnData.CExtraData.CGoodsReturnData* returnData)
  {
  }

  internal static void DestroyRegMultiPayment(Selsavio.DBaseAgent.CRegisterDef.CDbRegMultiPaymentChequeData.CPayment* payment)
  {
  }

  internal static void DestroyEventSourcer(Selsavio.DBaseAgent.CRegisterDef.CDbEventSourcer* sourcer)
  {
  }

  internal static void DestroyRegGoodsSaleExtraData(Selsavio.DBaseAgent.CRegisterDef.CDbRegGoodsSaleData.CExtraData* extraData)
  {
    // The extra data is passed unchanged as an ExtraDataCore, so DestroyExtraDataCore works on the
    // record's own memory.
    DestroyExtraDataCore((Selsavio.GkMisc.ExtraDataCore*)extraData);
  }

  internal static void DestroyRegMultiPaymentFlags(Selsavio.DBaseAgent.CRegisterDef.CDbRegMultiPaymentChequeData.CPayment.CPaymentFlags* flags)
  {
  }

  internal static void DestroyRegFuelSaleFlags(Selsavio.DBaseAgent.CRegisterDef.CDbRegFuelSaleData.CFlags* flags)
  {
  }

  internal static void DestroyRegFuelAdvanceFlags(Selsavio.DBaseAgent.CRegisterDef.CDbRegFuelAdvanceSaleData.CFlags* flags)
  {
  }

  internal static void ResetSalesRow(Selsavio.DBaseAgent.CGoodsManagerDef.CDbSalesRow* row)
  {
    // Only the CDateTime at offset 88 is torn down. The other bytes of the row are left as they
    // are.
    DestroyDateTime((Selsavio.GkMisc.CDateTime*)((byte*)row + 88));
  }

  internal static void DestroyGoodsRegDocRow(Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsRegDocData.CRow* row)
  {
  }

  internal static void DestroyGoodsSaleReserveItem(Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsSaleReserveInfo.CItem* item)
  {
  }

  internal static void DestroyGoodsGngStatusProperties(Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsGngSessionStruct.CStatus.CProperties* properties)
  {
  }

  internal static void ResetGoodsGngDictChanges(Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsGngSessionStruct.CDictChanges* changes)
  {
    // The three Gng change resets each pass their own address as a CStatus. Each record is treated
    // as starting with a status that ResetGoodsGngStatus clears.
    ResetGoodsGngStatus((Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsGngSessionStruct.CStatus*)changes);
  }

  internal static void ResetGoodsGngDocActChanges(Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsGngSessionStruct.CDocActChanges* changes)
  {
    ResetGoodsGngStatus((Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsGngSessionStruct.CStatus*)changes);
  }

  internal static void ResetGoodsGngDocsChanges(Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsGngSessionStruct.CGngDocsChanges* changes)
  {
    ResetGoodsGngStatus((Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsGngSessionStruct.CStatus*)changes);
  }

  internal static void ResetReturnChequePayment(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CPayment* payment)
  {
    // The payment's string sits at offset 8, and it gets the same capacity check, delete and
    // empty-state rewrite as ResetConnectionConfig.
    Selsavio.CStr* text = (Selsavio.CStr*)((byte*)payment + 8);
    int* capacity = (int*)((byte*)text + 20);
    if (8u <= (uint)*capacity)
    {
      delete(*(void**)text);
    }
    *capacity = 7;
    *(int*)((byte*)text + 16) = 0;
    *(short*)text = 0;
  }
}
