internal partial class Module1 {
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdDBase* CopyDBaseId(AppDomain.GkTypes.CIdDBase* h, AppDomain.GkTypes.CIdDBase* a) {
        *(int*)h = *(int*)a;
        AppDomain.GkTypes.CIdDBase* s = (AppDomain.GkTypes.CIdDBase*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)s;
        return h;
    }
    internal static unsafe void ReleaseDBaseId(AppDomain.GkTypes.CIdDBase* a) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdGkGate* CopyGkGateId(AppDomain.GkTypes.CIdGkGate* h, AppDomain.GkTypes.CIdGkGate* a) {
        *(int*)h = *(int*)a;
        AppDomain.GkTypes.CIdGkGate* s = (AppDomain.GkTypes.CIdGkGate*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)s;
        return h;
    }
    internal static unsafe void ReleaseGkGateId(AppDomain.GkTypes.CIdGkGate* a) {
    }
    internal static unsafe AppDomain.GkTypes.CIdComputer* InitComputerId(AppDomain.GkTypes.CIdComputer* a, uint Val) {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13383 | 3000;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue8((AppDomain.GkTypes.FlaggedCellY*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdComputer* CopyComputerId(AppDomain.GkTypes.CIdComputer* h, AppDomain.GkTypes.CIdComputer* a) {
        *(int*)h = *(int*)a;
        AppDomain.GkTypes.CIdComputer* s = (AppDomain.GkTypes.CIdComputer*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)s;
        return h;
    }
    internal static unsafe void ReleaseComputerId(AppDomain.GkTypes.CIdComputer* a) {
    }
    internal static unsafe AppDomain.GkTypes.CIdComputer* AssignComputerBase(AppDomain.GkTypes.CIdComputer* h, AppDomain.GkTypes.CIdComputer* a) {
        AssignIfValid8((AppDomain.GkTypes.FlaggedCellZ*)h, (AppDomain.GkTypes.FlaggedCellZ*)a);
        return h;
    }
    internal static unsafe void SetComputerValue(AppDomain.GkTypes.CIdComputer* a, uint Val) {
        SetRawValue8((AppDomain.GkTypes.FlaggedCellY*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetComputerMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1500;
    }
    internal static unsafe void ClearComputerId(AppDomain.GkTypes.CIdComputer* a) {
    }
    internal static unsafe AppDomain.GkTypes.CIdGkTerminal* InitGkTerminalId(AppDomain.GkTypes.CIdGkTerminal* a, uint Val) {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13377 | 3006;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue9((AppDomain.GkTypes.FlaggedCellAA*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdGkTerminal* CopyGkTerminalId(AppDomain.GkTypes.CIdGkTerminal* h, AppDomain.GkTypes.CIdGkTerminal* a) {
        *(int*)h = *(int*)a;
        AppDomain.GkTypes.CIdGkTerminal* s = (AppDomain.GkTypes.CIdGkTerminal*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)s;
        return h;
    }
    internal static unsafe void ReleaseGkTerminalId(AppDomain.GkTypes.CIdGkTerminal* a) {
    }
    internal static unsafe AppDomain.GkTypes.CIdGkTerminal* AssignGkTerminalBase(AppDomain.GkTypes.CIdGkTerminal* h, AppDomain.GkTypes.CIdGkTerminal* a) {
        AssignIfValid9((AppDomain.GkTypes.FlaggedCellAB*)h, (AppDomain.GkTypes.FlaggedCellAB*)a);
        return h;
    }
    internal static unsafe void SetGkTerminalValue(AppDomain.GkTypes.CIdGkTerminal* a, uint Val) {
        SetRawValue9((AppDomain.GkTypes.FlaggedCellAA*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGkTerminalMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1503;
    }
    internal static unsafe void ClearGkTerminalId(AppDomain.GkTypes.CIdGkTerminal* a) {
    }
    internal static unsafe AppDomain.GkTypes.CIdAccessRole* InitAccessRoleId(AppDomain.GkTypes.CIdAccessRole* a, uint Val) {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13375 | 3008;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue10((AppDomain.GkTypes.FlaggedCellAC*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdAccessRole* CopyAccessRoleId(AppDomain.GkTypes.CIdAccessRole* h, AppDomain.GkTypes.CIdAccessRole* a) {
        *(int*)h = *(int*)a;
        AppDomain.GkTypes.CIdAccessRole* s = (AppDomain.GkTypes.CIdAccessRole*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)s;
        return h;
    }
    internal static unsafe void ReleaseAccessRoleId(AppDomain.GkTypes.CIdAccessRole* a) {
    }
    internal static unsafe AppDomain.GkTypes.CIdAccessRole* AssignAccessRoleBase(AppDomain.GkTypes.CIdAccessRole* h, AppDomain.GkTypes.CIdAccessRole* a) {
        AssignIfValid10((AppDomain.GkTypes.FlaggedCellAD*)h, (AppDomain.GkTypes.FlaggedCellAD*)a);
        return h;
    }
    internal static unsafe void SetAccessRoleValue(AppDomain.GkTypes.CIdAccessRole* a, uint Val) {
        SetRawValue10((AppDomain.GkTypes.FlaggedCellAC*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetAccessRoleMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1504;
    }
    internal static unsafe void ClearAccessRoleId(AppDomain.GkTypes.CIdAccessRole* a) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdTestDevice* CopyTestDeviceId(AppDomain.GkTypes.CIdTestDevice* h, AppDomain.GkTypes.CIdTestDevice* a) {
        *(int*)h = *(int*)a;
        AppDomain.GkTypes.CIdTestDevice* s = (AppDomain.GkTypes.CIdTestDevice*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)s;
        return h;
    }
    internal static unsafe void ReleaseTestDeviceId(AppDomain.GkTypes.CIdTestDevice* a) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CNumAny* CopyNumAny(AppDomain.GkTypes.CNumAny* h, AppDomain.GkTypes.CNumAny* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseNumAny(AppDomain.GkTypes.CNumAny* a) {
    }
    internal static unsafe AppDomain.GkTypes.CNumFuelKind* InitFuelKind(AppDomain.GkTypes.CNumFuelKind* a) {
        *(int*)a = 655360;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumFuelKind* InitFuelKind(AppDomain.GkTypes.CNumFuelKind* a, uint Val) {
        *(int*)a = 655360;
        SetValueA((AppDomain.GkTypes.ItemSlot*)a, Val);
        return a;
    }
    internal static unsafe void ResetFuelKindFlags(AppDomain.GkTypes.CNumFuelKind* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetFuelKindValue(AppDomain.GkTypes.CNumFuelKind* a, uint Val) {
        SetValueA((AppDomain.GkTypes.ItemSlot*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFuelKindMeasureKind2() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)10;
    }
    internal static unsafe AppDomain.GkTypes.CNumFuelTank* InitFuelTank(AppDomain.GkTypes.CNumFuelTank* a) {
        *(int*)a = 720896;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumFuelTank* InitFuelTank(AppDomain.GkTypes.CNumFuelTank* a, uint Val) {
        *(int*)a = 720896;
        SetValueB((AppDomain.GkTypes.KindSlot*)a, Val);
        return a;
    }
    internal static unsafe void ResetFuelTankFlags(AppDomain.GkTypes.CNumFuelTank* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetFuelTankValue(AppDomain.GkTypes.CNumFuelTank* a, uint Val) {
        SetValueB((AppDomain.GkTypes.KindSlot*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFuelTankMeasureKind2() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)11;
    }
    internal static unsafe AppDomain.GkTypes.CNumFuelLevelMeter* InitFuelLevelMeter(AppDomain.GkTypes.CNumFuelLevelMeter* a) {
        *(int*)a = 786432;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumFuelLevelMeter* InitFuelLevelMeter(AppDomain.GkTypes.CNumFuelLevelMeter* a, uint Val) {
        *(int*)a = 786432;
        SetValueC((AppDomain.GkTypes.MeasureCellC*)a, Val);
        return a;
    }
    internal static unsafe void ResetFuelLevelMeterFlags(AppDomain.GkTypes.CNumFuelLevelMeter* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetFuelLevelMeterValue(AppDomain.GkTypes.CNumFuelLevelMeter* a, uint Val) {
        SetValueC((AppDomain.GkTypes.MeasureCellC*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFuelLevelMeterMeasureKind2() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)12;
    }
    internal static unsafe AppDomain.GkTypes.CNumFuelPump* InitFuelPump(AppDomain.GkTypes.CNumFuelPump* a) {
        *(int*)a = 917504;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumFuelPump* InitFuelPump(AppDomain.GkTypes.CNumFuelPump* a, uint Val) {
        *(int*)a = 917504;
        SetValueD((AppDomain.GkTypes.FuelDataInfo*)a, Val);
        return a;
    }
    internal static unsafe void ResetFuelPumpFlags(AppDomain.GkTypes.CNumFuelPump* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetFuelPumpValue(AppDomain.GkTypes.CNumFuelPump* a, uint Val) {
        SetValueD((AppDomain.GkTypes.FuelDataInfo*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFuelPumpMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)14;
    }
    internal static unsafe AppDomain.GkTypes.CNumFuelNozzle* InitFuelNozzle(AppDomain.GkTypes.CNumFuelNozzle* a) {
        *(int*)a = 983040;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumFuelNozzle* InitFuelNozzle(AppDomain.GkTypes.CNumFuelNozzle* a, uint Val) {
        *(int*)a = 983040;
        SetValueE((AppDomain.GkTypes.MeasureCellE*)a, Val);
        return a;
    }
    internal static unsafe void ResetFuelNozzleFlags(AppDomain.GkTypes.CNumFuelNozzle* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetFuelNozzleValue(AppDomain.GkTypes.CNumFuelNozzle* a, uint Val) {
        SetValueE((AppDomain.GkTypes.MeasureCellE*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFuelNozzleMeasureKind2() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)15;
    }
    internal static unsafe AppDomain.GkTypes.CNumFiscalReg* InitFiscalReg(AppDomain.GkTypes.CNumFiscalReg* a) {
        *(int*)a = 1048576;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumFiscalReg* InitFiscalReg(AppDomain.GkTypes.CNumFiscalReg* a, uint Val) {
        *(int*)a = 1048576;
        SetValueF((AppDomain.GkTypes.MeasureCellF*)a, Val);
        return a;
    }
    internal static unsafe void ResetFiscalRegFlags(AppDomain.GkTypes.CNumFiscalReg* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetFiscalRegValue(AppDomain.GkTypes.CNumFiscalReg* a, uint Val) {
        SetValueF((AppDomain.GkTypes.MeasureCellF*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFiscalRegMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)16;
    }
    internal static unsafe AppDomain.GkTypes.CNumFiscalRegPayType* InitFiscalRegPayType(AppDomain.GkTypes.CNumFiscalRegPayType* a, uint Val) {
        *(int*)a = 1114112;
        SetRawValueA((AppDomain.GkTypes.WordBlockE*)a, Val);
        return a;
    }
    internal static unsafe void SetFiscalRegPayTypeValue(AppDomain.GkTypes.CNumFiscalRegPayType* a, uint Val) {
        SetRawValueA((AppDomain.GkTypes.WordBlockE*)a, Val);
    }
    internal static unsafe AppDomain.GkTypes.CNumFiscalRegTaxSection* InitFiscalRegTaxSection(AppDomain.GkTypes.CNumFiscalRegTaxSection* a, uint Val) {
        *(int*)a = 1179648;
        SetRawValueB((AppDomain.GkTypes.WordBlockB*)a, Val);
        return a;
    }
    internal static unsafe void SetFiscalRegTaxSectionValue(AppDomain.GkTypes.CNumFiscalRegTaxSection* a, uint Val) {
        SetRawValueB((AppDomain.GkTypes.WordBlockB*)a, Val);
    }
    internal static unsafe AppDomain.GkTypes.CNumTradeDisplay* InitTradeDisplay(AppDomain.GkTypes.CNumTradeDisplay* a) {
        *(int*)a = 1245184;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumTradeDisplay* InitTradeDisplay(AppDomain.GkTypes.CNumTradeDisplay* a, uint Val) {
        *(int*)a = 1245184;
        SetValueG((AppDomain.GkTypes.IntValueB*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CNumTradeDisplay* CopyTradeDisplay(AppDomain.GkTypes.CNumTradeDisplay* h, AppDomain.GkTypes.CNumTradeDisplay* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseTradeDisplay(AppDomain.GkTypes.CNumTradeDisplay* a) {
    }
    internal static unsafe void ResetTradeDisplayFlags(AppDomain.GkTypes.CNumTradeDisplay* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetTradeDisplayValue(AppDomain.GkTypes.CNumTradeDisplay* a, uint Val) {
        SetValueG((AppDomain.GkTypes.IntValueB*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetTradeDisplayMeasureKind2() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)19;
    }
    internal static unsafe void ClearTradeDisplay(AppDomain.GkTypes.CNumTradeDisplay* a) {
    }
    internal static unsafe AppDomain.GkTypes.CNumBankCardTerminal* InitBankCardTerminal(AppDomain.GkTypes.CNumBankCardTerminal* a) {
        *(int*)a = 1310720;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumBankCardTerminal* InitBankCardTerminal(AppDomain.GkTypes.CNumBankCardTerminal* a, uint Val) {
        *(int*)a = 1310720;
        SetValueH((AppDomain.GkTypes.AteValue*)a, Val);
        return a;
    }
    internal static unsafe void ResetBankCardTerminalFlags(AppDomain.GkTypes.CNumBankCardTerminal* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetBankCardTerminalValue(AppDomain.GkTypes.CNumBankCardTerminal* a, uint Val) {
        SetValueH((AppDomain.GkTypes.AteValue*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetBankCardTerminalMeasureKind2() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)20;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CNumCardReader* CopyCardReader(AppDomain.GkTypes.CNumCardReader* h, AppDomain.GkTypes.CNumCardReader* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseCardReader(AppDomain.GkTypes.CNumCardReader* a) {
    }
    internal static unsafe AppDomain.GkTypes.CNumScanner* InitScanner(AppDomain.GkTypes.CNumScanner* a) {
        *(int*)a = 1376256;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumScanner* InitScanner(AppDomain.GkTypes.CNumScanner* a, uint Val) {
        *(int*)a = 1376256;
        SetValueI((AppDomain.GkTypes.IntValueD*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CNumScanner* CopyScanner(AppDomain.GkTypes.CNumScanner* h, AppDomain.GkTypes.CNumScanner* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseScanner(AppDomain.GkTypes.CNumScanner* a) {
    }
    internal static unsafe void ResetScannerFlags(AppDomain.GkTypes.CNumScanner* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetScannerValue(AppDomain.GkTypes.CNumScanner* a, uint Val) {
        SetValueI((AppDomain.GkTypes.IntValueD*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetScannerMeasureKind2() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)21;
    }
    internal static unsafe void ClearScanner(AppDomain.GkTypes.CNumScanner* a) {
    }
    internal static unsafe AppDomain.GkTypes.CNumPinPad* InitPinPad(AppDomain.GkTypes.CNumPinPad* a) {
        *(int*)a = 1441792;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumPinPad* InitPinPad(AppDomain.GkTypes.CNumPinPad* a, uint Val) {
        *(int*)a = 1441792;
        SetValueJ((AppDomain.GkTypes.IntValueE*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CNumPinPad* CopyPinPad(AppDomain.GkTypes.CNumPinPad* h, AppDomain.GkTypes.CNumPinPad* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleasePinPad(AppDomain.GkTypes.CNumPinPad* a) {
    }
    internal static unsafe void ResetPinPadFlags(AppDomain.GkTypes.CNumPinPad* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetPinPadValue(AppDomain.GkTypes.CNumPinPad* a, uint Val) {
        SetValueJ((AppDomain.GkTypes.IntValueE*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetPinPadMeasureKind2() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)22;
    }
    internal static unsafe void ClearPinPad(AppDomain.GkTypes.CNumPinPad* a) {
    }
    internal static unsafe AppDomain.GkTypes.CNumPayMode* InitPayMode(AppDomain.GkTypes.CNumPayMode* a) {
        *(int*)a = 1507328;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumPayMode* InitPayMode(AppDomain.GkTypes.CNumPayMode* a, uint Val) {
        *(int*)a = 1507328;
        SetValueK((AppDomain.GkTypes.MeasureCellK*)a, Val);
        return a;
    }
    internal static unsafe void ResetPayModeFlags(AppDomain.GkTypes.CNumPayMode* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetPayModeValue(AppDomain.GkTypes.CNumPayMode* a, uint Val) {
        SetValueK((AppDomain.GkTypes.MeasureCellK*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetPayModeMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)23;
    }
    internal static unsafe AppDomain.GkTypes.CNumBillAcceptor* InitBillAcceptor(AppDomain.GkTypes.CNumBillAcceptor* a) {
        *(int*)a = 1572864;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumBillAcceptor* InitBillAcceptor(AppDomain.GkTypes.CNumBillAcceptor* a, uint Val) {
        *(int*)a = 1572864;
        SetValueL((AppDomain.GkTypes.IntValueF*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CNumBillAcceptor* CopyBillAcceptor(AppDomain.GkTypes.CNumBillAcceptor* h, AppDomain.GkTypes.CNumBillAcceptor* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseBillAcceptor(AppDomain.GkTypes.CNumBillAcceptor* a) {
    }
    internal static unsafe void ResetBillAcceptorFlags(AppDomain.GkTypes.CNumBillAcceptor* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetBillAcceptorValue(AppDomain.GkTypes.CNumBillAcceptor* a, uint Val) {
        SetValueL((AppDomain.GkTypes.IntValueF*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetBillAcceptorMeasureKind2() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)24;
    }
    internal static unsafe void ClearBillAcceptor(AppDomain.GkTypes.CNumBillAcceptor* a) {
    }
    internal static unsafe AppDomain.GkTypes.CNumBarcodeCollector* InitBarcodeCollector(AppDomain.GkTypes.CNumBarcodeCollector* a) {
        *(int*)a = 1769472;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumBarcodeCollector* InitBarcodeCollector(AppDomain.GkTypes.CNumBarcodeCollector* a, uint Val) {
        *(int*)a = 1769472;
        SetValueM((AppDomain.GkTypes.IntValueG*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CNumBarcodeCollector* CopyBarcodeCollector(AppDomain.GkTypes.CNumBarcodeCollector* h, AppDomain.GkTypes.CNumBarcodeCollector* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseBarcodeCollector(AppDomain.GkTypes.CNumBarcodeCollector* a) {
    }
    internal static unsafe void ResetBarcodeCollectorFlags(AppDomain.GkTypes.CNumBarcodeCollector* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetBarcodeCollectorValue(AppDomain.GkTypes.CNumBarcodeCollector* a, uint Val) {
        SetValueM((AppDomain.GkTypes.IntValueG*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetBarcodeCollectorMeasureKind2() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)27;
    }
    internal static unsafe void ClearBarcodeCollector(AppDomain.GkTypes.CNumBarcodeCollector* a) {
    }
    internal static unsafe AppDomain.GkTypes.CNumBill* InitBill(AppDomain.GkTypes.CNumBill* a) {
        *(int*)a = 1638400;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumBill* InitBill(AppDomain.GkTypes.CNumBill* a, uint Val) {
        *(int*)a = 1638400;
        SetValueN((AppDomain.GkTypes.IntValueH*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CNumBill* CopyBill(AppDomain.GkTypes.CNumBill* h, AppDomain.GkTypes.CNumBill* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseBill(AppDomain.GkTypes.CNumBill* a) {
    }
    internal static unsafe void ResetBillFlags(AppDomain.GkTypes.CNumBill* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetBillValue(AppDomain.GkTypes.CNumBill* a, uint Val) {
        SetValueN((AppDomain.GkTypes.IntValueH*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetBillMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)25;
    }
    internal static unsafe void ClearBill(AppDomain.GkTypes.CNumBill* a) {
    }
    internal static unsafe AppDomain.GkTypes.CNumGkTerminal* InitNumGkTerminal(AppDomain.GkTypes.CNumGkTerminal* a) {
        *(int*)a = 1703936;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumGkTerminal* InitNumGkTerminal(AppDomain.GkTypes.CNumGkTerminal* a, uint Val) {
        *(int*)a = 1703936;
        SetValueO((AppDomain.GkTypes.IntValueI*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CNumGkTerminal* CopyNumGkTerminal(AppDomain.GkTypes.CNumGkTerminal* h, AppDomain.GkTypes.CNumGkTerminal* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseNumGkTerminal(AppDomain.GkTypes.CNumGkTerminal* a) {
    }
    internal static unsafe void ResetNumGkTerminalFlags(AppDomain.GkTypes.CNumGkTerminal* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetNumGkTerminalValue(AppDomain.GkTypes.CNumGkTerminal* a, uint Val) {
        SetValueO((AppDomain.GkTypes.IntValueI*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetNumGkTerminalMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)26;
    }
    internal static unsafe void ClearNumGkTerminal(AppDomain.GkTypes.CNumGkTerminal* a) {
    }
    internal static unsafe AppDomain.GkTypes.CNumFnsTaxSystem* InitFnsTaxSystem(AppDomain.GkTypes.CNumFnsTaxSystem* a) {
        *(int*)a = 1900544;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumFnsTaxSystem* InitFnsTaxSystem(AppDomain.GkTypes.CNumFnsTaxSystem* a, uint Val) {
        *(int*)a = 1900544;
        SetValueC2((AppDomain.GkTypes.IntRecordD*)a, Val);
        return a;
    }
    internal static unsafe void ResetFnsTaxSystemFlags(AppDomain.GkTypes.CNumFnsTaxSystem* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetFnsTaxSystemValue(AppDomain.GkTypes.CNumFnsTaxSystem* a, uint Val) {
        SetValueC2((AppDomain.GkTypes.IntRecordD*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFnsTaxSystemMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)29;
    }
    internal static unsafe AppDomain.GkTypes.CNumFnsItemType* InitFnsItemType(AppDomain.GkTypes.CNumFnsItemType* a) {
        *(int*)a = 1966080;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumFnsItemType* InitFnsItemType(AppDomain.GkTypes.CNumFnsItemType* a, uint Val) {
        *(int*)a = 1966080;
        SetValueD2((AppDomain.GkTypes.IntRecordB*)a, Val);
        return a;
    }
    internal static unsafe void ResetFnsItemTypeFlags(AppDomain.GkTypes.CNumFnsItemType* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetFnsItemTypeValue(AppDomain.GkTypes.CNumFnsItemType* a, uint Val) {
        SetValueD2((AppDomain.GkTypes.IntRecordB*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFnsItemTypeMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)30;
    }
    internal static unsafe AppDomain.GkTypes.CNumTsTerminal* InitTsTerminal(AppDomain.GkTypes.CNumTsTerminal* a) {
        *(int*)a = 2031616;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CNumTsTerminal* InitTsTerminal(AppDomain.GkTypes.CNumTsTerminal* a, uint Val) {
        *(int*)a = 2031616;
        SetValueP((AppDomain.GkTypes.IntValueJ*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe AppDomain.GkTypes.CNumTsTerminal* CopyTsTerminal(AppDomain.GkTypes.CNumTsTerminal* h, AppDomain.GkTypes.CNumTsTerminal* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseTsTerminal(AppDomain.GkTypes.CNumTsTerminal* a) {
    }
    internal static unsafe void ResetTsTerminalFlags(AppDomain.GkTypes.CNumTsTerminal* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetTsTerminalValue(AppDomain.GkTypes.CNumTsTerminal* a, uint Val) {
        SetValueP((AppDomain.GkTypes.IntValueJ*)a, Val);
    }
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetTsTerminalMeasureKind2() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)31;
    }
    internal static unsafe void ClearTsTerminal(AppDomain.GkTypes.CNumTsTerminal* a) {
    }
    internal static unsafe AppDomain.GkTypes.CDbLiteIdNode* SetDbLiteIdNodeValue(AppDomain.GkTypes.CDbLiteIdNode* a, uint Val) {
        *(int*)a = (int)Val;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CDbLiteIdUnit* SetDbLiteIdUnitValue(AppDomain.GkTypes.CDbLiteIdUnit* a, uint Val) {
        *(int*)a = (int)Val;
        return a;
    }
    internal static unsafe AppDomain.GkTypes.CDbLiteIdCountry* SetDbLiteIdCountryValue(AppDomain.GkTypes.CDbLiteIdCountry* a, uint Val) {
        *(int*)a = (int)Val;
        return a;
    }
}
