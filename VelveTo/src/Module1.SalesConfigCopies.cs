/*
 * Copies configuration, pump, tank, card and payment records from one unmanaged memory block to
 * another of the same layout, field by field at fixed byte offsets, and returns the destination so
 * calls can be nested. Every method takes the destination as a and the source as b; neither
 * pointer is checked, so both must point to live memory large enough for the highest offset
 * written. Most copies move 4-byte ints and 8-byte doubles one at a time; offsets that are not
 * listed keep whatever the destination already held. Some records are handed whole or in part to
 * shared helpers, and text fields get their destination header preset before the text is assigned.
 */
using Selsavio.Cfg;
using System;

internal partial class Module1
{
    /// <summary>
    /// Copies two double-plus-int pairs, at offsets 0/8 and 24/32, so each pair sits in a 24-byte
    /// slot; bytes 12 to 23 of the destination are never written, and both blocks must be at least
    /// 36 bytes long.
    /// </summary>
    internal unsafe static CConfigPumpAdditionalImportedData.CPumpData.CNozzleData* CopyNozzleData(CConfigPumpAdditionalImportedData.CPumpData.CNozzleData* a, CConfigPumpAdditionalImportedData.CPumpData.CNozzleData* b)
    {
        *(double*)a = *(double*)b;
        *((int*)((nint)a + 8)) = *((int*)((nint)b + 8));
        *((double*)((nint)a + 24)) = *((double*)((nint)b + 24));
        *((int*)((nint)a + (0x18 + 8))) = *((int*)((nint)b + (0x18 + 8)));

        // Returning a lets a caller use the copy as an expression, the way CopyDriverConnection's
        // callers pass the result on.
        return a;
    }

    internal unsafe static CConfigPumpAdditionalImportedData.CPumpData* CopyPumpData(CConfigPumpAdditionalImportedData.CPumpData* a, CConfigPumpAdditionalImportedData.CPumpData* b)
    {
        // The whole record is reinterpreted as a CopyableDataBlock, so which bytes get copied
        // depends only on that helper's view of the layout, not on CPumpData's own fields.
        CopyDataBlock((std.CopyableDataBlock*)a, (std.CopyableDataBlock*)b);
        return a;
    }

    /// <summary>
    /// The destination's header fields at offsets 0, 16 and 20 are overwritten with fixed values
    /// before AssignText reads them. This means whatever text the destination held is not
    /// consulted, and moving these writes after the call could overwrite what AssignText stored
    /// there.
    /// </summary>
    internal unsafe static CConfigSalesMobilePayServer* CopyMobilePayServerConfig(CConfigSalesMobilePayServer* a, CConfigSalesMobilePayServer* b)
    {
        *((int*)((nint)a + 20)) = 7;
        *((int*)((nint)a + 16)) = 0;
        *((short*)a) = 0;
        // The casts assume the text buffer begins at offset 0 of the config record, so only that
        // text is copied and the source is read only through AssignText.
        AssignText((std.TextBuffer*)a, (std.TextBuffer*)b, 0, 0xffffffff);
        return a;
    }

    /// <summary>
    /// Copies ints at offsets 0, 8, 12 and 20; offsets 4 and 16 are skipped and keep the
    /// destination's values.
    /// </summary>
    internal unsafe static CConfigSalesFuelTank* CopyFuelTankConfig(CConfigSalesFuelTank* a, CConfigSalesFuelTank* b)
    {
        *((int*)a) = *((int*)b);
        *((int*)((nint)a + 8)) = *((int*)((nint)b + 8));
        *((int*)((nint)a + 12)) = *((int*)((nint)b + 12));
        *((int*)((nint)a + 20)) = *((int*)((nint)b + 20));
        return a;
    }

    /// <summary>
    /// Copies ints at 0 and 8 and then the nested block that starts at 12; offset 4 is left as it
    /// was in the destination.
    /// </summary>
    internal unsafe static CConfigSalesFiscalReg* CopyFiscalRegConfig(CConfigSalesFiscalReg* a, CConfigSalesFiscalReg* b)
    {
        *((int*)a) = *((int*)b);
        *((int*)((nint)a + 8)) = *((int*)((nint)b + 8));
        // Both sides use offset 12, so the nested parameters start right after the int at 8 and
        // are copied by their own routine rather than byte by byte here.
        CopyGisMtParams((CConfigSalesFiscalReg.CGisMtParams*)((nint)a + 12), (CConfigSalesFiscalReg.CGisMtParams*)((nint)b + 12));
        return a;
    }

