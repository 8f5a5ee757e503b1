// Native functions of the fuel objects of the sales manager agent (fuel state, tanks, pumps, nozzles and the
// fuel documents: income, decome, remaining fuel, prices, counters). They live in the native module of this
// part (QuateVelCli.dll) and reach the GasKit core service; they are not rebuilt here.
using System;
using System.Runtime.InteropServices;
using System.Security;

unsafe internal partial class Module1
{
    [DllImport("QuateVelCli.dll", EntryPoint = "ConstructFuelState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.ISalesFuelManager.CFuelState* ConstructFuelState(Selsavio.ISalesFuelManager.CFuelState* State);
    [DllImport("QuateVelCli.dll", EntryPoint = "CreateDocumentFuelCounters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* CreateDocumentFuelCounters();
    [DllImport("QuateVelCli.dll", EntryPoint = "CreateDocumentFuelDecome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* CreateDocumentFuelDecome();
    [DllImport("QuateVelCli.dll", EntryPoint = "CreateDocumentFuelIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* CreateDocumentFuelIncome();
    [DllImport("QuateVelCli.dll", EntryPoint = "CreateDocumentFuelPrices", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* CreateDocumentFuelPrices();
    [DllImport("QuateVelCli.dll", EntryPoint = "CreateDocumentFuelTankData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* CreateDocumentFuelTankData();
    [DllImport("QuateVelCli.dll", EntryPoint = "DestroyDocumentFuelPrices", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyDocumentFuelPrices(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "DestructFuelState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructFuelState(Selsavio.ISalesFuelManager.CFuelState* State);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersDocumentGetDocumentComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelCountersDocumentGetDocumentComment(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersDocumentGetFuelPumpBindingByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelCountersDocumentGetFuelPumpBindingByIndex(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetCorrectionNozzleCounterValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* FuelCountersNozzleGetCorrectionNozzleCounterValue(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetFuelCounter", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* FuelCountersNozzleGetFuelCounter(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetFuelKindName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelCountersNozzleGetFuelKindName(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetFuelPumpNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelCountersNozzleGetFuelPumpNum(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetFuelTankNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelCountersNozzleGetFuelTankNum(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetNozzleCounterDelta", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* FuelCountersNozzleGetNozzleCounterDelta(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetNozzleCounterPump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* FuelCountersNozzleGetNozzleCounterPump(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetNozzleShiftChange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* FuelCountersNozzleGetNozzleShiftChange(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetNozzleShiftDifference", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* FuelCountersNozzleGetNozzleShiftDifference(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetOldNozzleCounterDelta", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* FuelCountersNozzleGetOldNozzleCounterDelta(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetOldNozzleCounterPump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* FuelCountersNozzleGetOldNozzleCounterPump(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetOldNozzleCounterValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* FuelCountersNozzleGetOldNozzleCounterValue(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetSalesNozzleCounterValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* FuelCountersNozzleGetSalesNozzleCounterValue(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersNozzleGetShiftBeginNozzleCounterValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* FuelCountersNozzleGetShiftBeginNozzleCounterValue(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersPumpGetFuelNozzleDocumentByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelCountersPumpGetFuelNozzleDocumentByIndex(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersPumpGetFuelNozzleNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelCountersPumpGetFuelNozzleNum(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelCountersPumpGetNozzlesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelCountersPumpGetNozzlesCount(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetAfterDateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkMisc.CDateTime* FuelDecomeDocumentGetAfterDateTime(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetAfterDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* FuelDecomeDocumentGetAfterDensity(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetAfterLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* FuelDecomeDocumentGetAfterLevel(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetAfterMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* FuelDecomeDocumentGetAfterMassa(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetAfterTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* FuelDecomeDocumentGetAfterTemperature(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetAfterVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelDecomeDocumentGetAfterVolume(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetBeforeDateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkMisc.CDateTime* FuelDecomeDocumentGetBeforeDateTime(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetBeforeDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* FuelDecomeDocumentGetBeforeDensity(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetBeforeLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* FuelDecomeDocumentGetBeforeLevel(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetBeforeMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* FuelDecomeDocumentGetBeforeMassa(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetBeforeTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* FuelDecomeDocumentGetBeforeTemperature(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetBeforeVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelDecomeDocumentGetBeforeVolume(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetDocumentComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelDecomeDocumentGetDocumentComment(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetFuelDecomeDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* FuelDecomeDocumentGetFuelDecomeDensity(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetFuelDecomeMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* FuelDecomeDocumentGetFuelDecomeMassa(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetFuelDecomeTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* FuelDecomeDocumentGetFuelDecomeTemperature(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetInvoiceDateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkMisc.CDateTime* FuelDecomeDocumentGetInvoiceDateTime(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetInvoiceDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* FuelDecomeDocumentGetInvoiceDensity(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetInvoiceFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelDecomeDocumentGetInvoiceFuelKindId(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetInvoiceMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* FuelDecomeDocumentGetInvoiceMassa(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetInvoiceNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelDecomeDocumentGetInvoiceNumber(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetInvoiceTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* FuelDecomeDocumentGetInvoiceTemperature(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetInvoiceVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelDecomeDocumentGetInvoiceVolume(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetPlanka", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelDecomeDocumentGetPlanka(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetTankId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelDecomeDocumentGetTankId(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetTankerDriver", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelDecomeDocumentGetTankerDriver(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetTankerNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelDecomeDocumentGetTankerNumber(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetVolumeDecome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelDecomeDocumentGetVolumeDecome(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentGetVolumeFilled", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelDecomeDocumentGetVolumeFilled(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelDecomeDocumentIsTankLockedWhileIncoming", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FuelDecomeDocumentIsTankLockedWhileIncoming(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetAfterDateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkMisc.CDateTime* FuelIncomeDocumentGetAfterDateTime(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetAfterDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* FuelIncomeDocumentGetAfterDensity(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetAfterLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* FuelIncomeDocumentGetAfterLevel(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetAfterMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* FuelIncomeDocumentGetAfterMassa(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetAfterTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* FuelIncomeDocumentGetAfterTemperature(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetAfterVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelIncomeDocumentGetAfterVolume(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetBeforeDateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkMisc.CDateTime* FuelIncomeDocumentGetBeforeDateTime(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetBeforeDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* FuelIncomeDocumentGetBeforeDensity(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetBeforeLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* FuelIncomeDocumentGetBeforeLevel(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetBeforeMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* FuelIncomeDocumentGetBeforeMassa(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetBeforeTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* FuelIncomeDocumentGetBeforeTemperature(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetBeforeVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelIncomeDocumentGetBeforeVolume(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetDocumentComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelIncomeDocumentGetDocumentComment(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetFuelIncomeDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* FuelIncomeDocumentGetFuelIncomeDensity(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetFuelIncomeMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* FuelIncomeDocumentGetFuelIncomeMassa(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetFuelIncomeTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* FuelIncomeDocumentGetFuelIncomeTemperature(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetInvoiceDateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkMisc.CDateTime* FuelIncomeDocumentGetInvoiceDateTime(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetInvoiceDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* FuelIncomeDocumentGetInvoiceDensity(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetInvoiceFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelIncomeDocumentGetInvoiceFuelKindId(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetInvoiceMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* FuelIncomeDocumentGetInvoiceMassa(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetInvoiceNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelIncomeDocumentGetInvoiceNumber(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetInvoiceTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* FuelIncomeDocumentGetInvoiceTemperature(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetInvoiceVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelIncomeDocumentGetInvoiceVolume(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetPlanka", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelIncomeDocumentGetPlanka(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetTankId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelIncomeDocumentGetTankId(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetTankerDriver", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelIncomeDocumentGetTankerDriver(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetTankerNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelIncomeDocumentGetTankerNumber(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetVolumeFilled", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelIncomeDocumentGetVolumeFilled(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentGetVolumeIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelIncomeDocumentGetVolumeIncome(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelIncomeDocumentIsTankLockedWhileIncoming", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FuelIncomeDocumentIsTankLockedWhileIncoming(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesDocumentGetApplyDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkMisc.CDateTime* FuelPricesDocumentGetApplyDate(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesDocumentGetDocumentComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelPricesDocumentGetDocumentComment(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesDocumentGetOrderDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkMisc.CDateTime* FuelPricesDocumentGetOrderDate(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesDocumentGetOrderNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelPricesDocumentGetOrderNumber(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesDocumentGetPayModeBindingByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPricesDocumentGetPayModeBindingByIndex(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesDocumentIsApplyImmediately", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FuelPricesDocumentIsApplyImmediately(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesDocumentIsApplyInShiftChange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FuelPricesDocumentIsApplyInShiftChange(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesPayModeGetFuelPriceByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPricesPayModeGetFuelPriceByIndex(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document, uint PayModeId, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesPayModeGetFuelPricesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelPricesPayModeGetFuelPricesCount(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document, uint PayModeId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesPayModeIsNeedPriceCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FuelPricesPayModeIsNeedPriceCash(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document, uint PayModeId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesPayModeIsNeedPriceNonCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FuelPricesPayModeIsNeedPriceNonCash(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document, uint PayModeId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesPriceGetOldPriceCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* FuelPricesPriceGetOldPriceCash(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document, uint PayModeId, uint FuelKindId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesPriceGetOldPriceNonCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* FuelPricesPriceGetOldPriceNonCash(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document, uint PayModeId, uint FuelKindId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesPriceGetPriceCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* FuelPricesPriceGetPriceCash(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document, uint PayModeId, uint FuelKindId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelPricesPriceGetPriceNonCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* FuelPricesPriceGetPriceNonCash(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document, uint PayModeId, uint FuelKindId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataDocumentGetDocumentComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr FuelTankDataDocumentGetDocumentComment(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataDocumentGetFuelTankDataByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelTankDataDocumentGetFuelTankDataByIndex(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetCorrections", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetCorrections(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetDifference", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetDifference(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetExpected", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetExpected(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetFuelDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* FuelTankDataGetFuelDensity(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetFuelLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* FuelTankDataGetFuelLevel(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetFuelMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* FuelTankDataGetFuelMassa(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetFuelSpecies", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.TGkSalableUnitKinds FuelTankDataGetFuelSpecies(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetFuelTankNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelTankDataGetFuelTankNum(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetFuelVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetFuelVolume(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetIncomes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetIncomes(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetLmDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* FuelTankDataGetLmDensity(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetLmFuelLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* FuelTankDataGetLmFuelLevel(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetLmFuelMass", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* FuelTankDataGetLmFuelMass(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetLmFuelVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetLmFuelVolume(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetLmTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* FuelTankDataGetLmTemperature(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetLmWaterLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* FuelTankDataGetLmWaterLevel(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetLmWaterVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetLmWaterVolume(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetOldDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* FuelTankDataGetOldDensity(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetOldFuelLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* FuelTankDataGetOldFuelLevel(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetOldFuelVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetOldFuelVolume(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetOldMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* FuelTankDataGetOldMassa(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetOldTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* FuelTankDataGetOldTemperature(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetOldWaterLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* FuelTankDataGetOldWaterLevel(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetOldWaterVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetOldWaterVolume(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetSales", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetSales(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetShiftBeginDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* FuelTankDataGetShiftBeginDensity(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetShiftBeginFuelLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* FuelTankDataGetShiftBeginFuelLevel(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetShiftBeginFuelVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetShiftBeginFuelVolume(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetShiftBeginMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* FuelTankDataGetShiftBeginMassa(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetShiftBeginTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* FuelTankDataGetShiftBeginTemperature(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetShiftBeginWaterLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* FuelTankDataGetShiftBeginWaterLevel(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetShiftBeginWaterVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetShiftBeginWaterVolume(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* FuelTankDataGetTemperature(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetWaterLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* FuelTankDataGetWaterLevel(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataGetWaterVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* FuelTankDataGetWaterVolume(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "FuelTankDataIsLevelMeterExist", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool FuelTankDataIsLevelMeterExist(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "GetFuelCountersCanAdjustBySales", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GetFuelCountersCanAdjustBySales(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "GetFuelCountersPumpRecCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetFuelCountersPumpRecCount(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "GetFuelKindsVectorSize", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetFuelKindsVectorSize(Selsavio.ISalesFuelManager.CFuelState* State);
    [DllImport("QuateVelCli.dll", EntryPoint = "GetFuelTankDataCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetFuelTankDataCount(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "IsCanAdjustByJournal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsCanAdjustByJournal(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "IsCanUpdateByLevelMeters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsCanUpdateByLevelMeters(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelCounterManagerReadDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelCounterManagerReadDocument(Selsavio.ISalesFuelCounterManager* Manager, uint DocumentId, Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelCounterManagerSetCounterValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelCounterManagerSetCounterValue(Selsavio.ISalesFuelCounterManager* Manager, uint DocumentId, uint FuelPumpId, int FuelNozzleNum, [MarshalAs(UnmanagedType.U1)] bool HasCounterValue, double CounterValue, int CounterValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelCounterManagerSetDocumentFuelCounterAdjustBySales", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelCounterManagerSetDocumentFuelCounterAdjustBySales(Selsavio.ISalesFuelCounterManager* Manager, uint DocumentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelCounterManagerSetDocumentFuelCounterComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelCounterManagerSetDocumentFuelCounterComment(Selsavio.ISalesFuelCounterManager* Manager, uint DocumentId, string Comment);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerFindFuelDecomeParamsByLevelMeters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerFindFuelDecomeParamsByLevelMeters(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerReadDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelDecomeManagerReadDocument(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueAfterDateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueAfterDateTime(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueAfterDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueAfterDensity(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueAfterLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueAfterLevel(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueAfterTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueAfterTemperature(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueAfterVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueAfterVolume(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueBeforeDateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueBeforeDateTime(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueBeforeDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueBeforeDensity(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueBeforeLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueBeforeLevel(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueBeforeTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueBeforeTemperature(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueBeforeVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueBeforeVolume(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueInvoiceDateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueInvoiceDateTime(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueInvoiceDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueInvoiceDensity(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueInvoiceFuelId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueInvoiceFuelId(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, uint Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueInvoiceMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueInvoiceMassa(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueInvoiceNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueInvoiceNumber(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueInvoiceTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueInvoiceTemperature(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueInvoiceVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueInvoiceVolume(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueTankerDriver", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueTankerDriver(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueTankerNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueTankerNumber(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDecomeValueVolumeDecome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDecomeValueVolumeDecome(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetDocumentFuelDecomeComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetDocumentFuelDecomeComment(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, string Comment);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetFuelDecomeDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetFuelDecomeDensity(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetFuelDecomeTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetFuelDecomeTemperature(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetLockTank", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetLockTank(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool LockTank);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetPlankaValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetPlankaValue(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerSetTankId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelDecomeManagerSetTankId(Selsavio.ISalesFuelDecomeManager* Manager, uint DocumentId, uint FuelTank);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerFindFuelIncomeParamsByLevelMeters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerFindFuelIncomeParamsByLevelMeters(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerReadDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelIncomeManagerReadDocument(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetDocumentFuelIncomeComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetDocumentFuelIncomeComment(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, string Comment);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetFuelIncomeDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetFuelIncomeDensity(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetFuelIncomeTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetFuelIncomeTemperature(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueAfterDateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueAfterDateTime(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueAfterDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueAfterDensity(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueAfterLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueAfterLevel(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueAfterTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueAfterTemperature(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueAfterVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueAfterVolume(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueBeforeDateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueBeforeDateTime(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueBeforeDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueBeforeDensity(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueBeforeLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueBeforeLevel(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueBeforeTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueBeforeTemperature(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueBeforeVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueBeforeVolume(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueInvoiceDateTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueInvoiceDateTime(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueInvoiceDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueInvoiceDensity(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueInvoiceFuelId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueInvoiceFuelId(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, uint Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueInvoiceMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueInvoiceMassa(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueInvoiceNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueInvoiceNumber(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueInvoiceTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueInvoiceTemperature(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueInvoiceVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueInvoiceVolume(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueTankerDriver", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueTankerDriver(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueTankerNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueTankerNumber(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, string Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetIncomeValueVolumeIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetIncomeValueVolumeIncome(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetLockTank", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetLockTank(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool LockTank);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetPlankaValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetPlankaValue(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, int Value);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerSetTankId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelIncomeManagerSetTankId(Selsavio.ISalesFuelIncomeManager* Manager, uint DocumentId, uint FuelTank);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelKindGetChequeName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr SalesFuelKindGetChequeName(Selsavio.ISalesFuelManager.CFuelState* State, uint FuelKindId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelKindGetColor", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFuelKindGetColor(Selsavio.ISalesFuelManager.CFuelState* State, uint FuelKindId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelKindGetFullName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr SalesFuelKindGetFullName(Selsavio.ISalesFuelManager.CFuelState* State, uint FuelKindId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelKindGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelKindGetNum(Selsavio.ISalesFuelManager.CFuelState* State, uint FuelKindId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelKindGetShortName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern IntPtr SalesFuelKindGetShortName(Selsavio.ISalesFuelManager.CFuelState* State, uint FuelKindId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelManagerChangePumpActualNozzleCounterValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelManagerChangePumpActualNozzleCounterValue(Selsavio.ISalesFuelManager* Manager, uint PumpId, int NozzleNum, double CounterValue);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelManagerChangeTankActualDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelManagerChangeTankActualDensity(Selsavio.ISalesFuelManager* Manager, uint TankId, double Density);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelManagerChangeTankActualFuelLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelManagerChangeTankActualFuelLevel(Selsavio.ISalesFuelManager* Manager, uint TankId, double FuelLevel);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelManagerChangeTankActualFuelVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelManagerChangeTankActualFuelVolume(Selsavio.ISalesFuelManager* Manager, uint TankId, double FuelVolume);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelManagerChangeTankActualTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelManagerChangeTankActualTemperature(Selsavio.ISalesFuelManager* Manager, uint TankId, double Temperature);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelManagerSetAutostart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelManagerSetAutostart(Selsavio.ISalesFuelManager* Manager, [MarshalAs(UnmanagedType.U1)] bool Autostart);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelManagerSetNozzleCurrentLink", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelManagerSetNozzleCurrentLink(Selsavio.ISalesFuelManager* Manager, uint PumpId, int NozzleNum, uint TankLinkId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelManagerStopAllPumps", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelManagerStopAllPumps(Selsavio.ISalesFuelManager* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelManagerGetFuelState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelManagerGetFuelState(Selsavio.ISalesFuelManager* Manager, Selsavio.ISalesFuelManager.CFuelState* State);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetCorrectionNozzleCounterValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* SalesFuelNozzleGetCorrectionNozzleCounterValue(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetCurrentLinkIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFuelNozzleGetCurrentLinkIndex(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetLinkedTankId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFuelNozzleGetLinkedTankId(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetLinksCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFuelNozzleGetLinksCount(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetNozzleCounterDelta", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* SalesFuelNozzleGetNozzleCounterDelta(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetNozzleCounterPump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* SalesFuelNozzleGetNozzleCounterPump(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetNozzleCounterValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* SalesFuelNozzleGetNozzleCounterValue(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetNozzleShiftChange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* SalesFuelNozzleGetNozzleShiftChange(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetNozzleShiftDifference", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* SalesFuelNozzleGetNozzleShiftDifference(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetPumpNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelNozzleGetPumpNum(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetSalesNozzleCounterValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* SalesFuelNozzleGetSalesNozzleCounterValue(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetShiftBeginNozzleCounterDelta", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* SalesFuelNozzleGetShiftBeginNozzleCounterDelta(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetShiftBeginNozzleCounterPump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* SalesFuelNozzleGetShiftBeginNozzleCounterPump(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleGetShiftBeginNozzleCounterValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CCounter* SalesFuelNozzleGetShiftBeginNozzleCounterValue(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleIsNozzleLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelNozzleIsNozzleLocked(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelNozzleIsNozzleTaken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelNozzleIsNozzleTaken(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, int NozzleNum);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPriceManagerReadDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPriceManagerReadDocument(Selsavio.ISalesFuelPriceManager* Manager, uint DocumentId, Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* Document);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPriceManagerSetApplyDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPriceManagerSetApplyDate(Selsavio.ISalesFuelPriceManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasApplyDate, double ApplyDate);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPriceManagerSetComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPriceManagerSetComment(Selsavio.ISalesFuelPriceManager* Manager, uint DocumentId, string Comment);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPriceManagerSetIsApplyImmediately", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPriceManagerSetIsApplyImmediately(Selsavio.ISalesFuelPriceManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool IsApplyImmediately);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPriceManagerSetIsApplyInShiftChange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPriceManagerSetIsApplyInShiftChange(Selsavio.ISalesFuelPriceManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool IsApplyInShiftChange);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPriceManagerSetOrderDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPriceManagerSetOrderDate(Selsavio.ISalesFuelPriceManager* Manager, uint DocumentId, [MarshalAs(UnmanagedType.U1)] bool HasOrderDate, double OrderDate);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPriceManagerSetOrderNumber", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPriceManagerSetOrderNumber(Selsavio.ISalesFuelPriceManager* Manager, uint DocumentId, string OrderNumber);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPriceManagerSetPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPriceManagerSetPrice(Selsavio.ISalesFuelPriceManager* Manager, uint DocumentId, uint PayMode, uint FuelKind, [MarshalAs(UnmanagedType.U1)] bool IsCash, [MarshalAs(UnmanagedType.U1)] bool HasPrice, double Price, int PriceMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPriceManagerStartBradetoProtocolSeance", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPriceManagerStartBradetoProtocolSeance(Selsavio.ISalesFuelPriceManager* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetBasketId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFuelPumpGetBasketId(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetDisplayDrvErrorCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPumpGetDisplayDrvErrorCode(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetDisplayFillingPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesFuelPumpGetDisplayFillingPercent(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetDisplayPriceData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* SalesFuelPumpGetDisplayPriceData(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetDisplayPumpState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPumpGetDisplayPumpState(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetDisplaySumData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* SalesFuelPumpGetDisplaySumData(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetDisplayVolumeData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelPumpGetDisplayVolumeData(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetLegacyFillingPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesFuelPumpGetLegacyFillingPercent(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetLegacyOrderNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPumpGetLegacyOrderNozzle(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetLegacySelectedNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPumpGetLegacySelectedNozzle(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetLegacyTransPressure", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPressure* SalesFuelPumpGetLegacyTransPressure(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetLegacyTransPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CPriceUnit* SalesFuelPumpGetLegacyTransPrice(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetLegacyTransSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMoneyUnit* SalesFuelPumpGetLegacyTransSum(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetLegacyTransVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelPumpGetLegacyTransVolume(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPumpGetNozzle(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetNozzlesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFuelPumpGetNozzlesCount(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPumpGetNum(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetOrderNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPumpGetOrderNozzle(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetTakenNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPumpGetTakenNozzle(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpGetTransNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelPumpGetTransNozzle(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpIsDisplayOrderBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPumpIsDisplayOrderBySum(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpIsDisplayOrderByVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPumpIsDisplayOrderByVolume(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpIsInUse", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPumpIsInUse(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpIsLegacyTransOrderBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPumpIsLegacyTransOrderBySum(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpIsLegacyTransOrderByVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPumpIsLegacyTransOrderByVolume(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpIsLegacyTransPressurePresent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPumpIsLegacyTransPressurePresent(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPumpIsLocked(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpIsNozzleTaken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPumpIsNozzleTaken(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpIsOrderByLitre", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPumpIsOrderByLitre(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpIsOrderBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPumpIsOrderBySum(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpIsOrderFullT", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPumpIsOrderFullT(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPumpIsOrderValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelPumpIsOrderValid(Selsavio.ISalesFuelManager.CFuelState* State, uint PumpId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelStateGetFuelKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFuelStateGetFuelKind(Selsavio.ISalesFuelManager.CFuelState* State, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelStateGetFuelPump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFuelStateGetFuelPump(Selsavio.ISalesFuelManager.CFuelState* State, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelStateGetFuelTank", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFuelStateGetFuelTank(Selsavio.ISalesFuelManager.CFuelState* State, uint Index);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankDataManagerReadDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelTankDataManagerReadDocument(Selsavio.ISalesFuelTankDataManager* Manager, uint DocumentId, Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* Document);
    // the documents interface of the native manager: the list, headers and commands CDocumentManagerCli works on
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelPriceManagerGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* SalesFuelPriceManagerGetDocuments(Selsavio.ISalesFuelPriceManager* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelIncomeManagerGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* SalesFuelIncomeManagerGetDocuments(Selsavio.ISalesFuelIncomeManager* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelDecomeManagerGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* SalesFuelDecomeManagerGetDocuments(Selsavio.ISalesFuelDecomeManager* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelCounterManagerGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* SalesFuelCounterManagerGetDocuments(Selsavio.ISalesFuelCounterManager* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankDataManagerGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.Documents.IDocuments* SalesFuelTankDataManagerGetDocuments(Selsavio.ISalesFuelTankDataManager* Manager);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankDataManagerSetDocumentFuelTankDataAdjustByJournal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelTankDataManagerSetDocumentFuelTankDataAdjustByJournal(Selsavio.ISalesFuelTankDataManager* Manager, uint DocumentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankDataManagerSetDocumentFuelTankDataComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelTankDataManagerSetDocumentFuelTankDataComment(Selsavio.ISalesFuelTankDataManager* Manager, uint DocumentId, string Comment);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankDataManagerSetDocumentFuelTankDataFuelDensity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelTankDataManagerSetDocumentFuelTankDataFuelDensity(Selsavio.ISalesFuelTankDataManager* Manager, uint DocumentId, uint FuelTankId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankDataManagerSetDocumentFuelTankDataFuelLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelTankDataManagerSetDocumentFuelTankDataFuelLevel(Selsavio.ISalesFuelTankDataManager* Manager, uint DocumentId, uint FuelTankId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankDataManagerSetDocumentFuelTankDataFuelTemperature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelTankDataManagerSetDocumentFuelTankDataFuelTemperature(Selsavio.ISalesFuelTankDataManager* Manager, uint DocumentId, uint FuelTankId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankDataManagerSetDocumentFuelTankDataFuelVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelTankDataManagerSetDocumentFuelTankDataFuelVolume(Selsavio.ISalesFuelTankDataManager* Manager, uint DocumentId, uint FuelTankId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankDataManagerSetDocumentFuelTankDataUpdateByLevelMeters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelTankDataManagerSetDocumentFuelTankDataUpdateByLevelMeters(Selsavio.ISalesFuelTankDataManager* Manager, uint DocumentId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankDataManagerSetDocumentFuelTankDataWaterLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelTankDataManagerSetDocumentFuelTankDataWaterLevel(Selsavio.ISalesFuelTankDataManager* Manager, uint DocumentId, uint FuelTankId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankDataManagerSetDocumentFuelTankDataWaterVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelTankDataManagerSetDocumentFuelTankDataWaterVolume(Selsavio.ISalesFuelTankDataManager* Manager, uint DocumentId, uint FuelTankId, [MarshalAs(UnmanagedType.U1)] bool HasValue, double Value, int ValueMeasure);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetAvailableVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetAvailableVolume(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetDensityVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* SalesFuelTankGetDensityVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetDifference", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetDifference(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetExpected", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetExpected(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetFreeSpaceVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetFreeSpaceVolume(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFuelTankGetFuelKindId(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetFuelLevelVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* SalesFuelTankGetFuelLevelVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetFuelPrognosis", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesFuelTankGetFuelPrognosis(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetFuelSpecies", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.TGkSalableUnitKinds SalesFuelTankGetFuelSpecies(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetFuelVolumeVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetFuelVolumeVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetLevelMeterDensityVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* SalesFuelTankGetLevelMeterDensityVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetLevelMeterFuelLevelVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* SalesFuelTankGetLevelMeterFuelLevelVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetLevelMeterFuelMassVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* SalesFuelTankGetLevelMeterFuelMassVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetLevelMeterFuelVolumeVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetLevelMeterFuelVolumeVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetLevelMeterTemperatureVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* SalesFuelTankGetLevelMeterTemperatureVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetLevelMeterWaterLevelVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* SalesFuelTankGetLevelMeterWaterLevelVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetLevelMeterWaterVolumeVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetLevelMeterWaterVolumeVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetLevelPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesFuelTankGetLevelPercent(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetMassa", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* SalesFuelTankGetMassa(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelTankGetNum(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetShiftBeginDensityVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CDensityUnit* SalesFuelTankGetShiftBeginDensityVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetShiftBeginFuelLevelVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* SalesFuelTankGetShiftBeginFuelLevelVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetShiftBeginFuelVolumeVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetShiftBeginFuelVolumeVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetShiftBeginMassaVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CMassa* SalesFuelTankGetShiftBeginMassaVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetShiftBeginTemperatureVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* SalesFuelTankGetShiftBeginTemperatureVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetShiftBeginWaterLevelVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* SalesFuelTankGetShiftBeginWaterLevelVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetShiftBeginWaterVolumeVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetShiftBeginWaterVolumeVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetShiftIncomesDecomes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetShiftIncomesDecomes(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetShiftSales", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetShiftSales(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetShiftVolumeCorrection", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetShiftVolumeCorrection(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetTankAlarmVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetTankAlarmVolume(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetTankMaxLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* SalesFuelTankGetTankMaxLevel(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetTankMaxVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetTankMaxVolume(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetTankMinLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* SalesFuelTankGetTankMinLevel(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetTankMinVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetTankMinVolume(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetTemperatureVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CTemperature* SalesFuelTankGetTemperatureVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetWaterLevelVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CLevel* SalesFuelTankGetWaterLevelVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankGetWaterVolumeVal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CFuelVolumeUnit* SalesFuelTankGetWaterVolumeVal(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankIsAlarmLevelControlWithProhibit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelTankIsAlarmLevelControlWithProhibit(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankIsAlarmLevelControlWithWarning", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelTankIsAlarmLevelControlWithWarning(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankIsFuelIncomeDecomeBlock", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelTankIsFuelIncomeDecomeBlock(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankIsGradTable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelTankIsGradTable(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankIsLevelMeterExist", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelTankIsLevelMeterExist(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankIsLevelMeterReady", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelTankIsLevelMeterReady(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankIsLocked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelTankIsLocked(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankIsNoAlarmLevelControl", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelTankIsNoAlarmLevelControl(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesFuelTankIsValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFuelTankIsValid(Selsavio.ISalesFuelManager.CFuelState* State, uint TankId);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesStatusCanAutostart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesStatusCanAutostart(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* SalesStatus);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesStatusCanStopAllPumps", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesStatusCanStopAllPumps(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* SalesStatus);
    [DllImport("QuateVelCli.dll", EntryPoint = "SalesStatusIsAutostartPumpsEnabled", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesStatusIsAutostartPumpsEnabled(Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* SalesStatus);
}

namespace Selsavio
{
    unsafe internal partial struct ISalesFuelManager
    {
        unsafe internal partial struct CFuelState
        {
            [DllImport("QuateVelCli.dll", EntryPoint = "CFuelState_get_FuelTanksCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
            internal static extern uint get_FuelTanksCount(ISalesFuelManager.CFuelState* State);
            [DllImport("QuateVelCli.dll", EntryPoint = "CFuelState_get_FuelPumpsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
            internal static extern uint get_FuelPumpsCount(ISalesFuelManager.CFuelState* State);
        }
    }
    unsafe internal partial struct ISalesFuelPriceManager
    {
        unsafe internal partial struct CDocumentFuelPrices
        {
            [DllImport("QuateVelCli.dll", EntryPoint = "CDocumentFuelPrices_get_PayModeBindingCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
            internal static extern uint get_PayModeBindingCount(ISalesFuelPriceManager.CDocumentFuelPrices* Document);
        }
    }
}
