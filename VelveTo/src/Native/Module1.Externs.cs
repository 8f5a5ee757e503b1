// Native functions of the VelveTo assembly that its managed code calls; they live in the native modules (not rebuilt here).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

unsafe internal partial class Module1
{
  [DllImport("LibCliConfigurator.dll", EntryPoint = "AddValidationErrorCore", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddValidationErrorCore(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ConfigValue* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AddValidationIssueCore", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddValidationIssueCore(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ConfigIssue* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "AdoptIteratorBase", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AdoptIteratorBase(std._Iterator_base12* p0, std._Iterator_base12* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AdvanceTreeCursor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AdvanceTreeCursor(std.TreeNodeCursor* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateAccessManagerArray", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdAccessManager* AllocateAccessManagerArray(uint p0, Selsavio.GkTypes.CIdAccessManager* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateActivePaymentStorage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdActivePayment* AllocateActivePaymentStorage(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateBankCardTerminalStorage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdBankCardTerminal* AllocateBankCardTerminalStorage(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateCardGroupStorage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdLocalCardGroup* AllocateCardGroupStorage(uint p0, int p1);

  [DllImport("LibCliChief.dll", EntryPoint = "AllocateCharBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern char* AllocateCharBlock(uint p0, void* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "AllocateChars", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern char* AllocateChars(uint p0, char* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateChequeArray", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdCheque* AllocateChequeArray(uint p0, Selsavio.GkTypes.CIdCheque* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateChequeEntries", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.SalesChequeEntry* AllocateChequeEntries(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateDepartmentStorage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdDepartment* AllocateDepartmentStorage(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateElementBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.ElementPointer2* AllocateElementBlock(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateFuelKindStorage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelKind* AllocateFuelKindStorage(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateFuelNozzleArray", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelNozzle* AllocateFuelNozzleArray(uint p0, Selsavio.GkTypes.CIdFuelNozzle* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateGoodsItemRecords", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.GoodsItemRecord* AllocateGoodsItemRecords(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateIdShiftBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdShift* AllocateIdShiftBlock(uint p0, Selsavio.GkTypes.CIdShift* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateItemSlots", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.ItemSlot* AllocateItemSlots(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateModuleArray", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdModule* AllocateModuleArray(uint p0, Selsavio.GkTypes.CIdModule* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "AllocateModuleBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdModule* AllocateModuleBlock(uint p0, int p1);

  [DllImport("LibCliChief.dll", EntryPoint = "AllocateNetAddresses", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool AllocateNetAddresses(std.NetAddressQd* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateNodeArray", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern TreeNodeBase._Node* AllocateNodeArray(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateNotifications", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsStruct* AllocateNotifications(uint p0, int p1);

  [DllImport("LibCliChief.dll", EntryPoint = "AllocateOldSocketConnections", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.COldConfigSocketConnection_obsolete* AllocateOldSocketConnections(uint p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocatePayModeStorage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPayMode* AllocatePayModeStorage(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocatePayModeTokenArray", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPayModeToken* AllocatePayModeTokenArray(uint p0, Selsavio.GkTypes.CIdPayModeToken* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocatePayTypeBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* AllocatePayTypeBlock(uint p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocatePriceUnitStorage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CPriceUnit* AllocatePriceUnitStorage(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocatePurchBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* AllocatePurchBlock(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocatePurchaseStorage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPurchase* AllocatePurchaseStorage(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateRaw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.Node* AllocateRaw(uint p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateSalesManagerArray", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdSalesManager* AllocateSalesManagerArray(uint p0, Selsavio.GkTypes.CIdSalesManager* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateSlotEntries", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.SlotEntry* AllocateSlotEntries(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateSoundEffectBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigSoundEffect* AllocateSoundEffectBlock(uint p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateSpecCopyBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.ElementPointer3* AllocateSpecCopyBlock(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateStringBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.CStr* AllocateStringBlock(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateTaxSectionBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* AllocateTaxSectionBlock(uint p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateTreeNodeBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.TreeBase._Node* AllocateTreeNodeBlock(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateUserActualArray", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdUserActual* AllocateUserActualArray(uint p0, Selsavio.GkTypes.CIdUserActual* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateUserTokenArray", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdUserToken* AllocateUserTokenArray(uint p0, Selsavio.GkTypes.CIdUserToken* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateWorkingPayments", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketDataStruct.CSalesWorkingPaymentDataStruct_SpecCopy* AllocateWorkingPayments(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendAtolDto10ParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendAtolDto10ParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedAtolDto10FiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendAtolDto9ParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendAtolDto9ParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedAtolDto9FiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendAzryParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendAzryParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedAzryFiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendBmaErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendBmaErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ConfigItemA* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendBmdErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendBmdErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ConfigItemB* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendBmgErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendBmgErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ConfigItemC* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendBnhErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendBnhErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedItemHandle* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendBnkErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendBnkErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedKeyHandle* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendBnqErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendBnqErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedValueHandle* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendBpcErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendBpcErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedPoolItemC* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendBpgErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendBpgErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedPoolItemG* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendBpkErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendBpkErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedPoolItemK* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendBpoErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendBpoErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedPoolItemO* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendBpsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendBpsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedPoolItemS* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendBpvErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendBpvErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBpvRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendDemoParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendDemoParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedDemoFiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendErrorD", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendErrorD(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedEntryFlags* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendErrorH", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendErrorH(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedEntryH* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendErrorK", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendErrorK(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedEntryK* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendErrorM", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendErrorM(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedEntryM* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendErrorV", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendErrorV(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedEntryV* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendErrorY", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendErrorY(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedEntryY* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedErrorSet* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendFarozParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendFarozParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedFarozFiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendFelix80FParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendFelix80FParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedFelix80FFiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendFelixParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendFelixParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedFelixFiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendFiscalBoxParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendFiscalBoxParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedFiscalBoxFiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendFiscatParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendFiscatParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedFiscatFiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendPrimAzimuthParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendPrimAzimuthParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedPrimAzimuthFiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendReceiptPrinterParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendReceiptPrinterParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedReceiptPrinterFiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendRrElectroParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendRrElectroParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedRrElectroFiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendShtrichParamsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendShtrichParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedShtrichFiscalRegParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendValidatedError", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendValidatedError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedErrorNode* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendValidatedIssue", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendValidatedIssue(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedIssueNode* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendValidatedLevelError", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendValidatedLevelError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.LevelMeterSource* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendValidatedNotice", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendValidatedNotice(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedNoticeNode* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendValidatedWarning", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendValidatedWarning(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedWarningNode* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "AppendValidationIssue", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendValidationIssue(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedBer* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignActivePayment", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignActivePayment(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketActivePaymentStruct* p0, Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketActivePaymentStruct* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "AssignAdlRange", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignAdlRange(void* p0, void* p1, std.CppValueCopy01* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignChequeData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignChequeData(Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct* p0, Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignCounterRecord", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignCounterRecord(void* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "AssignEffectVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignEffectVector(std.EffectVector* p0, std.EffectVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignGoodsItem", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignGoodsItem(Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem* p0, Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignGoodsNodeVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignGoodsNodeVector(std.GoodsNodeContainerProxy* p0, std.GoodsNodeContainerProxy* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignGoodsUnitVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignGoodsUnitVector(std.GoodsUnitContainerProxy* p0, std.GoodsUnitContainerProxy* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignItemData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignItemData(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData* p0, Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignLastSendRef", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignLastSendRef(void* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "AssignPayTypeHolder", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignPayTypeHolder(std.PayTypeHolder* p0, std.PayTypeHolder* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "AssignRawMeasureDefinition", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignRawMeasureDefinition(Selsavio.GkTypes.RawMeasureDefinition* p0, Selsavio.GkTypes.RawMeasureDefinition* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignSharedPtrEdr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignSharedPtrEdr(Selsavio.SharedPtr._SharedPtr_Impl.edr* p0, Selsavio.SharedPtr._SharedPtr_Impl.edr* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignSharedPtrGau", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignSharedPtrGau(Selsavio.SharedPtr._SharedPtr_Impl.gau* p0, Selsavio.SharedPtr._SharedPtr_Impl.gau* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignStateData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignStateData(Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData* p0, Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "AssignSubstring", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void* AssignSubstring(void* p0, void* p1, int p2, uint p3);

  [DllImport("LibCliChief.dll", EntryPoint = "AssignTaxSectionHolder", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignTaxSectionHolder(std.RecordBase36Alloc* p0, std.RecordBase36Alloc* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignText", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignText(std.TextBuffer* p0, std.TextBuffer* p1, uint p2, uint p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignTextRange", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignTextRange(std.TextBuffer* p0, std.TextBuffer* p1, uint p2, uint p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignTreeBase", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignTreeBase(std.TreeBase2* p0, std.TreeBase2* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "AssignWorkPlaceBase", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignWorkPlaceBase(Selsavio.GkTypes.WorkPlaceBase* p0, Selsavio.GkTypes.WorkPlaceBase* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "AtlThrow", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AtlThrow(int p0);

  [DllImport("LibCliChief.dll", EntryPoint = "BeginPackerBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool BeginPackerBlock(RenreTixLib.Misc.ReserveBuffer* p0, ushort p1, byte p2);

  [DllImport("QuateVelCli.dll", EntryPoint = "BuildTreeNode", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void* BuildTreeNode(void* p0, std.MapNode* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "BuyPurchaseNode", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void* BuyPurchaseNode(FreeListHolder* p0, std.EteElementRef* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "ByteVectorCopyConstruct", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ByteVectorCopyConstruct(void* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ChangeRefCount", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern int ChangeRefCount(int* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckAdastPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckAdastPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedAdastPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckAscommPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckAscommPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedAscommPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckAzt20PumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckAzt20PumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedAzt20PumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckAzt2NPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckAzt2NPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedAzt2NPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckBlueSkyMpPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckBlueSkyMpPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedBlueSkyMPPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckBlueSkyPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckBlueSkyPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedBlueSkyPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckBriririxPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckBriririxPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedBriririxPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCahPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCahPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBlockH* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCanPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCanPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBlockN* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCbjPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCbjPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBlockJ* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCbpPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCbpPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBlockP* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCbxPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCbxPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedCbxPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCcfPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCcfPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedCcfPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCcrPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCcrPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedCcrPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCcxPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCcxPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedCcxPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCdbPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCdbPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedCdbPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCdrPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCdrPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedCdrPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCdzPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCdzPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedCdzPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCedPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCedPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedCedPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCenstarPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCenstarPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedCenstarPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCerPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCerPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedPumpConfigCer* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCevPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCevPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedPumpConfigCev* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckCeyPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckCeyPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedSlotConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckDemoPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckDemoPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedDemoPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckDomsPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckDomsPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedDomsPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckEc2000PumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckEc2000PumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedEC2000PumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckEuroPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckEuroPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedEuroPumpPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckFornovoPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckFornovoPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedFornovoPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckGascommPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckGascommPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedGascommPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckGrafPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckGrafPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedGrafPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckIskraPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckIskraPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedIskraPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckJinxingComPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckJinxingComPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedJinxingComPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckKoreaEnePumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckKoreaEnePumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedKoreaEnePumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckKwangShinPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckKwangShinPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedKwangShinPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckLanfengPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckLanfengPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedLanfengPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckLivnyPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckLivnyPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedLivnyPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckPetroleumPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckPetroleumPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedPetroleumPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckPumpControlGc22PumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckPumpControlGc22PumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedPumpControlGC22PumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckS4DartPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckS4DartPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedS4DartPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckSankiAztPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckSankiAztPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedSankiAztPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckSankiPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckSankiPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckShelfPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckShelfPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedShelfPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckTaKznPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckTaKznPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedTA_KZNPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckTatsunoPdePumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckTatsunoPdePumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckTatsunoStandardPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckTatsunoStandardPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoStandardPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckTimPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckTimPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedTimPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckTokheimPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckTokheimPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedTokheimPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckUnsgPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckUnsgPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedUNSGPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckUzsgPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckUzsgPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedUZSGPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckWayneFusionPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckWayneFusionPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedWayneFusionPumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckWaynePumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckWaynePumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedWaynePumpParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CheckZendatorPumpParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CheckZendatorPumpParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedZendatorPumpParamsConfig* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ClearAcsStorage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearAcsStorage(std.LargeRecordVector* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ClearHotKeyAlias", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearHotKeyAlias(std.HotKeyHolderC* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ClearHotKeyCaption", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearHotKeyCaption(std.HotKeyHolderD* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ClearHotKeyLabel", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearHotKeyLabel(std.HotKeyHolderB* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ClearHotKeyName", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearHotKeyName(std.ConfigHotKeyPointer* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ClearMapTree", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearMapTree(MapHeader* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ClearNetAddresses", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearNetAddresses(std.NetAddressQd* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ClearNodeContents", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearNodeContents(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ClearNozzleInfoCopy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearNozzleInfoCopy(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ClearTransSpecCopyStrings", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearTransSpecCopyStrings(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans_SpecCopy* p0, Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans_SpecCopy* p1, std.NativeRecord34* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "ClearTree", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearTree(std.CapacityHolder* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAhvErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAhvErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.AhvSource* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAkxErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAkxErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedObjRefB* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAlaErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAlaErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedPtrB* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAleErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAleErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedPtrD* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAlsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAlsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedErrorSourceB* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAmeErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAmeErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedErrorSourceC* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAmpErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAmpErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.AmpSource* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAmuErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAmuErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.AmuSource* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAnaErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAnaErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedAnaRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAnfErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAnfErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.RecordA* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAnkErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAnkErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.AnkSource* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAnpErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAnpErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.RecordB* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectArcus2ConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectArcus2ConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedArcus2BankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectAzryConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectAzryConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedAzryBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectBankCardErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectBankCardErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedBankCardPayModeParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectBitfieldAErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectBitfieldAErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldA* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectBitfieldBErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectBitfieldBErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldB* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectBitfieldCErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectBitfieldCErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldC* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectBitfieldDErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectBitfieldDErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldD* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectBitfieldEErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectBitfieldEErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldE* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectBitfieldFErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectBitfieldFErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldF* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectBufferViewErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectBufferViewErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBufferView* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectCbtConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectCbtConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedCBTBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedObjectF* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectConfigObjectErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectConfigObjectErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, void* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectDadErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectDadErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedDadEntry* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectDagErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectDagErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedDagEntry* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectDakErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectDakErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedDakEntry* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectDemoConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectDemoConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedDemoBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectDemoParamsError", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectDemoParamsError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedDemoTsTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectDlgRecordErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectDlgRecordErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedDlgRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectDlkRecordErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectDlkRecordErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedDlkRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectDlsRecordErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectDlsRecordErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedDlsRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectDushanbeCityConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectDushanbeCityConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedDushanbeCityBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectDyzErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectDyzErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedDyzEntry* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectDzjErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectDzjErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedDzjEntry* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectDznErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectDznErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedDznEntry* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectEmMarineProxScannerErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectEmMarineProxScannerErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedEmMarineProxScannerParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectErrorsFromObjectC", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectErrorsFromObjectC(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedObjectC2* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectErrorsFromObjectF", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectErrorsFromObjectF(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedObjectF* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectFixedDiscountErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectFixedDiscountErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, void* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectFlagRecordGErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectFlagRecordGErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedFlagRecordG* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectFlagRecordHErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectFlagRecordHErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedFlagRecordH* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectFuelBusinessSberbankConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectFuelBusinessSberbankConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedFuelBusinessSberbankBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectFuelBusinessSberbankErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectFuelBusinessSberbankErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedFuelBusinessSberbankPayModeParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectHalykConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectHalykConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedHalykBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectICT3K5ScannerErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectICT3K5ScannerErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedICT3K5ScannerParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectInpasConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectInpasConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedInpasBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectKaspiPayConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectKaspiPayConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedKaspiPayBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectLitreFundTerminalErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectLitreFundTerminalErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedLitreFundTerminalPayModeParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectLocalCardsErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectLocalCardsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedLocalCardsPayModeParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectMifareProxScannerErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectMifareProxScannerErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedMifareProxScannerParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectMifareScannerErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectMifareScannerErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedMifareScannerParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectMifareUemScannerErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectMifareUemScannerErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedMifareUemScannerParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectMingteScannerErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectMingteScannerErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedMingteScannerParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectNorrodexMerchantApiConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectNorrodexMerchantApiConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedNorrodexMerchantApiBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectObjectCErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectObjectCErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedObjectC* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectObjectLErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectObjectLErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedObjectL* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectObjectQErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectObjectQErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedObjectQ* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectObjectWErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectObjectWErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedObjectW* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectObjectZErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectObjectZErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedObjectZ* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectPayModeConfigJErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectPayModeConfigJErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedPayModeConfigJ* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectPayModeRefErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectPayModeRefErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.PayModeRef* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectPbfConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectPbfConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedPBFBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectPetrolPlusConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectPetrolPlusConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectPetrolPlusPayModeErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectPetrolPlusPayModeErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPayModeParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectPolicyErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectPolicyErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, void* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectRecordErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectRecordErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, void* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectRecordIssues", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectRecordIssues(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, void* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectSberConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectSberConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedSberBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectSberbankErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectSberbankErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedSberbankPinPadParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectSimplePayBaseErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectSimplePayBaseErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedSimplePayBase* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectSimplePayModeErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectSimplePayModeErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedSimplePayModeParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectSolroZoCardErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectSolroZoCardErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectSolroZoCardsPayModeErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectSolroZoCardsPayModeErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectTerminalErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectTerminalErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedMonitorBase* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectTinkoffSbpConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectTinkoffSbpConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedTinkoffSBPBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectTrposConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectTrposConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedTrposBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectTs002ParamsError", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectTs002ParamsError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedTs002TsTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectUnitellerConfigErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectUnitellerConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedUnitellerBankCardTerminalParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectUnitellerErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectUnitellerErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedUnitellerPinPadParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectUsbScannerErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectUsbScannerErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedUsbScannerParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectValidatedDemoError", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectValidatedDemoError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedDemoEntry* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectValidatedErrorsDtw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectValidatedErrorsDtw(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedFlagsW* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectValidatedErrorsDua", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectValidatedErrorsDua(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedFlagsA* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectValidatedNaError", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectValidatedNaError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.EnaRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectValidatedPriceError", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectValidatedPriceError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedPriceEntry* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectValidatedSalerError", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectValidatedSalerError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedSalerEntry* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectValidatedSubError", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectValidatedSubError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedObjectB* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectValidatedTerminalError", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectValidatedTerminalError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedTerminalEntry* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectValidatedTerminalFlagError", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectValidatedTerminalFlagError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedTerminalFlag* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectValidatedTerminalValueError", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectValidatedTerminalValueError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedTerminalValue* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectValidationErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectValidationErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, void* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectValidationIssues", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectValidationIssues(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, void* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CollectWayneFusionLmErrors", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CollectWayneFusionLmErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedWayneFusionLmParamsConfig* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "ConstructConfigMsgConsumer", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigMsgConsumer* ConstructConfigMsgConsumer(Selsavio.Cfg.CConfigMsgConsumer* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ConstructFiscalRegForWorkPlace", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ConstructFiscalRegForWorkPlace(void* p0, Selsavio.GkTypes.CIdFiscalReg* p1, Selsavio.Cfg.CConfigFiscalRegForWorkPlace* p2);

  [DllImport("GasKitCli.dll", EntryPoint = "ConvertFrom", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ConvertFrom(void* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyAccessManagerRange", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdAccessManager* CopyAccessManagerRange(Selsavio.GkTypes.CIdAccessManager* p0, Selsavio.GkTypes.CIdAccessManager* p1, Selsavio.GkTypes.CIdAccessManager* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyComPortSettings", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyComPortSettings(void* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyConstructConsumerSocketConnection", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyConstructConsumerSocketConnection(Selsavio.Cfg.CConfigConsumerSocketConnection* p0, Selsavio.Cfg.CConfigConsumerSocketConnection* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyConstructEffectVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyConstructEffectVector(std.EffectVector* p0, std.EffectVector* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyConstructModuleIdentificator", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyConstructModuleIdentificator(Selsavio.Cfg.CConfigModuleIdentificator* p0, Selsavio.Cfg.CConfigModuleIdentificator* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyConstructReportTemplate", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyConstructReportTemplate(Selsavio.Cfg.CConfigReportTemplate* p0, Selsavio.Cfg.CConfigReportTemplate* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyDataBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyDataBlock(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyDateTime", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyDateTime(Selsavio.GkMisc.CDateTime* p0, Selsavio.GkMisc.CDateTime* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyElementRange", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.ElementPointer2* CopyElementRange(std.ElementPointer2* p0, std.ElementPointer2* p1, std.ElementPointer2* p2, NativeAssignHelperI* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyGisMtParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyGisMtParams(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyGradientTableBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyGradientTableBlock(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyLevelMeterLinkBase", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyLevelMeterLinkBase(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyLocalCardData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyLocalCardData(Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalCard* p0, Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalCard* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyLocalGroupData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyLocalGroupData(Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalGroup* p0, Selsavio.Cfg.CConfigSalesAdditionalImportedData.CLocalGroup* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyNetFullAddressRangeOffset", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyNetFullAddressRangeOffset(Selsavio.GkNetwork.CNetFullAddress* p0, Selsavio.GkNetwork.CNetFullAddress* p1, Selsavio.GkNetwork.CNetFullAddress* p2);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyPayType2", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyPayType2(std.CppValueCopy11* p0, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p1, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p2);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyPayTypesUnchecked", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* CopyPayTypesUnchecked(std.PayTypeIterator p0, std.PayTypeIterator p1, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p2, std.NativeRecord04* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyRangeGkArchive", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGkArchive* CopyRangeGkArchive(Selsavio.GkTypes.CIdGkArchive* p0, Selsavio.GkTypes.CIdGkArchive* p1, Selsavio.GkTypes.CIdGkArchive* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyRangeGoodsCountry", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGoodsCountry* CopyRangeGoodsCountry(Selsavio.GkTypes.CIdGoodsCountry* p0, Selsavio.GkTypes.CIdGoodsCountry* p1, Selsavio.GkTypes.CIdGoodsCountry* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyRangeGoodsNode", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGoodsNode* CopyRangeGoodsNode(Selsavio.GkTypes.CIdGoodsNode* p0, Selsavio.GkTypes.CIdGoodsNode* p1, Selsavio.GkTypes.CIdGoodsNode* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyRangeGoodsUnit", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGoodsUnit* CopyRangeGoodsUnit(Selsavio.GkTypes.CIdGoodsUnit* p0, Selsavio.GkTypes.CIdGoodsUnit* p1, Selsavio.GkTypes.CIdGoodsUnit* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyRangeLocalCard", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdLocalCard* CopyRangeLocalCard(Selsavio.GkTypes.CIdLocalCard* p0, Selsavio.GkTypes.CIdLocalCard* p1, Selsavio.GkTypes.CIdLocalCard* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyRangeLocalCardGroup", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdLocalCardGroup* CopyRangeLocalCardGroup(Selsavio.GkTypes.CIdLocalCardGroup* p0, Selsavio.GkTypes.CIdLocalCardGroup* p1, Selsavio.GkTypes.CIdLocalCardGroup* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyRangePinPad", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPinPad* CopyRangePinPad(Selsavio.GkTypes.CIdPinPad* p0, Selsavio.GkTypes.CIdPinPad* p1, Selsavio.GkTypes.CIdPinPad* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyRangeReportForm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdReportForm* CopyRangeReportForm(Selsavio.GkTypes.CIdReportForm* p0, Selsavio.GkTypes.CIdReportForm* p1, Selsavio.GkTypes.CIdReportForm* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyRangeTsTerminal", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdTsTerminal* CopyRangeTsTerminal(Selsavio.GkTypes.CIdTsTerminal* p0, Selsavio.GkTypes.CIdTsTerminal* p1, Selsavio.GkTypes.CIdTsTerminal* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyResultHelper", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyResultHelper(Selsavio.TResultStuff.CResultHelper* p0, Selsavio.TResultStuff.CResultHelper* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "CopySalesManagerRange", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdSalesManager* CopySalesManagerRange(Selsavio.GkTypes.CIdSalesManager* p0, Selsavio.GkTypes.CIdSalesManager* p1, Selsavio.GkTypes.CIdSalesManager* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "CopySocketConnections", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.COldConfigSocketConnection_obsolete* CopySocketConnections(Selsavio.Cfg.COldConfigSocketConnection_obsolete* p0, Selsavio.Cfg.COldConfigSocketConnection_obsolete* p1, Selsavio.Cfg.COldConfigSocketConnection_obsolete* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopySoundEffectsUnchecked", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigSoundEffect* CopySoundEffectsUnchecked(SoundEffectIterator p0, SoundEffectIterator p1, Selsavio.Cfg.CConfigSoundEffect* p2, std.NativeRecord03* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyTaxSection2", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyTaxSection2(std.CppValueCopy12* p0, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p1, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p2);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyTaxSectionsUnchecked", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* CopyTaxSectionsUnchecked(TaxSectionIterator p0, TaxSectionIterator p1, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p2, std.NativeRecord05* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "CopyUserActualRange", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdUserActual* CopyUserActualRange(Selsavio.GkTypes.CIdUserActual* p0, Selsavio.GkTypes.CIdUserActual* p1, Selsavio.GkTypes.CIdUserActual* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "CreateConfigurators", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CreateConfigurators();

  [DllImport("QuateVelCli.dll", EntryPoint = "CreateIdGoodsNode", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void* CreateIdGoodsNode(std.TreeList* p0, Selsavio.GkTypes.CIdGoods* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "DateTimeIsNone", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool DateTimeIsNone(Selsavio.GkMisc.CDateTime* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DeinitializeSalesRegsState", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DeinitializeSalesRegsState(Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "DestroyAccessUserDataList", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyAccessUserDataList(CAccessManagerUserDataList* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "DestroyArchiveFileDataStruct", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyArchiveFileDataStruct(Selsavio.Archivation.CModuleArchiveFileDefs.CArchiveFileDataStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyBankCardReportRange", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyBankCardReportRange();

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyCardBalanceResult", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyCardBalanceResult(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* p0);

  [DllImport("GasKitCli.dll", EntryPoint = "DestroyConfigMsgConsumer", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyConfigMsgConsumer(Selsavio.Cfg.CConfigMsgConsumer* p0);

  [DllImport("GasKitCli.dll", EntryPoint = "DestroyConnectionVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyConnectionVector(std.ConnectionVectorBase* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyEquipmentMonitorData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyEquipmentMonitorData(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyExtraDataCore", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyExtraDataCore(void* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "DestroyFiscalRegForWorkPlace", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyFiscalRegForWorkPlace(Selsavio.Cfg.CConfigFiscalRegForWorkPlace* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyForcedMarkedCodeCheckFailed", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyForcedMarkedCodeCheckFailed(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckFailed* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyFuelOperationResult", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyFuelOperationResult(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyGisMtCheck", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyGisMtCheck(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyGisMtReqData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyGisMtReqData(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyGoodsData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyGoodsData(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CGoodsData* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "DestroyModuleIdentificator", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyModuleIdentificator(Selsavio.Cfg.CConfigModuleIdentificator* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "DestroyOldConfigSocketRange", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyOldConfigSocketRange(Selsavio.Cfg.COldConfigSocketConnection_obsolete* p0, Selsavio.Cfg.COldConfigSocketConnection_obsolete* p1, std.qs* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyOperator", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyOperator(Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct.COperator* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyPumpDrvParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyPumpDrvParams(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyPurchaseItem", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyPurchaseItem(Selsavio.FiscalRegAgent.CFiscalRegChequeDataDef.CFiscalRegChequeBasicData.CPurchaseItem* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyPurchaseNodeList", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyPurchaseNodeList(PurchaseNodeList* p0);

  [DllImport("GasKitCli.dll", EntryPoint = "DestroyReleaseManagedClassFactories", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyReleaseManagedClassFactories();

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyScanDataFields", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyScanDataFields(Selsavio.GkTradeEq.Scanner.CScanDataDefinitions.CScanDataStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyShiftStruct", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyShiftStruct(Selsavio.SalesManagerAgent.CCommonDef.CSalesCurrentShiftStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestructFuelDecomeDocument", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestructFuelDecomeDocument(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DisposeDbEventData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DisposeDbEventData(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ErrorAggregatorAppendEie", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ErrorAggregatorAppendEie(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedEieRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ErrorAggregatorAppendEii", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ErrorAggregatorAppendEii(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedEiiRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ErrorAggregatorAppendEil", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ErrorAggregatorAppendEil(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.EilRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ErrorAggregatorAppendEpsonParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ErrorAggregatorAppendEpsonParams(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedEpsonTradeDisplayParamsConfig* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "FillOldSocketConnectionsTagged", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void FillOldSocketConnectionsTagged(Selsavio.Cfg.COldConfigSocketConnection_obsolete* p0, uint p1, Selsavio.Cfg.COldConfigSocketConnection_obsolete* p2, std.OldSocketAllocator* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "FindPurchaseLowerBound", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern int FindPurchaseLowerBound(MapHeader* p0, Selsavio.GkTypes.CIdPurchase* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "GetGkNetwork", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GetGkNetwork();

  [DllImport("QuateVelCli.dll", EntryPoint = "GrowCStrVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowCStrVector(std.BankCardPayload* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "GrowIdShiftVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowIdShiftVector(std.IdShiftVector* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "GrowSmallVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowSmallVector(std.PayVector* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "GrowStateVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowStateVector(std.PurchVector* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "GrowStorage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowStorage(std.VectorHeader* p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "GrowVectorCapacity", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowVectorCapacity(ReservableVector* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "HandleActivationStateChanged", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void HandleActivationStateChanged(void* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "HandleGotActivationResult", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void HandleGotActivationResult(void* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "HandleModulesStateChanged", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void HandleModulesStateChanged(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "HandleScanEvent", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void HandleScanEvent(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "HandleStateUpdateNotify", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void HandleStateUpdateNotify(void* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "HasAccessUserData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool HasAccessUserData(CAccessManagerUserDataList* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "HasFuelDecomeData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool HasFuelDecomeData(Selsavio.ISalesFuelDecomeManager.CDocumentFuelDecome.CFuelDecomeData* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "HasMatchingKindBits", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool HasMatchingKindBits(BasicDefinitionFlags* p0, Selsavio.GkTypes.MeasureKinds* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitCounterQuantity", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitCounterQuantity(void* p0, double p1, int p2);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitFuelVolumeUnit", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitFuelVolumeUnit(Selsavio.GkTypes.CFuelVolumeUnit* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitMoney", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitMoney(Selsavio.GkTypes.CMoneyUnit* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitPriceUnit", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitPriceUnit(Selsavio.GkTypes.CPriceUnit* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitPurchaseNodeList", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitPurchaseNodeList(PurchaseNodeList* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitResultHelper", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitResultHelper(Selsavio.TResultStuff.CResultHelper* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitVolume", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitVolume(Selsavio.GkTypes.CVolumeLitre* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "InsertAtLink", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InsertAtLink(void* p0, void* p1, std.NodeLink p2, void* p3);

  [DllImport("LibCliChief.dll", EntryPoint = "InsertNetIpRange", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern int InsertNetIpRange(MmValue* p0, Selsavio.GkNetwork.CNetIp* p1, Selsavio.GkNetwork.CNetIp* p2, Selsavio.GkNetwork.CNetIp* p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "InsertNode", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InsertNode(void* p0, void* p1, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "InsertNodeAt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InsertNodeAt(void* p0, void* p1, TreeIterator4 p2, void* p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "InterlockedExchange", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern int InterlockedExchange(int* p0, int p1);

  [DllImport("LibCliChief.dll", EntryPoint = "IsActiveSpec", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool IsActiveSpec(Selsavio.GkTypes.MeasureSpec* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsBradetoSendQueryDataValid", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool IsBradetoSendQueryDataValid(Selsavio.CSalesShiftBradetoSendQueriesList.CBradetoSendQueryData* p0);

  [DllImport("GasKitCli.dll", EntryPoint = "IsDeviceIdValid", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool IsDeviceIdValid(Selsavio.GkTypes.CIdAnyDevice* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "IsDoubleFlagClear", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool IsDoubleFlagClear(Selsavio.GkTypes.DoubleFlagValue* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "IsDoubleNullValue", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool IsDoubleNullValue(Selsavio.GkTypes.DoubleValue* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "IsDsvFlagSet", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool IsDsvFlagSet(ScaledNumber* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "IsKindFlagClear", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool IsKindFlagClear(Selsavio.GkTypes.MeasureKinds* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsLastBradetoSendDataValid", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool IsLastBradetoSendDataValid(Selsavio.CSalesShiftBradetoSendQueriesList.CLastBradetoSendData* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "IsLinkEmpty", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool IsLinkEmpty(Selsavio.GkTypes.FuelLevelMeterLink* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "IsNullBitWord", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool IsNullBitWord(Selsavio.GkTypes.BitWord* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsShiftOperatorValid", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool IsShiftOperatorValid(Selsavio.CSalesShiftsList.CShiftData.CShiftOperator* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "IsValidatedRecord68Set", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool IsValidatedRecord68Set(Selsavio.Cfg.Configurator.Validated.ValidatedRecord68* p0);

  [DllImport("GasKitCli.dll", EntryPoint = "IteratorBase12Assign", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void IteratorBase12Assign(std._Iterator_base12* p0, std._Iterator_base12* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "LowerBound", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern int LowerBound(std.NodeMapBase* p0, Selsavio.GkTypes.CIdFuelKind* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveActivePayments", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdActivePayment* MoveActivePayments(Selsavio.GkTypes.CIdActivePayment* p0, Selsavio.GkTypes.CIdActivePayment* p1, Selsavio.GkTypes.CIdActivePayment* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveBaskets", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdBasket* MoveBaskets(Selsavio.GkTypes.CIdBasket* p0, Selsavio.GkTypes.CIdBasket* p1, Selsavio.GkTypes.CIdBasket* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveCheques", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdCheque* MoveCheques(Selsavio.GkTypes.CIdCheque* p0, Selsavio.GkTypes.CIdCheque* p1, Selsavio.GkTypes.CIdCheque* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveDepartments", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdDepartment* MoveDepartments(Selsavio.GkTypes.CIdDepartment* p0, Selsavio.GkTypes.CIdDepartment* p1, Selsavio.GkTypes.CIdDepartment* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveFuelKinds", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelKind* MoveFuelKinds(Selsavio.GkTypes.CIdFuelKind* p0, Selsavio.GkTypes.CIdFuelKind* p1, Selsavio.GkTypes.CIdFuelKind* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveFuelLevelMeters", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelLevelMeter* MoveFuelLevelMeters(Selsavio.GkTypes.CIdFuelLevelMeter* p0, Selsavio.GkTypes.CIdFuelLevelMeter* p1, Selsavio.GkTypes.CIdFuelLevelMeter* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveFuelNozzles", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelNozzle* MoveFuelNozzles(Selsavio.GkTypes.CIdFuelNozzle* p0, Selsavio.GkTypes.CIdFuelNozzle* p1, Selsavio.GkTypes.CIdFuelNozzle* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveFuelPumps", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelPump* MoveFuelPumps(Selsavio.GkTypes.CIdFuelPump* p0, Selsavio.GkTypes.CIdFuelPump* p1, Selsavio.GkTypes.CIdFuelPump* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveFuelTanks", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelTank* MoveFuelTanks(Selsavio.GkTypes.CIdFuelTank* p0, Selsavio.GkTypes.CIdFuelTank* p1, Selsavio.GkTypes.CIdFuelTank* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveGoods", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGoods* MoveGoods(Selsavio.GkTypes.CIdGoods* p0, Selsavio.GkTypes.CIdGoods* p1, Selsavio.GkTypes.CIdGoods* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveLmChannels", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdLmChannel* MoveLmChannels(Selsavio.GkTypes.CIdLmChannel* p0, Selsavio.GkTypes.CIdLmChannel* p1, Selsavio.GkTypes.CIdLmChannel* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveNetFullAddressRange2", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern int MoveNetFullAddressRange2(std.NetAddressQd* p0, Selsavio.GkNetwork.CNetFullAddress* p1, Selsavio.GkNetwork.CNetFullAddress* p2, Selsavio.GkNetwork.CNetFullAddress* p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MovePayModeTokens", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPayModeToken* MovePayModeTokens(Selsavio.GkTypes.CIdPayModeToken* p0, Selsavio.GkTypes.CIdPayModeToken* p1, Selsavio.GkTypes.CIdPayModeToken* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MovePayModes", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPayMode* MovePayModes(Selsavio.GkTypes.CIdPayMode* p0, Selsavio.GkTypes.CIdPayMode* p1, Selsavio.GkTypes.CIdPayMode* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MovePaymentSources", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPaymentSource* MovePaymentSources(Selsavio.GkTypes.CIdPaymentSource* p0, Selsavio.GkTypes.CIdPaymentSource* p1, Selsavio.GkTypes.CIdPaymentSource* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MovePurchases", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPurchase* MovePurchases(Selsavio.GkTypes.CIdPurchase* p0, Selsavio.GkTypes.CIdPurchase* p1, Selsavio.GkTypes.CIdPurchase* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "MoveRangeTagged", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.ElementPtr* MoveRangeTagged(std.PointerWrapper p0, std.PointerWrapper p1, std.ElementPtr* p2, std.NativeSwapHelperAlpha* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveShiftEntries", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdShift* MoveShiftEntries(Selsavio.GkTypes.CIdShift* p0, Selsavio.GkTypes.CIdShift* p1, Selsavio.GkTypes.CIdShift* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "MoveUserTokens", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdUserToken* MoveUserTokens(Selsavio.GkTypes.CIdUserToken* p0, Selsavio.GkTypes.CIdUserToken* p1, Selsavio.GkTypes.CIdUserToken* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "PackModuleVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool PackModuleVector(Selsavio.DataPackerStuff.DataPacker* p0, std.IteratorCoreC* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "PackModulesStateRecord", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool PackModulesStateRecord(Selsavio.DataPackerStuff.DataPacker* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "PackResult", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool PackResult(Selsavio.DataPackerStuff.DataPacker* p0, Selsavio.TResultStuff.CResultHelper* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReadActivationResult", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadActivationResult(Selsavio.GkModulesAgent.CUpdateDataGkActivationResult* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReadBitWord", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadBitWord(Selsavio.GkTypes.BitWord* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReadCommonDictsChangesData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadCommonDictsChangesData(Selsavio.DBaseAgent.CCommonDef.CDBaseCommonDictsChangesData* p0, RenreTixLib.Misc.InputPackBuffer* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReadCorruptFailOtherVersion", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadCorruptFailOtherVersion(CDbCorruptFailCounter.VersionReader* p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReadDocEntryPart", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadDocEntryPart(Selsavio.GkTypes.DocEntryPart* p0, RenreTixLib.Misc.InputPackBuffer* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReadFlagWordAlt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadFlagWordAlt(Selsavio.GkTypes.FlagWordAlt* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReadGngSessionChangesData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadGngSessionChangesData(Selsavio.DBaseAgent.CCommonDef.CDBaseGngSessionChangesData* p0, RenreTixLib.Misc.InputPackBuffer* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReadHandleBuffer", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadHandleBuffer(Selsavio.DataPackerStuff.DataPacker* p0, HandleBuffer* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReadModuleKey", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadModuleKey(Selsavio.GkTypes.ModuleKey* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReadModulesStateUpdate", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadModulesStateUpdate(Selsavio.GkModulesAgent.CCommonDef.CGkModulesStateUpdateData* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReadNetPort", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadNetPort(Selsavio.GkNetwork.CNetPort* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReadPackedGoodsInfo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadPackedGoodsInfo(Selsavio.DataPackerStuff.PackReader* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReadPackedStateData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadPackedStateData(Selsavio.DataPackerStuff.PackReader* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReadPointerBuffer", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadPointerBuffer(Selsavio.DataPackerStuff.DataPacker* p0, PointerBuffer* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReadWorkPlaceByVersion", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadWorkPlaceByVersion(Selsavio.Cfg.CConfigWorkPlace.WorkPlaceConfigBlockA* p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseChooseCardNumber", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseChooseCardNumber(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsChooseCardNumber* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ReleaseEffectBuffer", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseEffectBuffer(std.EffectVector* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseGisMtCodeCheckFailed", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseGisMtCodeCheckFailed(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CGisMtForcedMarkedCodeCheckFailed* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ReleaseIteratorProxy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseIteratorProxy(std._Container_base0* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseListIterator", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseListIterator(ListIterator* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseListIteratorCopy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseListIteratorCopy(ListIterator* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseLitreFundTerminalResult", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseLitreFundTerminalResult(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLitreFundTerminalOperationResult* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseLocalCardsActivationResult", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseLocalCardsActivationResult(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsActivationResult* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ReleaseMnBuffer", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseMnBuffer(std.MnValue* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseNeedPinCode", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseNeedPinCode(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsNeedPinCode* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleasePayModesMultiSelect", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleasePayModesMultiSelect(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModesMultiSelect* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseSolroZoCardsPurchasesResult", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseSolroZoCardsPurchasesResult(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationResult* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseStateData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseStateData(Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseTankFuelHolder", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseTankFuelHolder(void* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ReleaseTemporary", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseTemporary(int p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ReleaseUserActualList", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseUserActualList(Selsavio.Cfg.CConfigUserActualForWorkPlace* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReserveArchives", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReserveArchives(std.ArchiveVector* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReserveBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReserveBlock(std.BufferBlock* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReserveEffectCapacity", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReserveEffectCapacity(std.EffectVector* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReserveElementVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReserveElementVector(MmValue* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReserveForInsert", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReserveForInsert(std.NodeVector2* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReserveGoodsNodes", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReserveGoodsNodes(std.GoodsNodeContainerProxy* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReserveGoodsUnits", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReserveGoodsUnits(std.GoodsUnitContainerProxy* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReserveStringSlots", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReserveStringSlots(std.BankCardPayload* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ReserveVectorStorage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReserveVectorStorage(void* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ResetGoodsGngStatus", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ResetGoodsGngStatus(Selsavio.DBaseAgent.CGoodsManagerDef.CDBaseGoodsGngSessionStruct.CStatus* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ResetGoodsInfoChangesData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ResetGoodsInfoChangesData(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsInfoChangesData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ResetHeader", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ResetHeader(std.NodeHeader* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ResetStateData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ResetStateData(Selsavio.DBaseAgent.CCommonDef.CDBaseStateData* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "ResizeBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ResizeBlock(std.BufferBlock* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "SameDsvFlags", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool SameDsvFlags(BasicDefinitionFlags* p0, ScaledNumber* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "SetFiscalRegConfig", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void SetFiscalRegConfig();

  [DllImport("LibCliChief.dll", EntryPoint = "SetLogLevel", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void SetLogLevel();

  [DllImport("LibCliChief.dll", EntryPoint = "SetShowOnScreenKeyboard", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void SetShowOnScreenKeyboard();

  [DllImport("LibCliChief.dll", EntryPoint = "SetStartingScreens", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void SetStartingScreens();

  [DllImport("LibCliChief.dll", EntryPoint = "SetSystemCurrency", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void SetSystemCurrency();

  [DllImport("LibCliChief.dll", EntryPoint = "SetSystemLanguage", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void SetSystemLanguage();

  [DllImport("LibCliChief.dll", EntryPoint = "SetUiSettings", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void SetUiSettings();

  [DllImport("LibCliConfigurator.dll", EntryPoint = "SwapKeyStrokeValues", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void SwapKeyStrokeValues(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* p0, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ThrowAtlException", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ThrowAtlException(int p0);

  [DllImport("LibCliChief.dll", EntryPoint = "TryAllocateVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool TryAllocateVector(std.IteratorCoreC* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "TryReleaseBonusBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void TryReleaseBonusBlock(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "TryReleaseFuelKindParams", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void TryReleaseFuelKindParams(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "TryReleaseMetrics", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void TryReleaseMetrics(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "TryReleaseProfileBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void TryReleaseProfileBlock(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "TryReleaseSalesFuelPumpState", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void TryReleaseSalesFuelPumpState(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "TryReleaseSharedBasketList", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void TryReleaseSharedBasketList(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "TryReleaseSharedPtrBlock", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void TryReleaseSharedPtrBlock(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "TryWriteCorruptFailCounter", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool TryWriteCorruptFailCounter(CPackStream* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "TryWriteVector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool TryWriteVector(CPackStream* p0, PackableVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyAccessManager", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdAccessManager* UninitCopyAccessManager(Selsavio.GkTypes.CIdAccessManager* p0, Selsavio.GkTypes.CIdAccessManager* p1, Selsavio.GkTypes.CIdAccessManager* p2, std.NativeRecord38* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyActivePayment", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdActivePayment* UninitCopyActivePayment(Selsavio.GkTypes.CIdActivePayment* p0, Selsavio.GkTypes.CIdActivePayment* p1, Selsavio.GkTypes.CIdActivePayment* p2, std.NativeValueC* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyBankCardTerminal", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdBankCardTerminal* UninitCopyBankCardTerminal(Selsavio.GkTypes.CIdBankCardTerminal* p0, Selsavio.GkTypes.CIdBankCardTerminal* p1, Selsavio.GkTypes.CIdBankCardTerminal* p2, std.NativeValueB* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyDepartment", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdDepartment* UninitCopyDepartment(Selsavio.GkTypes.CIdDepartment* p0, Selsavio.GkTypes.CIdDepartment* p1, Selsavio.GkTypes.CIdDepartment* p2, std.NativeStdBinaryOpD* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyFiscalReg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFiscalReg* UninitCopyFiscalReg(Selsavio.GkTypes.CIdFiscalReg* p0, Selsavio.GkTypes.CIdFiscalReg* p1, Selsavio.GkTypes.CIdFiscalReg* p2, std.NativeRecord21* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyFuelKind", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelKind* UninitCopyFuelKind(Selsavio.GkTypes.CIdFuelKind* p0, Selsavio.GkTypes.CIdFuelKind* p1, Selsavio.GkTypes.CIdFuelKind* p2, std.NativeStdBinaryOpC* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyFuelLevelMeter", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelLevelMeter* UninitCopyFuelLevelMeter(Selsavio.GkTypes.CIdFuelLevelMeter* p0, Selsavio.GkTypes.CIdFuelLevelMeter* p1, Selsavio.GkTypes.CIdFuelLevelMeter* p2, std.NativeRecord20* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyFuelPump", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelPump* UninitCopyFuelPump(Selsavio.GkTypes.CIdFuelPump* p0, Selsavio.GkTypes.CIdFuelPump* p1, Selsavio.GkTypes.CIdFuelPump* p2, std.NativeRecord24* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyFuelTank", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelTank* UninitCopyFuelTank(Selsavio.GkTypes.CIdFuelTank* p0, Selsavio.GkTypes.CIdFuelTank* p1, Selsavio.GkTypes.CIdFuelTank* p2, std.NativeValue01* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyGkDocument", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGkDocument* UninitCopyGkDocument(Selsavio.GkTypes.CIdGkDocument* p0, Selsavio.GkTypes.CIdGkDocument* p1, Selsavio.GkTypes.CIdGkDocument* p2, std.CppSwapHelper28* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyLocalCard", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdLocalCard* UninitCopyLocalCard(Selsavio.GkTypes.CIdLocalCard* p0, Selsavio.GkTypes.CIdLocalCard* p1, Selsavio.GkTypes.CIdLocalCard* p2, std.NativeRecord25* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyLocalCardGroup", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdLocalCardGroup* UninitCopyLocalCardGroup(Selsavio.GkTypes.CIdLocalCardGroup* p0, Selsavio.GkTypes.CIdLocalCardGroup* p1, Selsavio.GkTypes.CIdLocalCardGroup* p2, std.NativeRecord* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyMisc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdMisc* UninitCopyMisc(Selsavio.GkTypes.CIdMisc* p0, Selsavio.GkTypes.CIdMisc* p1, Selsavio.GkTypes.CIdMisc* p2, std.NativeBagHeap* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitCopyNetFullAddressesTagged", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkNetwork.CNetFullAddress* UninitCopyNetFullAddressesTagged(Selsavio.GkNetwork.CNetFullAddress* p0, Selsavio.GkNetwork.CNetFullAddress* p1, Selsavio.GkNetwork.CNetFullAddress* p2, std.AllocatorQf* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitCopyOldSocketConnectionsTagged", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.COldConfigSocketConnection_obsolete* UninitCopyOldSocketConnectionsTagged(Selsavio.Cfg.COldConfigSocketConnection_obsolete* p0, Selsavio.Cfg.COldConfigSocketConnection_obsolete* p1, Selsavio.Cfg.COldConfigSocketConnection_obsolete* p2, std.OldSocketAllocator* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyPayMode", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPayMode* UninitCopyPayMode(Selsavio.GkTypes.CIdPayMode* p0, Selsavio.GkTypes.CIdPayMode* p1, Selsavio.GkTypes.CIdPayMode* p2, std.NativeAssignHelperQ* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitCopyPayTypesTagged", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* UninitCopyPayTypesTagged(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p0, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p1, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p2, std.CppValueCopy11* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyPurchase", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPurchase* UninitCopyPurchase(Selsavio.GkTypes.CIdPurchase* p0, Selsavio.GkTypes.CIdPurchase* p1, Selsavio.GkTypes.CIdPurchase* p2, std.NativeAssignHelperF* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopySalesManager", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdSalesManager* UninitCopySalesManager(Selsavio.GkTypes.CIdSalesManager* p0, Selsavio.GkTypes.CIdSalesManager* p1, Selsavio.GkTypes.CIdSalesManager* p2, std.NativeRecord37* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitCopySoundEffectsTagged", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigSoundEffect* UninitCopySoundEffectsTagged(Selsavio.Cfg.CConfigSoundEffect* p0, Selsavio.Cfg.CConfigSoundEffect* p1, Selsavio.Cfg.CConfigSoundEffect* p2, std.CppValueCopy10* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitCopyTaxSectionsTagged", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* UninitCopyTaxSectionsTagged(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p0, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p1, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p2, std.CppValueCopy12* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyWorkPlace", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdWorkPlace* UninitCopyWorkPlace(Selsavio.GkTypes.CIdWorkPlace* p0, Selsavio.GkTypes.CIdWorkPlace* p1, Selsavio.GkTypes.CIdWorkPlace* p2, std.NativeSwapHelperZeta* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedCopyAdt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.ConfigHotKeyPointer* UninitializedCopyAdt(std.ConfigHotKeyPointer* p0, std.ConfigHotKeyPointer* p1, std.ConfigHotKeyPointer* p2, std.CppValueCopy03* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedCopyAdtCount", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.ConfigHotKeyPointer* UninitializedCopyAdtCount(std.ConfigHotKeyPointer* p0, std.ConfigHotKeyPointer* p1, std.ConfigHotKeyPointer* p2, std.CppValueCopy03* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedCopyAdu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.HotKeyHolderB* UninitializedCopyAdu(std.HotKeyHolderB* p0, std.HotKeyHolderB* p1, std.HotKeyHolderB* p2, std.CppValueCopy04* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedCopyAduCount", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.HotKeyHolderB* UninitializedCopyAduCount(std.HotKeyHolderB* p0, std.HotKeyHolderB* p1, std.HotKeyHolderB* p2, std.CppValueCopy04* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedCopyAdv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.HotKeyHolderC* UninitializedCopyAdv(std.HotKeyHolderC* p0, std.HotKeyHolderC* p1, std.HotKeyHolderC* p2, std.CppValueCopy05* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedCopyChecked", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkNetwork.CNetIp* UninitializedCopyChecked(Selsavio.GkNetwork.CNetIp* p0, Selsavio.GkNetwork.CNetIp* p1, Selsavio.GkNetwork.CNetIp* p2, std.NetIpAllocator* p3, void* p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedCopyConsumerConnections", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigConsumerSocketConnection* UninitializedCopyConsumerConnections(Selsavio.Cfg.CConfigConsumerSocketConnection* p0, Selsavio.Cfg.CConfigConsumerSocketConnection* p1, Selsavio.Cfg.CConfigConsumerSocketConnection* p2, std.AllocatorMr* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitializedCopyIdShifts", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdShift* UninitializedCopyIdShifts(Selsavio.GkTypes.CIdShift* p0, Selsavio.GkTypes.CIdShift* p1, Selsavio.GkTypes.CIdShift* p2, std.NativeRecord14* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "UninitializedCopyKeyStrokes", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* UninitializedCopyKeyStrokes(std.PointerHolder p0, std.PointerHolder p1, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* p2, std.NativeValueClass* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedCopyModules", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdModule* UninitializedCopyModules(Selsavio.GkTypes.CIdModule* p0, Selsavio.GkTypes.CIdModule* p1, Selsavio.GkTypes.CIdModule* p2, std.CppValueCopy17* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedCopyModulesAlt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdModule* UninitializedCopyModulesAlt(Selsavio.GkTypes.CIdModule* p0, Selsavio.GkTypes.CIdModule* p1, Selsavio.GkTypes.CIdModule* p2, std.CppValueCopy17* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedCopyTagged", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkNetwork.CNetIp* UninitializedCopyTagged(void* p0, void* p1, void* p2, void* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedCopyTagged", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.CStr* UninitializedCopyTagged(void* p0, void* p1, void* p2, void* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedFillModules", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void UninitializedFillModules(Selsavio.GkTypes.CIdModule* p0, uint p1, Selsavio.GkTypes.CIdModule* p2, std.CppValueCopy17* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyAccessRole", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdAccessRole* UniqueCopyAccessRole(Selsavio.GkTypes.CIdAccessRole* p0, Selsavio.GkTypes.CIdAccessRole* p1, Selsavio.GkTypes.CIdAccessRole* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyBarcodeCollector", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdBarcodeCollector* UniqueCopyBarcodeCollector(Selsavio.GkTypes.CIdBarcodeCollector* p0, Selsavio.GkTypes.CIdBarcodeCollector* p1, Selsavio.GkTypes.CIdBarcodeCollector* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyBillAcceptor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdBillAcceptor* UniqueCopyBillAcceptor(Selsavio.GkTypes.CIdBillAcceptor* p0, Selsavio.GkTypes.CIdBillAcceptor* p1, Selsavio.GkTypes.CIdBillAcceptor* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyComputer", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdComputer* UniqueCopyComputer(Selsavio.GkTypes.CIdComputer* p0, Selsavio.GkTypes.CIdComputer* p1, Selsavio.GkTypes.CIdComputer* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyDepartmentObj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdDepartmentObj* UniqueCopyDepartmentObj(Selsavio.GkTypes.CIdDepartmentObj* p0, Selsavio.GkTypes.CIdDepartmentObj* p1, Selsavio.GkTypes.CIdDepartmentObj* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyDiscount", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdDiscount* UniqueCopyDiscount(Selsavio.GkTypes.CIdDiscount* p0, Selsavio.GkTypes.CIdDiscount* p1, Selsavio.GkTypes.CIdDiscount* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyGkArchive", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGkArchive* UniqueCopyGkArchive(Selsavio.GkTypes.CIdGkArchive* p0, Selsavio.GkTypes.CIdGkArchive* p1, Selsavio.GkTypes.CIdGkArchive* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyGkTerminal", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGkTerminal* UniqueCopyGkTerminal(Selsavio.GkTypes.CIdGkTerminal* p0, Selsavio.GkTypes.CIdGkTerminal* p1, Selsavio.GkTypes.CIdGkTerminal* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyGoodsCountry", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGoodsCountry* UniqueCopyGoodsCountry(Selsavio.GkTypes.CIdGoodsCountry* p0, Selsavio.GkTypes.CIdGoodsCountry* p1, Selsavio.GkTypes.CIdGoodsCountry* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyGoodsNode", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGoodsNode* UniqueCopyGoodsNode(Selsavio.GkTypes.CIdGoodsNode* p0, Selsavio.GkTypes.CIdGoodsNode* p1, Selsavio.GkTypes.CIdGoodsNode* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyGoodsUnit", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGoodsUnit* UniqueCopyGoodsUnit(Selsavio.GkTypes.CIdGoodsUnit* p0, Selsavio.GkTypes.CIdGoodsUnit* p1, Selsavio.GkTypes.CIdGoodsUnit* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyLmChannel", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdLmChannel* UniqueCopyLmChannel(Selsavio.GkTypes.CIdLmChannel* p0, Selsavio.GkTypes.CIdLmChannel* p1, Selsavio.GkTypes.CIdLmChannel* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyPaymentSource", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPaymentSource* UniqueCopyPaymentSource(Selsavio.GkTypes.CIdPaymentSource* p0, Selsavio.GkTypes.CIdPaymentSource* p1, Selsavio.GkTypes.CIdPaymentSource* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyPinPad", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPinPad* UniqueCopyPinPad(Selsavio.GkTypes.CIdPinPad* p0, Selsavio.GkTypes.CIdPinPad* p1, Selsavio.GkTypes.CIdPinPad* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyPumpChannel", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPumpChannel* UniqueCopyPumpChannel(Selsavio.GkTypes.CIdPumpChannel* p0, Selsavio.GkTypes.CIdPumpChannel* p1, Selsavio.GkTypes.CIdPumpChannel* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyReport", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdReport* UniqueCopyReport(Selsavio.GkTypes.CIdReport* p0, Selsavio.GkTypes.CIdReport* p1, Selsavio.GkTypes.CIdReport* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyReportForm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdReportForm* UniqueCopyReportForm(Selsavio.GkTypes.CIdReportForm* p0, Selsavio.GkTypes.CIdReportForm* p1, Selsavio.GkTypes.CIdReportForm* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyScanner", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdScanner* UniqueCopyScanner(Selsavio.GkTypes.CIdScanner* p0, Selsavio.GkTypes.CIdScanner* p1, Selsavio.GkTypes.CIdScanner* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyTradeDisplay", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdTradeDisplay* UniqueCopyTradeDisplay(Selsavio.GkTypes.CIdTradeDisplay* p0, Selsavio.GkTypes.CIdTradeDisplay* p1, Selsavio.GkTypes.CIdTradeDisplay* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyTsTerminal", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdTsTerminal* UniqueCopyTsTerminal(Selsavio.GkTypes.CIdTsTerminal* p0, Selsavio.GkTypes.CIdTsTerminal* p1, Selsavio.GkTypes.CIdTsTerminal* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "UniqueCopyUnitController", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdUnitController* UniqueCopyUnitController(Selsavio.GkTypes.CIdUnitController* p0, Selsavio.GkTypes.CIdUnitController* p1, Selsavio.GkTypes.CIdUnitController* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackConsumerSocketConnection", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackConsumerSocketConnection(Selsavio.Cfg.CConfigConsumerSocketConnection* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackConsumersForWorkPlace", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackConsumersForWorkPlace(Selsavio.Cfg.CConfigConsumersForWorkPlace* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "UnpackCorruptFailCounterV1", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackCorruptFailCounterV1(CDbCorruptFailCounter* p0, RenreTixLib.Misc.InputPackBuffer* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "UnpackGoodsDictsChanges", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackGoodsDictsChanges(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsDictsChangesData* p0, RenreTixLib.Misc.InputPackBuffer* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "UnpackGoodsInfoChanges", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackGoodsInfoChanges(Selsavio.DBaseAgent.CCommonDef.CDBaseGoodsInfoChangesData* p0, RenreTixLib.Misc.InputPackBuffer* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackHotKey", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackHotKey(Selsavio.Cfg.CConfigHotKey* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackHotKeysV0", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackHotKeysV0(Selsavio.Cfg.CConfigHotKeys* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackHotKeysV1", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackHotKeysV1(Selsavio.Cfg.CConfigHotKeys* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackModuleIdInfo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackModuleIdInfo(Selsavio.Cfg.CConfigModuleIdInfo* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackModuleIdentificator", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackModuleIdentificator(Selsavio.Cfg.CConfigModuleIdentificator* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackMsgConsumerV0", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackMsgConsumerV0(Selsavio.Cfg.CConfigMsgConsumer* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackMsgConsumerV1", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackMsgConsumerV1(Selsavio.Cfg.CConfigMsgConsumer* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackNetComputerInfo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackNetComputerInfo(Selsavio.GkNetwork.CNetComputerInfo* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackNetDestination", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackNetDestination(Selsavio.GkNetwork.CNetDestination* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackNetIp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackNetIp(Selsavio.GkNetwork.CNetIp* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackOldSocketConnection", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackOldSocketConnection(Selsavio.Cfg.COldConfigSocketConnection_obsolete* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackPayType", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackPayType(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackReportTemplateV0", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackReportTemplateV0(Selsavio.Cfg.CConfigReportTemplate* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackReportTemplateV1", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackReportTemplateV1(Selsavio.Cfg.CConfigReportTemplate* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "UnpackSessionChanges", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackSessionChanges(Selsavio.DBaseAgent.CCommonDef.CDBaseGngSessionChangesData* p0, RenreTixLib.Misc.InputPackBuffer* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackSoundEffect", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackSoundEffect(Selsavio.Cfg.CConfigSoundEffect* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "UnpackStateDataV0", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackStateDataV0(Selsavio.DBaseAgent.CCommonDef.CDBaseStateData* p0, RenreTixLib.Misc.InputPackBuffer* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "UnpackStateDataV1", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackStateDataV1(Selsavio.DBaseAgent.CCommonDef.CDBaseStateData* p0, RenreTixLib.Misc.InputPackBuffer* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "UnpackStateDataV2", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackStateDataV2(Selsavio.DBaseAgent.CCommonDef.CDBaseStateData* p0, RenreTixLib.Misc.InputPackBuffer* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackTaxSection", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackTaxSection(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UnpackUserActual", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool UnpackUserActual(Selsavio.Cfg.CConfigUserActualForWorkPlace* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "UpdateData", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void UpdateData();

  [DllImport("QuateVelCli.dll", EntryPoint = "VectorMoveAssign", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void VectorMoveAssign(std.ArchiveVector* p0, std.ArchiveVector* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "VectorReserve", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void VectorReserve(std.ReservableVector* p0, uint p1);

  [DllImport("GasKitCli.dll", EntryPoint = "WStringAssign", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void WStringAssign(std.WString* p0, std.WString* p1, uint p2, uint p3);

  [DllImport("GasKitCli.dll", EntryPoint = "WStringToString", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern string WStringToString(std.WString* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "_atexit_m", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void _atexit_m(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aaun", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aaun(std.bnv* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "abhq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abhq(std.TreeIterator* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "abjz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadEventScanNative(Selsavio.SalesManagerAgent.CUpdateDataEventScan* p0, RenreTixLib.Misc.bbt* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "abkn", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool abkn(Selsavio.SalesManagerAgent.CCommonDef.CStatusStateUpdateData* p0, RenreTixLib.Misc.bbt* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "abku", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void EraseSmallStringFrom(std.bih* p0, uint p1, uint p2);

  [DllImport("QuateVelCli.dll", EntryPoint = "abli", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendSmallStringChars(std.bih* p0, uint p1, sbyte p2);

  [DllImport("QuateVelCli.dll", EntryPoint = "abmc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abmc(int p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abme", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abme(std.ii* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abmo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abmo(std.ih* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abnd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abnd(std.ig* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abns", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abns(std.ie* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abof", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abof(std.ic* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abop", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abop(std.ia* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abpe", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abpe(std.hy* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abpr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abpr(std.hw* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abpz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abpz(std.hv* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abqj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abqj(std.hu* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abqy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abqy(std.ht* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abrn", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abrn(std.hs* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "absc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void absc(std.hq* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abta", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abta(std.bof* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abtw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abtw(std.bhz* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abty", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abty(std.bhu* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abvk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abvk(std.gnc* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abwb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abwb(std.eyk* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abwd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abwd(std.eyf* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abwf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abwf(std.eya* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abwp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abwp(std.egy* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abwr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abwr(std.egt* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "abxl", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abxl(std.gnx* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "abze", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void abze(Selsavio.SalesManagerAgent.CBasketsDef.CSalesPurchaseDataStruct.CGoodsReturnData.CGoodsItem* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "acbr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void acbr(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CGoodsData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "accf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void accf(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "acnc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void acnc(std.anw* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "acoz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void acoz(std.gre* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "acpf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void acpf(std.grg* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "adka", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void adka(void* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adkg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void adkg(std.BarcodeCollectorVector* p0, std.BarcodeCollectorVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adkm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowBarcodeCollectorVector(std.BarcodeCollectorVector* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adkv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void adkv(std.BillAcceptorVector* p0, std.BillAcceptorVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adlb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowBillAcceptorVector(std.BillAcceptorVector* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adlk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void adlk(std.ReportVector* p0, std.ReportVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adlq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowReportVector(std.ReportVector* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adlz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void adlz(std.ReportFormVector* p0, std.ReportFormVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "admf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowReportFormVector(std.ReportFormVector* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "admo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void admo(std.PinPadVector* p0, std.PinPadVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "admu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowPinPadVector(std.PinPadVector* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adnd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void adnd(std.TsTerminalVector* p0, std.TsTerminalVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adnj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowTsTerminalVector(std.TsTerminalVector* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adns", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void adns(std.GoodsCountryVector* p0, std.GoodsCountryVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adny", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowGoodsCountryVector(std.GoodsCountryVector* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "adti", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdLocalCardGroup* adti(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "adtm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdMisc* adtm(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "adtp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelPump* adtp(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "adts", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdScanner* adts(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "adtw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdDepartment* adtw(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "adua", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdReportForm* adua(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "adud", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdFuelTank* adud(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aduh", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdSalesManager* aduh(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "adul", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdAccessManager* adul(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aduo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdModule* aduo(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "adus", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdUserActual* adus(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aduw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdShift* aduw(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aedw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aedw(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aedx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aedx(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aedy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aedy(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeee", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeee(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeeg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeeg(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeeh", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeeh(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeei", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeei(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeej", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeej(int p0, int p1, std.guk* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeek", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeek(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeel", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeel(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeep", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeep(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeeq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeeq(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeer", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeer(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aees", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aees(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeev", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeev(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeew", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeew(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeex", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeex(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeey", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeey(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeez", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aeez(int p0, int p1, void* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aegp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aegp(int p0, int p1, std.gwn* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aegq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aegq(int p0, int p1, std.gwp* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aegu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aegu(int p0, int p1, std.gwx* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aegx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aegx(Selsavio.GkTypes.gkk* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aehd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aehd(Selsavio.GkTypes.gkl* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aehi", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aehi(geo* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aehj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aehj(Selsavio.GkTypes.gkn* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeho", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeho(gep* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aehp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aehp(Selsavio.GkTypes.gko* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aehu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aehu(geq* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aehv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aehv(Selsavio.GkTypes.gkp* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeia", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeia(ger* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeib", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeib(Selsavio.GkTypes.gkq* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeig", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeig(ges* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeih", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeih(Selsavio.GkTypes.gkr* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeim", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeim(geu* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aein", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aein(Selsavio.GkTypes.gks* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeis", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeis(gev* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeit", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeit(Selsavio.GkTypes.gkt* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeiy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeiy(gew* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeiz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeiz(Selsavio.GkTypes.gku* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeje", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeje(gex* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aejf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aejf(Selsavio.GkTypes.gkv* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aejk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aejk(gez* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aejl", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aejl(Selsavio.GkTypes.gkx* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aejq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aejq(gfa* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aejr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aejr(Selsavio.GkTypes.gky* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aejw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aejw(gfb* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aejx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aejx(Selsavio.GkTypes.gkz* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aekc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aekc(gfc* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aekd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aekd(Selsavio.GkTypes.gla* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeki", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeki(gff* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aekj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aekj(Selsavio.GkTypes.gld* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeko", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeko(gfg* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aekp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aekp(Selsavio.GkTypes.gle* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeku", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeku(czh* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aekv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aekv(czg* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeof", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeof(Selsavio.GkTypes.BasicDefinitions.vl* p0, Selsavio.GkTypes.gkk* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "aeoh", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aeoh(Selsavio.GkTypes.BasicDefinitions.vl* p0, Selsavio.GkTypes.gkl* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "afer", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern byte* afer(std.ju p0, std.ju p1, byte* p2, std.fct* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "afeu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdLocalCardGroup* afeu(Selsavio.GkTypes.CIdLocalCardGroup* p0, Selsavio.GkTypes.CIdLocalCardGroup* p1, Selsavio.GkTypes.CIdLocalCardGroup* p2, std.ghm* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "afif", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGoodsUnit* afif(Selsavio.GkTypes.CIdGoodsUnit* p0, Selsavio.GkTypes.CIdGoodsUnit* p1, Selsavio.GkTypes.CIdGoodsUnit* p2, std.gjw* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "afih", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGoodsNode* afih(Selsavio.GkTypes.CIdGoodsNode* p0, Selsavio.GkTypes.CIdGoodsNode* p1, Selsavio.GkTypes.CIdGoodsNode* p2, std.gjy* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "afij", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGkArchive* afij(Selsavio.GkTypes.CIdGkArchive* p0, Selsavio.GkTypes.CIdGkArchive* p1, Selsavio.GkTypes.CIdGkArchive* p2, std.gka* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "afwa", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void afwa(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "afwc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void afwc(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "afws", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void afws(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "afwt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void afwt(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "afwu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void afwu(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aggv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.DBaseAgent.CTypesDef.ElemAsw* aggv(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahgu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdWorkPlace* ahgu(Selsavio.GkTypes.CIdWorkPlace* p0, Selsavio.GkTypes.CIdWorkPlace* p1, Selsavio.GkTypes.CIdWorkPlace* p2, std.NativeSwapHelperZeta* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahgw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdLocalCardGroup* ahgw(Selsavio.GkTypes.CIdLocalCardGroup* p0, Selsavio.GkTypes.CIdLocalCardGroup* p1, Selsavio.GkTypes.CIdLocalCardGroup* p2, std.NativeRecord* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahgy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPayMode* ahgy(Selsavio.GkTypes.CIdPayMode* p0, Selsavio.GkTypes.CIdPayMode* p1, Selsavio.GkTypes.CIdPayMode* p2, std.NativeAssignHelperQ* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahha", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPurchase* ahha(Selsavio.GkTypes.CIdPurchase* p0, Selsavio.GkTypes.CIdPurchase* p1, Selsavio.GkTypes.CIdPurchase* p2, std.NativeAssignHelperF* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahhc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdActivePayment* ahhc(Selsavio.GkTypes.CIdActivePayment* p0, Selsavio.GkTypes.CIdActivePayment* p1, Selsavio.GkTypes.CIdActivePayment* p2, std.NativeValueC* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahhe", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdBankCardTerminal* ahhe(Selsavio.GkTypes.CIdBankCardTerminal* p0, Selsavio.GkTypes.CIdBankCardTerminal* p1, Selsavio.GkTypes.CIdBankCardTerminal* p2, std.NativeValueB* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahhg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdDepartment* ahhg(Selsavio.GkTypes.CIdDepartment* p0, Selsavio.GkTypes.CIdDepartment* p1, Selsavio.GkTypes.CIdDepartment* p2, std.NativeStdBinaryOpD* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahio", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPayModeToken* ahio(Selsavio.GkTypes.CIdPayModeToken* p0, Selsavio.GkTypes.CIdPayModeToken* p1, Selsavio.GkTypes.CIdPayModeToken* p2, std.NativeRecord44* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahiq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPaymentSource* ahiq(Selsavio.GkTypes.CIdPaymentSource* p0, Selsavio.GkTypes.CIdPaymentSource* p1, Selsavio.GkTypes.CIdPaymentSource* p2, std.NativeRecord45* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahis", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdLmChannel* ahis(Selsavio.GkTypes.CIdLmChannel* p0, Selsavio.GkTypes.CIdLmChannel* p1, Selsavio.GkTypes.CIdLmChannel* p2, std.NativeRecord46* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahiu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdDepartmentObj* ahiu(Selsavio.GkTypes.CIdDepartmentObj* p0, Selsavio.GkTypes.CIdDepartmentObj* p1, Selsavio.GkTypes.CIdDepartmentObj* p2, std.NativeRecord47* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahiw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdScanner* ahiw(Selsavio.GkTypes.CIdScanner* p0, Selsavio.GkTypes.CIdScanner* p1, Selsavio.GkTypes.CIdScanner* p2, std.NativeRecord48* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahiy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPumpChannel* ahiy(Selsavio.GkTypes.CIdPumpChannel* p0, Selsavio.GkTypes.CIdPumpChannel* p1, Selsavio.GkTypes.CIdPumpChannel* p2, std.NativeRecord49* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahja", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdDiscount* ahja(Selsavio.GkTypes.CIdDiscount* p0, Selsavio.GkTypes.CIdDiscount* p1, Selsavio.GkTypes.CIdDiscount* p2, std.NativeRecord50* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahjc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdComputer* ahjc(Selsavio.GkTypes.CIdComputer* p0, Selsavio.GkTypes.CIdComputer* p1, Selsavio.GkTypes.CIdComputer* p2, std.NativeRecord51* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahje", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdAccessRole* ahje(Selsavio.GkTypes.CIdAccessRole* p0, Selsavio.GkTypes.CIdAccessRole* p1, Selsavio.GkTypes.CIdAccessRole* p2, std.NativeRecord52* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahjg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdTradeDisplay* ahjg(Selsavio.GkTypes.CIdTradeDisplay* p0, Selsavio.GkTypes.CIdTradeDisplay* p1, Selsavio.GkTypes.CIdTradeDisplay* p2, std.NativeRecord53* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahji", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdGkTerminal* ahji(Selsavio.GkTypes.CIdGkTerminal* p0, Selsavio.GkTypes.CIdGkTerminal* p1, Selsavio.GkTypes.CIdGkTerminal* p2, std.NativeRecord54* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahjk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdUnitController* ahjk(Selsavio.GkTypes.CIdUnitController* p0, Selsavio.GkTypes.CIdUnitController* p1, Selsavio.GkTypes.CIdUnitController* p2, std.NativeRecord55* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahjm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdBarcodeCollector* ahjm(Selsavio.GkTypes.CIdBarcodeCollector* p0, Selsavio.GkTypes.CIdBarcodeCollector* p1, Selsavio.GkTypes.CIdBarcodeCollector* p2, std.CppSwapHelper15* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahjo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdBillAcceptor* ahjo(Selsavio.GkTypes.CIdBillAcceptor* p0, Selsavio.GkTypes.CIdBillAcceptor* p1, Selsavio.GkTypes.CIdBillAcceptor* p2, std.NativeRecord56* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "ahuz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ahuz(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aiep", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.SalesManagerAgent.CTypesDef.CSalesDisableReason* aiep(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "aiey", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aiey(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aift", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aift(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aiga", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignGoodsAmountRecord(Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord* p0, Selsavio.SalesManagerAgent.CTypesDef.GoodsAmountRecord* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "aigb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aigb(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "aihm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aihm(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "aijg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aijg(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ajff", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ajff(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ajfj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ajfj(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ajgr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ajgr(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ajhl", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ajhl(Selsavio.FTankAgent.CFTankStateDef.CFTankLevelMeterDataStruct* p0, Selsavio.FTankAgent.CFTankStateDef.CFTankLevelMeterDataStruct* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ajiw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignResultElement(Selsavio.TResultStuff.CResultHelper* p0, Selsavio.TResultStuff.CResultHelper* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ajiy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ConstructResultElement(Selsavio.TResultStuff.CResultHelper* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ajiy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ConstructResultElement(Selsavio.TResultStuff.CResultHelper* p0, Selsavio.TResultStuff.CResultHelper* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ajiz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ResultElementsEqual(Selsavio.TResultStuff.CResultHelper* p0, Selsavio.TResultStuff.CResultHelper* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ajja", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyResultElement(Selsavio.TResultStuff.CResultHelper* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ajys", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ajys(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "aknr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aknr(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "akty", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void akty(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "albp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void albp(std.RawBufferNvi* p0, std.RawBufferNvi* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "alcg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void alcg(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "alcn", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void alcn(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "alkf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void alkf(Selsavio.SalesManagerAgent.CCommonDef.CSalesProblemsStruct.CProblem* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "amjm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CNumFuelTank* amjm(IterAbp p0, IterAbp p1, Selsavio.GkTypes.CNumFuelTank* p2, std.NativeTraits88* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "amjr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePurchase_SpecCopy* amjr(std.ChequePurchaseCursor p0, std.ChequePurchaseCursor p1, Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePurchase_SpecCopy* p2, NativeValue17* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "amjt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePayment_SpecCopy* amjt(std.ChequePaymentCursor p0, std.ChequePaymentCursor p1, Selsavio.SalesManagerAgent.CBasketsDef.CSalesChequeDataStruct.CChequePayment_SpecCopy* p2, NativeValue18* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "amjw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.ElemJrb* amjw(std.IterPb p0, std.IterPb p1, std.ElemJrb* p2, std.NativeRecord67* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "amol", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void amol(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "amom", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void amom(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "amon", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void amon(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "amoo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void amoo(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "amop", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void amop(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "amoq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void amoq(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "amor", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void amor(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "amos", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void amos(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ancb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ancb(Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct* p0, Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ancl", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ancl(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ancn", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ancn(void* p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ancs", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ancs(std.BankCardReportVector* p0, std.BankCardReportVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ancv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ancv(std.fyj* p0, std.fyj* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ancy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ancy(std.dra* p0, std.dra* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "andb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void andb(std.nys* p0, std.nys* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "aohx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aohx(std.exception* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "apkl", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool apkl(Selsavio.CSalesBasket.CPayModeInfo.CDepartmentInfo* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "apkm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool apkm(Selsavio.CSalesBasket.CPayModeInfo.CFuelInfo* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "apkn", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool apkn(Selsavio.CSalesBasket.CPayModeInfo.CFuelPrice* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aplc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aplc(Selsavio.CSalesBasket.CNotification* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "apob", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool apob(Selsavio.CSalesBasket.CPurchase* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "apoo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool apoo(Selsavio.CSalesBasket.CRestrictions* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "apop", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool apop(Selsavio.CSalesBasket* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aprx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aprx(Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState.CFiscalReg* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "apyc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool apyc(Selsavio.ISalesFuelManager.CFuelState.CTank* p0, bool p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "apyd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool apyd(Selsavio.ISalesFuelManager.CFuelState.CPump.CNozzle.CLinkCfg* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqaa", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aqaa(Selsavio.ISalesFuelManager.CFuelState.CPump.CNozzle* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqab", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aqab(Selsavio.ISalesFuelManager.CFuelState.CPump* p0, bool p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqcc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aqcc(Selsavio.ISalesFuelManager.CFuelState.CTank.CLevelMeter.CLmSensor* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqcd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool aqcd(Selsavio.ISalesFuelManager.CFuelState.CTank.CLevelMeter* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqch", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aqch(Selsavio.ISalesFuelManager.CFuelState* p0);

  [DllImport("GasKitCli.dll", EntryPoint = "bdw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignSubstringNative(void* p0, void* p1, uint p2, uint p3);

  [DllImport("GasKitCli.dll", EntryPoint = "brm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void brm(std.mm* p0, std.mm* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "cke", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern byte* cke(std.ax p0, std.ax p1, byte* p2, std.rl* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("GasKitCli.dll", EntryPoint = "cnu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void cnu(Selsavio.GkNetwork.CNetComputerInfo* p0, Selsavio.GkNetwork.CNetComputerInfo* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "cnz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void cnz(std.afv* p0, std.afv* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "cot", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroySoundEffectRangeNative(Selsavio.Cfg.CConfigSoundEffect* p0, Selsavio.Cfg.CConfigSoundEffect* p1, std.agr* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("GasKitCli.dll", EntryPoint = "cou", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyPayTypeRangeNative(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p0, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p1, std.agt* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("GasKitCli.dll", EntryPoint = "cov", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyTaxSectionRangeNative(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p0, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p1, std.agv* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("GasKitCli.dll", EntryPoint = "cox", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkNetwork.CNetFullAddress* cox(uint p0, int p1);

  [DllImport("GasKitCli.dll", EntryPoint = "coz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigSoundEffect* AllocateSoundEffectStorage(uint p0, int p1);

  [DllImport("GasKitCli.dll", EntryPoint = "cpb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* cpb(uint p0, int p1);

  [DllImport("GasKitCli.dll", EntryPoint = "cpd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* cpd(uint p0, int p1);

  [DllImport("GasKitCli.dll", EntryPoint = "cpz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkNetwork.CNetIp* UninitializedCopyNetIps(std.ay p0, std.ay p1, Selsavio.GkNetwork.CNetIp* p2, std.rn* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("GasKitCli.dll", EntryPoint = "cqb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigSoundEffect* UninitializedCopySoundEffects(std.bc p0, std.bc p1, Selsavio.Cfg.CConfigSoundEffect* p2, std.agr* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("GasKitCli.dll", EntryPoint = "cqd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* UninitializedCopyPayTypes(std.bd p0, std.bd p1, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p2, std.agt* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("GasKitCli.dll", EntryPoint = "cqf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* UninitializedCopyTaxSections(std.be p0, std.be p1, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p2, std.agv* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("GasKitCli.dll", EntryPoint = "crq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void crq(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p0, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "crr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void crr(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p0, Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "crt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkNetwork.CNetFullAddress* crt(std.az p0, std.az p1, Selsavio.GkNetwork.CNetFullAddress* p2, std.afp* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("GasKitCli.dll", EntryPoint = "cun", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void OrphanVectorIterators(std._Container_base0* p0);

  [DllImport("GasKitCli.dll", EntryPoint = "cup", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern int cup(int* p0, int p1);

  [DllImport("GasKitCli.dll", EntryPoint = "cus", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignResultHelper(Selsavio.TResultStuff.CResultHelper* p0, Selsavio.TResultStuff.CResultHelper* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "dat", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyDeviceListState(CAgentCommonDeviceListState* p0, CAgentCommonDeviceListState* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "dau", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignDeviceListState(CAgentCommonDeviceListState* p0, CAgentCommonDeviceListState* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "dbe", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyDeviceListState(CAgentCommonDeviceListState* p0);

  [DllImport("GasKitCli.dll", EntryPoint = "dbh", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void dbh(void* p0, void* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "dbm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void dbm(zs* p0, zs* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "dgj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdAnyDevice* dgj(zh p0, zh p1, Selsavio.GkTypes.CIdAnyDevice* p2, NativeCppStruct17* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("GasKitCli.dll", EntryPoint = "dgk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdAnyDevice* dgk(Selsavio.GkTypes.CIdAnyDevice* p0, Selsavio.GkTypes.CIdAnyDevice* p1, Selsavio.GkTypes.CIdAnyDevice* p2, NativeCppStruct17* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("GasKitCli.dll", EntryPoint = "dgm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern CAgentCommonDeviceListState* UninitializedCopyDeviceListStatesFromIterators(zi p0, zi p1, CAgentCommonDeviceListState* p2, NativeCppStruct18* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("GasKitCli.dll", EntryPoint = "dgn", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern CAgentCommonDeviceListState* UninitializedCopyDeviceListStates(CAgentCommonDeviceListState* p0, CAgentCommonDeviceListState* p1, CAgentCommonDeviceListState* p2, NativeCppStruct18* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("GasKitCli.dll", EntryPoint = "dhw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadSectionsState(CAgentCommonSectionsState* p0, RenreTixLib.Misc.InputPackBuffer* p1);

  [DllImport("GasKitCli.dll", EntryPoint = "dhx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadDeviceListState(CAgentCommonDeviceListState* p0, RenreTixLib.Misc.InputPackBuffer* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ewt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ewt(std.BufferBlock* p0, std.BufferBlock* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "exv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdReportForm* exv(uint p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "eya", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdDepartment* eya(uint p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fbw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern string fbw(std.IteratorWf* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "feq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.IteratorWf* AssignStringPart(std.IteratorWf* p0, std.IteratorWf* p1, uint p2, uint p3);

  [DllImport("LibCliChief.dll", EntryPoint = "fhl", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void fhl(void* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fln", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadNetIpNative(Selsavio.GkNetwork.CNetIp* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "flo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadNetPortNative(Selsavio.GkNetwork.CNetPort* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "flp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool flp(Selsavio.GkNetwork.CNetFullAddress* p0, int p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fxa", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyConfigConsumerSocketConnection(Selsavio.Cfg.CConfigConsumerSocketConnection* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "fxi", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyConfigReportTemplate(Selsavio.Cfg.CConfigReportTemplate* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "fxs", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyConfigModuleIdentificator(Selsavio.Cfg.CConfigModuleIdentificator* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "fxu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyConfigFiscalRegForWorkPlace(Selsavio.Cfg.CConfigFiscalRegForWorkPlace* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "fyb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void fyb(Selsavio.SharedPtr._SharedPtr_Impl.agp* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "fyv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool fyv(Selsavio.GkNetwork.CNetIp* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fyy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool fyy(Selsavio.GkNetwork.CNetDestination* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fyz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool fyz(Selsavio.GkNetwork.CNetComputerInfo* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fza", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool fza(Selsavio.Cfg.CConfigModuleIdInfo* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigModuleIdentificator(Selsavio.Cfg.CConfigModuleIdentificator* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadOldConfigSocketConnection(Selsavio.Cfg.COldConfigSocketConnection_obsolete* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigConsumerSocketConnection(Selsavio.Cfg.CConfigConsumerSocketConnection* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigMsgConsumer(Selsavio.Cfg.CConfigMsgConsumer* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzh", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigHotKey(Selsavio.Cfg.CConfigHotKey* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigHotKeys(Selsavio.Cfg.CConfigHotKeys* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzl", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigReportTemplate(Selsavio.Cfg.CConfigReportTemplate* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigSoundEffect(Selsavio.Cfg.CConfigSoundEffect* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzn", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigUserActualForWorkPlace(Selsavio.Cfg.CConfigUserActualForWorkPlace* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigPayType(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigTaxSection(Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigConsumersForWorkPlace(Selsavio.Cfg.CConfigConsumersForWorkPlace* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool fzu(Selsavio.Cfg.CConfigWorkPlace* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "fzx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void WriteConfigWindowParams(Selsavio.Cfg.CWindowParams* p0, Selsavio.aga* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gau", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool gau(Selsavio.Cfg.CConfigMsgConsumer* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gaz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool gaz(Selsavio.Cfg.CConfigHotKeys* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gbe", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigReportTemplateVersionZero(Selsavio.Cfg.CConfigReportTemplate* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gbs", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool gbs(Selsavio.Cfg.CConfigWorkPlace* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gfk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void gfk(std.MnValue* p0, std.MnValue* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "giq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void giq(std.ConfigHotKeyVector* p0, std.ConfigHotKeyVector* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gir", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void gir(std.ConfigHotKeyVector* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "giv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void giv(std.PayModeVector* p0, std.PayModeVector* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "giw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void giw(std.PayModeVector* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gja", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void gja(std.UserActionsVector* p0, std.UserActionsVector* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gjb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void gjb(std.UserActionsVector* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gjf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignReportFormVector(std.ReportFormVector* p0, std.ReportFormVector* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gjg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void gjg(std.ReportFormVector* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gjz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void gjz(std.LargeRecordVector* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gkd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void gkd(std.SocketVector* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gkh", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void gkh(std.FiscalRegVector* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gms", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void gms(std.ConfigHotKeyVector* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gvz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool gvz(Selsavio.DataPackerStuff.DataPacker* p0, std.qr* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gwp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool gwp(Selsavio.Cfg.CConfigWorkPlace* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gzv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.FiscalRegEntry* gzv(uint p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gzx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.ElementRecord* gzx(uint p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "gzz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigSoundEffect* gzz(uint p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "hab", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* hab(uint p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "had", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* AllocateTaxSectionStorage(uint p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "hae", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigReportTemplate* hae(uint p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "hby", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyArchiveFileDataNative(Selsavio.Archivation.CModuleArchiveFileDefs.CArchiveFileDataStruct* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "hdo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool hdo(Selsavio.Cfg.CConfigWorkPlace* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "hdu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadConfigWindowParams(Selsavio.Cfg.CWindowParams* p0, RenreTixLib.Misc.ReserveBuffer* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "hgs", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool hgs(Selsavio.Cfg.CConfigWorkPlace* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "hmu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool hmu(Selsavio.Cfg.CConfigWorkPlace* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "htt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool htt(Selsavio.GkTypes.WorkPlaceBase* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "htw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool htw(Selsavio.GkTypes.FiscalRegTaxSectionBase* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "huf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool huf(Selsavio.GkTypes.FiscalRegPayTypeBase* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "hui", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool hui(Selsavio.GkTypes.RawMeasureDefinition* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "huz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool huz(Selsavio.GkTypes.DefinitionFlags* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "hwa", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AppendStringBufferChars(std.StringBuffer* p0, uint p1, int p2);

  [DllImport("LibCliChief.dll", EntryPoint = "hwg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void EraseStringBufferFrom(std.StringBuffer* p0, uint p1, uint p2);

  [DllImport("LibCliChief.dll", EntryPoint = "hwq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void hwq(Selsavio.GkTypes.WorkPlaceBase* p0, Selsavio.GkTypes.WorkPlaceBase* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ivg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyGkModuleStateData(Selsavio.GkModulesAgent.CCommonDef.CGkModuleStateData* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "iwy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern int iwy(Selsavio.GkTypes.DoubleIdRecordS* p0, int p1);

  [DllImport("LibCliChief.dll", EntryPoint = "jcu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitDoubleIdRecordP(Selsavio.GkTypes.DoubleIdRecordP* p0, double p1, int p2);

  [DllImport("LibCliChief.dll", EntryPoint = "jdq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitDoubleIdRecordS(Selsavio.GkTypes.DoubleIdRecordS* p0, double p1, int p2);

  [DllImport("LibCliChief.dll", EntryPoint = "krx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool krx(Selsavio.AccessManagerAgent.CCommonDef.CAccessListChangeInfo* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "kty", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadAccessUserInfoNative(Selsavio.AccessManagerAgent.CCommonDef.CAccessUserInfo* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "kua", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadUserLoggedInNative(CUpdateDataUserLoggedIn* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "kub", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadUserLoggedOutNative(CUpdateDataUserLoggedOut* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "kuc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadUserChangedNative(CUpdateDataUserChanged* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "kuh", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool kuh(Selsavio.DataPackerStuff.DataPacker* p0, void* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "kuo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool kuo(wi* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "kvl", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ConstructGkModulesStateBase(void* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "kvm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyGkModulesStateBase(void* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "kxy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ReadGkModulesStateUpdateDataNative(Selsavio.GkModulesAgent.CCommonDef.CGkModulesStateUpdateData* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "kye", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool kye(Selsavio.GkModulesAgent.CUpdateDataGkActivationResult* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "mqb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern int mqb(Selsavio.GkTypes.tl* p0, int p1);

  [DllImport("LibCliChief.dll", EntryPoint = "mthDoubleIdRecordE_Assign", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void mthDoubleIdRecordE_Assign(Selsavio.GkTypes.DoubleIdRecordE* p0, double p1, int p2);

  [DllImport("LibCliChief.dll", EntryPoint = "mthDoubleIdRecordH_Assign", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void mthDoubleIdRecordH_Assign(Selsavio.GkTypes.DoubleIdRecordH* p0, double p1, int p2);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "muz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void muz(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ags* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "mys", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void mys(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidationError* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "mzg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void mzg(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, std.tr1.TreeNode* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "mzj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void mzj(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedRecord68* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "mzn", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignResultVector(void* p0, void* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "mzz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.TResultStuff.CResultHelper* UninitializedCopyResultElements(std.ElementIterator p0, std.ElementIterator p1, Selsavio.TResultStuff.CResultHelper* p2, std.NativeTraitsBeta* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "nag", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void RotateResultHelperRange(Selsavio.TResultStuff.CResultHelper* p0, Selsavio.TResultStuff.CResultHelper* p1, Selsavio.TResultStuff.CResultHelper* p2, void* p3, void* p4);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "nar", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InsertResultElementRange(std.ReservableVector* p0, std.ElementIterator p1, std.ElementIterator p2, std.ElementIterator p3, std.forward_iterator_tag p4);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "nbq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.TResultStuff.CResultHelper* AllocateResultHelperStorage(uint p0, Selsavio.TResultStuff.CResultHelper* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "nbs", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.TResultStuff.CResultHelper* UninitializedCopyResultHelpers(Selsavio.TResultStuff.CResultHelper* p0, Selsavio.TResultStuff.CResultHelper* p1, Selsavio.TResultStuff.CResultHelper* p2, std.NativeTraitsBeta* p3, Selsavio.TResultStuff.CResultHelper* p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "nby", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReserveVectorElements(void* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ncd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowResultVector(std.ReservableVector* p0, uint p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "nck", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void UninitializedFillResultHelpers(Selsavio.TResultStuff.CResultHelper* p0, uint p1, Selsavio.TResultStuff.CResultHelper* p2, std.NativeTraitsBeta* p3, void* p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ndc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddBindingRangeErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedBindingRange* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "neu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern char* neu(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ngl", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitMeasureBaseWithValue(MeasureBase* p0, double p1, int p2);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "nhc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitQuantityMeasureBaseWithValue(Selsavio.GkTypes.QuantityMeasureBase* p0, double p1, int p2);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "nhz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitValueQuantity(Selsavio.GkTypes.ValueQuantityBase* p0, double p1, int p2);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "niv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void niv(Selsavio.GkTypes.DoubleValueB* p0, double p1, int p2);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "nvx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void nvx(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedEntryG* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "nwv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void nwv(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedEntryB* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "oqn", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddCleverenceBarcodeCollectorParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedCleverenceBarcodeCollectorParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "oqq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void oqq(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedDemoBarcodeCollectorParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "oqt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void oqt(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedAtolBarcodeCollectorParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "oqw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void oqw(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CollectorConfigBase* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "oqz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void oqz(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedCipherLabBarcodeCollectorParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "orc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void orc(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "orf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void orf(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedCollectorConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ork", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ork(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedCollectorList* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ozr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddBillRecordErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedBillRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ozu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddJcmId003BillAcceptorParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedJcmId003BillAcceptorParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ozx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddCashCodeBaseErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedCashCodeBase* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "paa", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddCashCodeBillAcceptorParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedCashCodeBillAcceptorParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "pad", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void pad(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedBillConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "pag", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void pag(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedBillParams* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "pal", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void pal(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedBbwRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "pmz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void pmz(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.Record52* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "por", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.TextBuffer* por(std.TextBuffer* p0, void* p1, uint p2);

  [DllImport("QuateVelCli.dll", EntryPoint = "por", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.TextBuffer* por(std.TextBuffer* p0, void* p1, uint p2, uint p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "pzc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void pzc(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedAst* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "qwh", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdSalesManager* UninitializedCopySalesManagerIds(Selsavio.GkTypes.CIdSalesManager* p0, Selsavio.GkTypes.CIdSalesManager* p1, Selsavio.GkTypes.CIdSalesManager* p2, std.NativeRecord30* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "qwj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdAccessManager* UninitializedCopyAccessManagerIds(Selsavio.GkTypes.CIdAccessManager* p0, Selsavio.GkTypes.CIdAccessManager* p1, Selsavio.GkTypes.CIdAccessManager* p2, std.NativeRecord31* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "qwl", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdUserActual* qwl(Selsavio.GkTypes.CIdUserActual* p0, Selsavio.GkTypes.CIdUserActual* p1, Selsavio.GkTypes.CIdUserActual* p2, std.NativeRecord32* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "qwn", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdShift* qwn(Selsavio.GkTypes.CIdShift* p0, Selsavio.GkTypes.CIdShift* p1, Selsavio.GkTypes.CIdShift* p2, std.NativeRecord33* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "qwp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdUserToken* qwp(Selsavio.GkTypes.CIdUserToken* p0, Selsavio.GkTypes.CIdUserToken* p1, Selsavio.GkTypes.CIdUserToken* p2, std.NativeRecord34* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "qwr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdPurchase* qwr(Selsavio.GkTypes.CIdPurchase* p0, Selsavio.GkTypes.CIdPurchase* p1, Selsavio.GkTypes.CIdPurchase* p2, std.NativeRecord35* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliChief.dll", EntryPoint = "qwt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdCheque* qwt(Selsavio.GkTypes.CIdCheque* p0, Selsavio.GkTypes.CIdCheque* p1, Selsavio.GkTypes.CIdCheque* p2, std.NativeRecord36* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "rdr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void rdr(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedObjA2* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "rdt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void rdt(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedErrorSourceA* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "rjw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void rjw(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ConfigValidationError* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "rko", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyAssignResultHelper(Selsavio.TResultStuff.CResultHelper* p0, Selsavio.TResultStuff.CResultHelper* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "rlb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void rlb(std.exception* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "rll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DisposeResultHelper(Selsavio.TResultStuff.CResultHelper* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "rlo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void SwapAllIterators(std._Container_base0* p0, std._Container_base0* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "rmn", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern int InterlockedDecrementChief(int* p0);

  [DllImport("LibCliChief.dll", EntryPoint = "rmo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void FreeSizedBlock(void* p0, uint p1);

  [DllImport("LibCliChief.dll", EntryPoint = "rsk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool rsk(Selsavio.Guard.LicenceData.CLicenceData* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "rsp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void rsp(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedObjE* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "rss", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void rss(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedObjC* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "rst", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern int InterlockedExchangeNative(int* p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "rsv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void rsv(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedObjD* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "rsy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void rsy(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedObjB* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "rtc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void rtc(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedObjA* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "rte", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void rte(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, void* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "rxo", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void rxo(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedObjB2* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "rxv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void rxv(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedErrorSourceC2* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "srg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool srg(std.RawBuffer* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "srw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void srw(std.RawBuffer* p0, std.RawBuffer* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "tcf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void tcf(Selsavio.GkNetwork.CNetComputerInfo* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "tiv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* tiv(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* p0, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* p1, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* p2, std.NativeValueClass* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "tjj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* AllocateKeyStrokeStorage(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "tjp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ConstructKeystrokeNative(Selsavio.Cfg.Keyboard.CKeystroke* p0, ushort p1, bool p2, bool p3);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "tjt", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* UninitializedCopyKeyStrokeRange(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* p0, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* p1, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* p2, std.NativeValueClass* p3, Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "tju", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void tju(Selsavio.GkTypes.FlagValueD* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "tkc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void tkc(Selsavio.GkTypes.InvertedFlaggedValue* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "txg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void txg(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "txm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void txm(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardConfirmPaymentsRemove* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "tzr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void tzr(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChangingPayModeAfterPumpStarted* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "udp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void udp(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedDim* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "uds", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void uds(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedDip* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ugg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ConstructMoneyUnit(Selsavio.GkTypes.CMoneyUnit* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ujf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern enk._Node* ujf(uint p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ulc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ulc(std.NodeHeader* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ulk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ulk(std.NodeMapBase* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "una", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void una(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsNeedPinCode* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "unh", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void unh(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationProgress* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "uqk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.Cfg.Configurator.Validated.TPayModePriceSource* AllocatePayModePriceSourceStorage(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "vbs", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void vbs(Selsavio.GkMisc.CountedBuffer* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "vdc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void vdc(Selsavio.GkTypes.CBonus* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "vdx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void vdx(std.ExceptionBuffer* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "vii", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void vii(Selsavio.GkMisc.CountedBuffer* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "vnp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdBasket* vnp(uint p0, Selsavio.GkTypes.CIdBasket* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "vnu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdBasket* UninitializedCopyBaskets(Selsavio.GkTypes.CIdBasket* p0, Selsavio.GkTypes.CIdBasket* p1, Selsavio.GkTypes.CIdBasket* p2, std.NativeSwapHelperDelta* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "vnw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void vnw(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.dvv* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "vnz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void vnz(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.dvy* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "voe", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void GrowBasketList(std.BasketList* p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "vqf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void vqf(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "vqr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void vqr(std.ElementVectorBase* p0, std.ElementVectorBase* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "vrf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddControlEntryErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedControlEntry* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "vri", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddStatusEntryErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedStatusEntry* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "vrl", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void vrl(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.dxh* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "vyh", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void vyh(int p0, int p1, std.NativeSwapHelperEpsilon* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "wco", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* wco(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* p0, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* p1, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "wcq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* wcq(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* p0, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* p1, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "wcr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* wcr(uint p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "wcx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void wcx(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* p0, uint p1, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* p2, std.NativeSwapHelperIota* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "wda", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void wda(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* p0, uint p1, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* p2, std.NativeSwapHelperKappa* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "wdc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyConstructCorrectionPurchData(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* p0, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "wdi", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* UninitializedCopyCorrectionPurchData(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* p0, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* p1, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* p2, std.NativeSwapHelperIota* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "wdk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* UninitializedCopyCorrectionPayData(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* p0, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* p1, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* p2, std.NativeSwapHelperKappa* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "weg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void weg(std.RawBuffer* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "wtc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void wtc(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, void* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "wtv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddConfigEntryInfoErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ConfigEntryInfo* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "wua", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void wua(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidationError2* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "wxj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void wxj(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedEntryL* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "xhe", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroySalesFuelIncomeData(Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDataStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "xjm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignBasketItemVector(std.BasketItemVector* p0, std.BasketItemVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "xjq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void xjq(std.LevelItemVector* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "xjr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool xjr(std.LevelItemVector* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "xle", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.BasketItem* CopyBasketItemRange(std.BasketItem* p0, std.BasketItem* p1, std.BasketItem* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "xli", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.LevelItem* MoveLevelItemRange(std.LevelItem* p0, std.LevelItem* p1, std.LevelItem* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "xlj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.LevelItem* AllocateLevelItemStorage(uint p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "xlk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.BasketItem* MoveBasketItemRange(std.BasketItem* p0, std.BasketItem* p1, std.BasketItem* p2, std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "xll", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.BasketItem* AllocateBasketItemStorage(uint p0, void* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "xlw", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void xlw(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "xlx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.LevelItem* UninitializedMoveLevelItems(std.LevelItem* p0, std.LevelItem* p1, std.LevelItem* p2, std.LevelItemAllocator* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "xly", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.BasketItem* UninitializedMoveBasketItems(std.BasketItem* p0, std.BasketItem* p1, std.BasketItem* p2, std.BasketItemAllocator* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "xqp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddTsTerminalUnitControllerParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedTsTerminalUnitControllerParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "xqu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void xqu(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, EozRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "xqx", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddMobilePayUnitControllerParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedMobilePayUnitControllerParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "xra", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddPumpMonitorUnitControllerParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedPumpMonitorUnitControllerParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "xrf", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void xrf(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, EpiRecord* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "xri", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddSimplePumpHandlerUnitControllerParamsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.CValidatedSimplePumpHandlerUnitControllerParamsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "xrl", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void xrl(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedEpo* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "xrq", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void xrq(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedEpr* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "xtb", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void xtb(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "yid", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void yid(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "yje", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void yje(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "yld", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddUiSettingsRefErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedUiSettingsRef* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ylg", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ylg(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedEntryE* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ylj", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AddUISettingsConfigErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, CValidatedUISettingsConfig* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ylm", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ylm(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, Selsavio.Cfg.Configurator.Validated.ValidatedEntryK* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ylp", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ylp(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedEntryO* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "yls", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void yls(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedEntryS* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ylv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ylv(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* p0, ValidatedEntryW* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "yuv", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool yuv(ban* p0, fbi* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "yuy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void yuy(fck* p0, fck* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "yve", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdAnyDevice* UninitializedCopyAnyDevices(mj p0, mj p1, Selsavio.GkTypes.CIdAnyDevice* p2, fcl* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "yvk", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.CIdAnyDevice* AllocateAnyDeviceStorage(uint p0, int p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "ywr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern bool ywr(ban* p0, Selsavio.TResultStuff.CResultHelper* p1);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "yyc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ThrowComError(int p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "zjs", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void zjs(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "zju", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void zju(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "zkc", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void zkc(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "zks", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void zks(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "zmz", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void zmz(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "znd", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void znd(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "zpu", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void zpu(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "zrn", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void zrn(void* p0);

  [DllImport("LibCliConfigurator.dll", EntryPoint = "zrs", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyValidatedPayModeParamsConfig(void* p0);

}