    /// <summary>
    /// Only the ints at offsets 0 and 8 are copied, and offset 4 is not touched.
    /// </summary>
    internal unsafe static CConfigSalesBankCardTerminal* CopyBankCardTerminalConfig(CConfigSalesBankCardTerminal* a, CConfigSalesBankCardTerminal* b)
    {
        *((int*)a) = *((int*)b);
        *((int*)((nint)a + 8)) = *((int*)((nint)b + 8));
        return a;
    }

    /// <summary>
    /// Copies three ints at offsets 0, 8 and 12; the last offset is written as 8 + 4 but is the
    /// same address.
    /// </summary>
    internal unsafe static CConfigSalesBillAcceptor* CopyBillAcceptorConfig(CConfigSalesBillAcceptor* a, CConfigSalesBillAcceptor* b)
    {
        *((int*)a) = *((int*)b);
        *((int*)((nint)a + 8)) = *((int*)((nint)b + 8));
        *((int*)((nint)a + (8 + 4))) = *((int*)((nint)b + (8 + 4)));
        return a;
    }

    /// <summary>
    /// Copies four ints at offsets 0, 8, 12 and 16, so it needs a 20-byte record, and offset 4 is
    /// skipped.
    /// </summary>
    internal unsafe static CConfigSalesTradeDisplay* CopyTradeDisplayConfig(CConfigSalesTradeDisplay* a, CConfigSalesTradeDisplay* b)
    {
        *((int*)a) = *((int*)b);
        *((int*)((nint)a + 8)) = *((int*)((nint)b + 8));
        *((int*)((nint)a + 12)) = *((int*)((nint)b + 12));
        *((int*)((nint)a + (12 + 4))) = *((int*)((nint)b + (12 + 4)));
        return a;
    }

    /// <summary>
    /// Only the first 4 bytes move, so any field added after them would not be copied.
    /// </summary>
    internal unsafe static CConfigSalesTsTerminal* CopyTsTerminalConfig(CConfigSalesTsTerminal* a, CConfigSalesTsTerminal* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    internal unsafe static CConfigSalesAdditionalImportedData.CLocalGroup_SpecCopy* CopyLocalGroup(CConfigSalesAdditionalImportedData.CLocalGroup_SpecCopy* a, CConfigSalesAdditionalImportedData.CLocalGroup_SpecCopy* b)
    {
        // The _SpecCopy record is read as a plain CLocalGroup, which lets one routine serve both
        // types as long as they share the same leading layout.
        CopyLocalGroupData((CConfigSalesAdditionalImportedData.CLocalGroup*)a, (CConfigSalesAdditionalImportedData.CLocalGroup*)b);
        return a;
    }

    internal unsafe static CConfigSalesAdditionalImportedData.CLocalCard_SpecCopy* CopyLocalCard(CConfigSalesAdditionalImportedData.CLocalCard_SpecCopy* a, CConfigSalesAdditionalImportedData.CLocalCard_SpecCopy* b)
    {
        // Same reinterpretation as CopyLocalGroup, here for local cards, so the two card types
        // must stay layout-compatible.
        CopyLocalCardData((CConfigSalesAdditionalImportedData.CLocalCard*)a, (CConfigSalesAdditionalImportedData.CLocalCard*)b);
        return a;
    }

    /// <summary>
    /// Copies ints at 0, 4 and 12, then seven double-plus-int pairs on a 24-byte stride starting at
    /// 24: 24, 48, 72, 96, 120, 144 and 168. The last int lands at 176, so both blocks need at
    /// least 180 bytes, and offset 8 is skipped.
    /// </summary>
    internal unsafe static Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalPetrolPlusExtraData.CPurchItem* CopyPurchItem(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalPetrolPlusExtraData.CPurchItem* a, Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalPetrolPlusExtraData.CPurchItem* b)
    {
        *((int*)a) = *((int*)b);
        *((int*)((nint)a + 4)) = *((int*)((nint)b + 4));
        *((int*)((nint)a + 12)) = *((int*)((nint)b + 12));
        *((double*)((nint)a + 24)) = *((double*)((nint)b + 24));
        *((int*)((nint)a + (0x18 + 8))) = *((int*)((nint)b + (0x18 + 8)));
        *((double*)((nint)a + 0x30)) = *((double*)((nint)b + 0x30));
        *((int*)((nint)a + (0x30 + 8))) = *((int*)((nint)b + (0x30 + 8)));
        *((double*)((nint)a + 0x48)) = *((double*)((nint)b + 0x48));
        *((int*)((nint)a + (0x48 + 8))) = *((int*)((nint)b + (0x48 + 8)));
        *((double*)((nint)a + 0x60)) = *((double*)((nint)b + 0x60));
        *((int*)((nint)a + (0x60 + 8))) = *((int*)((nint)b + (0x60 + 8)));
        *((double*)((nint)a + 120)) = *((double*)((nint)b + 120));
        *((int*)((nint)a + (120 + 8))) = *((int*)((nint)b + (120 + 8)));
        *((double*)((nint)a + 0x90)) = *((double*)((nint)b + 0x90));
        *((int*)((nint)a + (0x90 + 8))) = *((int*)((nint)b + (0x90 + 8)));
        *((double*)((nint)a + 0xa8)) = *((double*)((nint)b + 0xa8));
        *((int*)((nint)a + (0xa8 + 8))) = *((int*)((nint)b + (0xa8 + 8)));

        return a;
    }

    /// <summary>
    /// Copies an int at 0 and two double-plus-int pairs at 8/16 and 32/40; the second pair is 24
    /// bytes after the first, giving a 44-byte minimum.
    /// </summary>
    internal unsafe static Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CFuelSaleParams_SpecCopy* CopyFuelSaleParams(Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CFuelSaleParams_SpecCopy* a, Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CFuelSaleParams_SpecCopy* b)
    {
        *((int*)a) = *((int*)b);
        *((double*)((nint)a + 8)) = *((double*)((nint)b + 8));
        *((int*)((nint)a + (8 + 8))) = *((int*)((nint)b + (8 + 8)));
        *((double*)((nint)a + 0x20)) = *((double*)((nint)b + 0x20));
        *((int*)((nint)a + (0x20 + 8))) = *((int*)((nint)b + (0x20 + 8)));

        return a;
    }

    /// <summary>
    /// Copies an int at 0 and one pair at 8/16, the same offsets CopyGoodsSaleParamsData uses for
    /// the plain type.
    /// </summary>
    internal unsafe static Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CGoodsSaleParams_SpecCopy* CopyGoodsSaleParams(Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CGoodsSaleParams_SpecCopy* a, Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CGoodsSaleParams_SpecCopy* b)
    {
        *((int*)a) = *((int*)b);
        *((double*)((nint)a + 8)) = *((double*)((nint)b + 8));
        *((int*)((nint)a + (8 + 8))) = *((int*)((nint)b + (8 + 8)));
        return a;
    }

    /// <summary>
    /// Seven double-plus-int pairs on a 24-byte stride, at 0, 24, 48, 72, 96, 120 and 144. The
    /// final int sits at 152, so 156 bytes are read from b, and bytes 12 to 23 of each slot are
    /// left unwritten.
    /// </summary>
    internal unsafe static Selsavio.DBaseAgent.CCommonDef.CDbTankData* CopyDbTankRecord(Selsavio.DBaseAgent.CCommonDef.CDbTankData* a, Selsavio.DBaseAgent.CCommonDef.CDbTankData* b)
    {
        *((double*)a) = *((double*)b);
        *((int*)((nint)a + 8)) = *((int*)((nint)b + 8));
        *((double*)((nint)a + 0x18)) = *((double*)((nint)b + 0x18));
        *((int*)((nint)a + (0x18 + 8))) = *((int*)((nint)b + (0x18 + 8)));
        *((double*)((nint)a + 0x30)) = *((double*)((nint)b + 0x30));
        *((int*)((nint)a + (0x30 + 8))) = *((int*)((nint)b + (0x30 + 8)));
        *((double*)((nint)a + 0x48)) = *((double*)((nint)b + 0x48));
        *((int*)((nint)a + (0x48 + 8))) = *((int*)((nint)b + (0x48 + 8)));
        *((double*)((nint)a + 0x60)) = *((double*)((nint)b + 0x60));
        *((int*)((nint)a + (0x60 + 8))) = *((int*)((nint)b + (0x60 + 8)));
        *((double*)((nint)a + 120)) = *((double*)((nint)b + 120));
        *((int*)((nint)a + (120 + 8))) = *((int*)((nint)b + (120 + 8)));
        *((double*)((nint)a + 0x90)) = *((double*)((nint)b + 0x90));
        *((int*)((nint)a + (0x90 + 8))) = *((int*)((nint)b + (0x90 + 8)));
        return a;
    }

    /// <summary>
    /// Two pairs at 0/8 and 24/32, the same shape as CopyNozzleData.
    /// </summary>
    internal unsafe static Selsavio.SalesManagerAgent.CPayModeDef.CFuelPrices.CPriceValue* CopyPriceValue(Selsavio.SalesManagerAgent.CPayModeDef.CFuelPrices.CPriceValue* a, Selsavio.SalesManagerAgent.CPayModeDef.CFuelPrices.CPriceValue* b)
    {
        *((double*)a) = *((double*)b);
        *((int*)((nint)a + 8)) = *((int*)((nint)b + 8));
        *((double*)((nint)a + 0x18)) = *((double*)((nint)b + 0x18));
        *((int*)((nint)a + (0x18 + 8))) = *((int*)((nint)b + (0x18 + 8)));
        return a;
    }

    /// <summary>
    /// Like the other single-int copiers below, this moves only the first 4 bytes of the record.
    /// </summary>
    internal unsafe static Selsavio.SalesManagerAgent.CPayModeDef.CPayModeDataStruct.CProperties* CopyPayModeProperties(Selsavio.SalesManagerAgent.CPayModeDef.CPayModeDataStruct.CProperties* a, Selsavio.SalesManagerAgent.CPayModeDef.CPayModeDataStruct.CProperties* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    /// <summary>
    /// Only the leading 4 bytes are copied.
    /// </summary>
    internal unsafe static CConfigPumpDrvParams.CProperties* CopyPumpDriverParams(CConfigPumpDrvParams.CProperties* a, CConfigPumpDrvParams.CProperties* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    internal unsafe static Selsavio.GkFuelDrvMisc.PumpDefine.CPumpCapabilities* CopyPumpCapabilities(Selsavio.GkFuelDrvMisc.PumpDefine.CPumpCapabilities* a, Selsavio.GkFuelDrvMisc.PumpDefine.CPumpCapabilities* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    internal unsafe static Selsavio.GkFuelDrvMisc.PumpDefine.CPumpPrecision* CopyPumpPrecision(Selsavio.GkFuelDrvMisc.PumpDefine.CPumpPrecision* a, Selsavio.GkFuelDrvMisc.PumpDefine.CPumpPrecision* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    /// <summary>
    /// The link record is handed to a shared helper as a LevelMeterLinkBase, so what moves depends
    /// on that base layout.
    /// </summary>
    internal unsafe static CConfigPumpLevelMetersLink* CopyPumpLevelMetersLink(CConfigPumpLevelMetersLink* a, CConfigPumpLevelMetersLink* b)
    {
        CopyLevelMeterLinkBase((std.LevelMeterLinkBase*)a, (std.LevelMeterLinkBase*)b);
        return a;
    }

    internal unsafe static CConfigPumpDriver.CConnectionConfig* CopyPumpConnectionConfig(CConfigPumpDriver.CConnectionConfig* a, CConfigPumpDriver.CConnectionConfig* b)
    {
        // Pump connections are copied by CopyDriverConnection at the end of this file, through a
        // cast to ConnectionConfigCore.
        CopyDriverConnection((Selsavio.Cfg.ConnectionConfigCore*)a, (Selsavio.Cfg.ConnectionConfigCore*)b);
        return a;
    }

    internal unsafe static Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus.CFlags* CopyBankCardStatusFlags(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus.CFlags* a, Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStatus.CFlags* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    internal unsafe static CConfigLevelMeterDrvParams.CProperties* CopyLevelMeterDriverParams(CConfigLevelMeterDrvParams.CProperties* a, CConfigLevelMeterDrvParams.CProperties* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    internal unsafe static CConfigPumpNozzle.CProperties* CopyPumpNozzleProperties(CConfigPumpNozzle.CProperties* a, CConfigPumpNozzle.CProperties* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    /// <summary>
    /// Copies three consecutive ints at offsets 0, 4 and 8, which covers all 12 bytes without gaps.
    /// </summary>
    internal unsafe static CPayModesDef.CPayModeProperties* CopyPayModeSettings(CPayModesDef.CPayModeProperties* a, CPayModesDef.CPayModeProperties* b)
    {
        *((int*)a) = *((int*)b);
        *((int*)((nint)a + 4)) = *((int*)((nint)b + 4));
        *((int*)((nint)a + (4 + 4))) = *((int*)((nint)b + (4 + 4)));
        return a;
    }

    internal unsafe static CConfigTank.CFlags* CopyTankFlags(CConfigTank.CFlags* a, CConfigTank.CFlags* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    /// <summary>
    /// Copies two adjacent ints at offsets 0 and 4.
    /// </summary>
    internal unsafe static CConfigTankFuelKind* CopyTankFuelKind(CConfigTankFuelKind* a, CConfigTankFuelKind* b)
    {
        *((int*)a) = *((int*)b);
        *((int*)((nint)a + 4)) = *((int*)((nint)b + 4));
        return a;
    }

    /// <summary>
    /// Five double-plus-int pairs at 0, 24, 48, 72 and 96; the last int at 104 makes 108 bytes the
    /// minimum.
    /// </summary>
    internal unsafe static CConfigTankTechnicalInfo* CopyTankTechnicalInfo(CConfigTankTechnicalInfo* a, CConfigTankTechnicalInfo* b)
    {
        *((double*)a) = *((double*)b);
        *((int*)((nint)a + 8)) = *((int*)((nint)b + 8));
        *((double*)((nint)a + 0x18)) = *((double*)((nint)b + 0x18));
        *((int*)((nint)a + (0x18 + 8))) = *((int*)((nint)b + (0x18 + 8)));
        *((double*)((nint)a + 0x30)) = *((double*)((nint)b + 0x30));
        *((int*)((nint)a + (0x30 + 8))) = *((int*)((nint)b + (0x30 + 8)));
        *((double*)((nint)a + 0x48)) = *((double*)((nint)b + 0x48));
        *((int*)((nint)a + (0x48 + 8))) = *((int*)((nint)b + (0x48 + 8)));
        *((double*)((nint)a + 0x60)) = *((double*)((nint)b + 0x60));
        *((int*)((nint)a + (0x60 + 8))) = *((int*)((nint)b + (0x60 + 8)));
        return a;
    }

    /// <summary>
    /// The leading int and the pairs at 8/16 and 32/40 use the same offsets as CopyFuelSaleParams.
    /// </summary>
    internal unsafe static CConfigGradTable* CopyGradTable(CConfigGradTable* a, CConfigGradTable* b)
    {
        *((int*)a) = *((int*)b);
        *((double*)((nint)a + 8)) = *((double*)((nint)b + 8));
        *((int*)((nint)a + (8 + 8))) = *((int*)((nint)b + (8 + 8)));
        *((double*)((nint)a + 0x20)) = *((double*)((nint)b + 0x20));
        *((int*)((nint)a + (0x20 + 8))) = *((int*)((nint)b + (0x20 + 8)));
        // The gradient block starts at 0x38 (56), after the second pair's int at 40, and is copied
        // by its own helper.
        CopyGradientTableBlock((std.GradientTableBlock*)((nint)a + 0x38), (std.GradientTableBlock*)((nint)b + 0x38));
        return a;
    }

    internal unsafe static CConfigLevelMeterDriver.CConnectionConfig* CopyLevelMeterConnectionConfig(CConfigLevelMeterDriver.CConnectionConfig* a, CConfigLevelMeterDriver.CConnectionConfig* b)
    {
        // Unlike pump connections, level meter connections go through CopyComPortSettings as a
        // ConnectionSettingsBase rather than through CopyDriverConnection.
        CopyComPortSettings((Selsavio.Cfg.ConnectionSettingsBase*)a, (Selsavio.Cfg.ConnectionSettingsBase*)b);
        return a;
    }

    /// <summary>
    /// The only 8-byte integer copy in this file moves 64 bits at offset 0 unchanged, whatever the
    /// field holds.
    /// </summary>
    internal unsafe static CConfigFuelKindParams.CProperties* CopyFuelKindParams(CConfigFuelKindParams.CProperties* a, CConfigFuelKindParams.CProperties* b)
    {
        *((long*)a) = *((long*)b);
        return a;
    }

    /// <summary>
    /// Only the first 4 bytes are copied.
    /// </summary>
    internal unsafe static CConfigPayMode.CPayModeFlags* CopyPayModeFlags(CConfigPayMode.CPayModeFlags* a, CConfigPayMode.CPayModeFlags* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    internal unsafe static CConfigSalesFuelTank.CProperties* CopyFuelTankProperties(CConfigSalesFuelTank.CProperties* a, CConfigSalesFuelTank.CProperties* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    internal unsafe static CConfigSalesFuelPump.CProperties* CopyFuelPumpProperties(CConfigSalesFuelPump.CProperties* a, CConfigSalesFuelPump.CProperties* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    internal unsafe static CConfigSalesFiscalReg.CProperties* CopyFiscalRegProperties(CConfigSalesFiscalReg.CProperties* a, CConfigSalesFiscalReg.CProperties* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    internal unsafe static CConfigSalesBankCardTerminal.CProperties* CopyBankCardTerminalProperties(CConfigSalesBankCardTerminal.CProperties* a, CConfigSalesBankCardTerminal.CProperties* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    internal unsafe static CConfigSalesTradeDisplay.CProperties* CopyTradeDisplayProperties(CConfigSalesTradeDisplay.CProperties* a, CConfigSalesTradeDisplay.CProperties* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    /// <summary>
    /// Same offsets as CopyGoodsSaleParams: int at 0 and one pair at 8/16.
    /// </summary>
    internal unsafe static Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CGoodsSaleParams* CopyGoodsSaleParamsData(Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CGoodsSaleParams* a, Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardGroupDataStruct.CGoodsSaleParams* b)
    {
        *((int*)a) = *((int*)b);
        *((double*)((nint)a + 8)) = *((double*)((nint)b + 8));
        *((int*)((nint)a + (8 + 8))) = *((int*)((nint)b + (8 + 8)));
        return a;
    }

    internal unsafe static Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDicts.CPayMode.CFlags* CopyDBasePayModeFlags(Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDicts.CPayMode.CFlags* a, Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDicts.CPayMode.CFlags* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    /// <summary>
    /// Only the leading 4 bytes are copied.
    /// </summary>
    internal unsafe static Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDicts.CWorkPlace.CFlags* CopyWorkPlaceFlags(Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDicts.CWorkPlace.CFlags* a, Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDicts.CWorkPlace.CFlags* b)
    {
        *((int*)a) = *((int*)b);
        return a;
    }

    /// <summary>
    /// Copies an int at 0, three port ints at 4, 8 and 12, and then the text at 16, using the same
    /// preset-then-assign sequence as CopyMobilePayServerConfig.
    /// </summary>
    internal unsafe static Selsavio.Cfg.ConnectionConfigCore* CopyDriverConnection(Selsavio.Cfg.ConnectionConfigCore* a, Selsavio.Cfg.ConnectionConfigCore* b)
    {
        *((int*)a) = *((int*)b);
        // The port pointer is only an address shortcut. The source side uses raw offsets 4, 4 + 4
        // and 4 + 8, so both sides hit the same three ints.
        CConfigPumpComPort* port = (CConfigPumpComPort*)((nint)a + 4);
        *((int*)port) = *((int*)((nint)b + 4));
        *((int*)((nint)port + 4)) = *((int*)((nint)b + (4 + 4)));
        *((int*)((nint)port + 8)) = *((int*)((nint)b + (4 + 8)));
        // The text starts at 0x10, so the header writes below land at 16, 32 and 36 within the
        // whole record.
        Selsavio.CStr* str = (Selsavio.CStr*)((nint)a + 0x10);
        *((int*)((nint)str + 20)) = 7;
        *((int*)((nint)str + 0x10)) = 0;
        *((short*)str) = 0;
        // The text is assigned last, after its destination header has been preset, so the ints
        // copied above are not disturbed by the header writes.
        AssignText((std.TextBuffer*)str, (std.TextBuffer*)((nint)b + 0x10), 0, 0xffffffff);
        return a;
    }
}
