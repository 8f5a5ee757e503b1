// Native functions of the SalesManager part that the Module1 helpers call and that no file declares;
// they live in the part's native module (not rebuilt here).
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

unsafe internal partial class Module1
{
  [DllImport("QuateVelCli.dll", EntryPoint = "aptb", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aptb(Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aptc", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aptc(Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aptd", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aptd(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "apua", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool apua(Selsavio.ISalesFuelCounterManager.CDocumentFuelCounters.CCountersFPump.CNozzle* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "apvn", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void apvn(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "apwu", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool apwu(Selsavio.ISalesFuelIncomeManager.CDocumentFuelIncome.CFuelIncomeData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqlq", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroySalesProblemsList(Selsavio.CSalesProblemsList* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqnd", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqnd(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData.CDataFTank* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqne", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aqne(Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "rxx", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroySalesFuelDecomeDocument(Selsavio.SalesManagerAgent.CFuelDecomeDef.CSalesFuelDecomeDocumentStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "xhs", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroySalesFuelIncomeDocument(Selsavio.SalesManagerAgent.CFuelIncomeDef.CSalesFuelIncomeDocumentStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "xev", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void xev(Selsavio.GkTypes.FrequencyValue* p0, double Value, int ValuePrecision);

  [DllImport("QuateVelCli.dll", EntryPoint = "xew", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitGkDbdRecord(Selsavio.GkTypes.GkDbdRecord* p0, double Value, int ValuePrecision);

  [DllImport("QuateVelCli.dll", EntryPoint = "wix", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.GkTypes.DocAqoPart* wix(Selsavio.GkTypes.DocAqoPart* p0, int Precision, double Round);

  [DllImport("QuateVelCli.dll", EntryPoint = "zwq", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyFTankLevelMeterData(Selsavio.FTankAgent.CFTankStateDef.CFTankLevelMeterDataStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "zzu", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroySalesTankDataDocument(Selsavio.SalesManagerAgent.CFuelTankDataDef.CSalesTankDataDocumentStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyPayModeData", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyPayModeData(Selsavio.SalesManagerAgent.CPayModeDef.CPayModeDataStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyPriceValue", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyPriceValue(global::CFuelPriceDef.CSalesFuelPriceDocumentStruct.CPriceValue* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyFuelPricesList", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyFuelPricesList(std.FuelPricesList* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroySalesFuelPriceDocument", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroySalesFuelPriceDocument(global::CFuelPriceDef.CSalesFuelPriceDocumentStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseSharedDocument", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseSharedDocument(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock2* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsSameFlagHandle", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsSameFlagHandle(Selsavio.GkTypes.BasicDefinitions.AzjValue* p0, Selsavio.GkTypes.FlagHandle* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsFuelPriceSet", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsFuelPriceSet(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices.CFuelPricePayMode.CFuelPrice* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsDocumentFuelPricesSet", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsDocumentFuelPricesSet(Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitTreeConstIterator", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern TreeConstIterator* InitTreeIterator(TreeConstIterator* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ClearTree", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearTree(std.TreeContainer* p0);

  // Generated from the call sites of the Module1 helpers (types as the callers pass them).
  [DllImport("QuateVelCli.dll", EntryPoint = "HasCompletedDoc", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool HasCompletedDoc(global::Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList.CCompletedDoc* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "HasDepartmentValue", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool HasDepartmentValue(global::Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments.CDepartment* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "HasUnitData", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool HasUnitData(global::Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits.CUnit* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsAvailableGoodsEmpty", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsAvailableGoodsEmpty(global::Selsavio.ISalesGoodsManager.CAvailableGoods* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsCountrySet", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsCountrySet(global::Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries.CCountry* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsDepartmentInfoEmpty", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsDepartmentInfoEmpty(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* p0);



  [DllImport("QuateVelCli.dll", EntryPoint = "IsFuelLimitEmpty", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsFuelLimitEmpty(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards.CCardData.CFuelLimit* p0);



  [DllImport("QuateVelCli.dll", EntryPoint = "IsGoodsInfoEmpty", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsGoodsInfoEmpty(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aojw", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aojw(global::Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList.CGoods* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aorq", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aorq(global::Selsavio.DBaseAgentGoods.CDBaseDocumentEditGoods.CDocRecord* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aoru", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aoru(global::Selsavio.DBaseAgentGoods.CDBaseDocumentEditGoods* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqfp", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqfp(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups.CGroupData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqfx", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqfx(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups.CGroupData.CGoodsValues* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqgi", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqgi(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups.CGroupData.CFuelValues* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqgz", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqgz(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups.CGroupData.CFuelData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqha", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqha(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups.CGroupData.CGoodsData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqhr", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqhr(global::Selsavio.ISalesLocalProcessing.CCardGroups.CGroupData.CGoodsSaleParams* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqhs", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqhs(global::Selsavio.ISalesLocalProcessing.CCardGroups.CGroupData.CFuelSaleParams* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqht", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqht(global::Selsavio.ISalesLocalProcessing.CCardGroups.CGroupData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqjm", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqjm(global::Selsavio.ISalesLocalProcessing.CCards.CCardData.CFuelData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqjn", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqjn(global::Selsavio.ISalesLocalProcessing.CCards.CCardData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqks", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqks(global::Selsavio.ISalesPayModeManager.CSalesPayModeList.CSalesPayMode.CSalesFuelPrice* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqkt", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqkt(global::Selsavio.ISalesPayModeManager.CSalesPayModeList.CSalesPayMode* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqld", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool aqld(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateCharArray", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern char* AllocateCharArray(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyRangeChecked", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern global::Selsavio.TResultStuff.CResultHelper* CopyRangeChecked(global::Selsavio.TResultStuff.CResultHelper* p0, global::Selsavio.TResultStuff.CResultHelper* p1, global::Selsavio.TResultStuff.CResultHelper* p2, global::std.ResultAllocator* p3, void* p4, global::std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyRangeUnchecked", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern global::Selsavio.TResultStuff.CResultHelper* CopyRangeUnchecked(global::ResultIterator p0, global::ResultIterator p1, global::Selsavio.TResultStuff.CResultHelper* p2, global::std.ResultAllocator* p3, global::std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateNodeBlock", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern global::TerminalNode* AllocateNodeBlock(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitCopyNodesTagged", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern global::TerminalNode* UninitCopyNodesTagged(global::TerminalNode* p0, global::TerminalNode* p1, global::TerminalNode* p2, global::TerminalNodeAllocator* p3, global::std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateStdBgkNodes", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern global::std.StdBgk* AllocateStdBgkNodes(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "rqz", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern int rqz(global::Selsavio.GkTypes.CbvValue* p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignChars", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignChars(global::std.TextBuffer* p0, char* p1, uint p2);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignRange", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignRange(global::std.TextBuffer* p0, global::std.TextBuffer* p1, uint p2, uint p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignSalesLocalCardData", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void AssignSalesLocalCardData(global::Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct* p0, global::Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyConstructResult", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyConstructResult(global::Selsavio.TResultStuff.CResultHelper* p0, global::Selsavio.TResultStuff.CResultHelper* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyNodeVector", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void CopyNodeVector(global::TerminalNodeVector* p0, global::TerminalNodeVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyDbDoc", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyDbDoc(global::Selsavio.DBaseAgent.CGoodsManagerDef.CDbDoc* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyDepartmentData", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyDepartmentData(global::Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct.CDepartmentData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyDocumentCountries", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyDocumentCountries(global::Selsavio.DBaseAgentGoods.IDBaseDocCountries.CDocumentCountries* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyDocumentDepartments", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyDocumentDepartments(global::Selsavio.DBaseAgentGoods.IDBaseDocDepartments.CDocumentDepartments* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyDocumentStruct", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyDocumentStruct(global::Selsavio.DBaseAgentGoods.CDocDepartmentsDef.CDepartmentsDocumentStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyDocumentUnitsMembers", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyDocumentUnitsMembers(global::Selsavio.DBaseAgentGoods.IDBaseDocUnits.CDocumentUnits* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyElementBufferBase", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyElementBufferBase(global::std.ElementBufferBase* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyElementStorage", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyElementStorage(global::ElementStorage* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyGoodsListDocument", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyGoodsListDocument(global::Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyListHolder", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyListHolder(global::std.NodeListHolder* p0);


  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyNodeEntry", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyNodeEntry(global::TerminalNodeEntry* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyNodesAzsMembers", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyNodesAzsMembers(global::Selsavio.DBaseAgentGoods.IDBaseDocNodesAzs.CDocumentNodesAzs* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyNodesDocumentStruct", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyNodesDocumentStruct(global::Selsavio.DBaseAgentGoods.CDocNodesDef.CNodesDocumentStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyOtherDepGoodsData", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyOtherDepGoodsData(global::Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.COtherDepGoodsData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroySalesLocalCardData", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroySalesLocalCardData(global::Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroySharedHolder", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroySharedHolder(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrImplCtq* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyTerminalStateData", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyTerminalStateData(global::Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalStateDataStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyTerminalsList", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyTerminalsList(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyUnitData", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyUnitData(global::Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct.CUnitData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyUnitsDocumentStruct", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyUnitsDocumentStruct(global::Selsavio.DBaseAgentGoods.CDocUnitsDef.CUnitsDocumentStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestructAvailableGoods", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestructAvailableGoods(global::Selsavio.ISalesGoodsManager.CAvailableGoods* p0);


  [DllImport("QuateVelCli.dll", EntryPoint = "DestructCompletedGoodsList", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestructCompletedGoodsList(global::Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* p0);




  [DllImport("QuateVelCli.dll", EntryPoint = "DestructDocumentLocalCards", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestructDocumentLocalCards(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* p0);








  [DllImport("QuateVelCli.dll", EntryPoint = "FillElementRangeTagged", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void FillElementRangeTagged(global::ElementBlock* p0, global::ElementBlock* p1, global::ElementAllocator2* p2, global::std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitSalesLocalCardData", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitSalesLocalCardData(global::Selsavio.SalesManagerAgent.CCardLocalProcessingDef.CSalesLocalCardDataStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitTreeIteratorDefault", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitTreeIteratorDefault(global::std.StdTreeIteratorBno* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "InsertRangeImpl", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InsertRangeImpl(global::std.ByteBufferKv* p0, global::ResultIterator p1, global::ResultIterator p2, global::ResultIterator p3, global::std.forward_iterator_tag p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseAgentCommonItem", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseAgentCommonItem(global::Selsavio.AgentCommon.AgentCommonItemAwk* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseAgentItem", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseAgentItem(global::Selsavio.AgentCommon.AgentCommonItemAwk* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseCards", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseCards(global::std.CardVector* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseCountriesStruct", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseCountriesStruct(global::Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseCountryData", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseCountryData(global::Selsavio.DBaseAgentGoods.CDocCountriesDef.CCountriesDocumentStruct.CCountryData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseDocumentHolder", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseDocumentHolder(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock4* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseFlagsHolderBoh", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseFlagsHolderBoh(global::Selsavio.GkTypes.FlagsHolderBoh* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseHeaderStruct", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseHeaderStruct(global::Selsavio.Documents.CCommonDefs.CDocumentHeaderStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseMiscBlock", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseMiscBlock(global::Selsavio.GkMisc.GkMiscBlock* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseNodeHeadHolder", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseNodeHeadHolder(global::NodeHeadHolder* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ReleaseTreeBase", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ReleaseTreeBase(global::std.StdTreeBase* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ResetBaseIterator", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ResetBaseIterator(global::std.NodeListIteratorBase* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "RotateRangeImpl", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void RotateRangeImpl(global::Selsavio.TResultStuff.CResultHelper* p0, global::Selsavio.TResultStuff.CResultHelper* p1, global::Selsavio.TResultStuff.CResultHelper* p2, void* p3, void* p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "TryReleaseLast", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void TryReleaseLast(void* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "TryReleaseLast", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void TryReleaseLast(global::Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl3* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aogy", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aogy(global::Selsavio.TResultStuff.CResultHelper* p0, global::Selsavio.TResultStuff.CResultHelper* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "aoiv", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aoiv(global::Selsavio.DBaseAgentGoods.IDBaseDocGoodsList.CDocumentGoodsList* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aosz", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aosz(global::CDocumentEditGoodsIncome* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aoub", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aoub(global::CDocumentEditGoodsInvent* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aouz", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aouz(global::CDocumentEditGoodsReprice* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aovy", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aovy(global::CDocumentEditGoodsReturn* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aowy", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aowy(global::CDocumentEditGoodsTransfer* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqff", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aqff(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqim", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aqim(global::Selsavio.ISalesLocalProcessing.CCardGroups* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqjo", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aqjo(global::Selsavio.ISalesLocalProcessing.CCards* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "aqlc", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aqlc(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "qqf", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void qqf(global::ContainerBase* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "qqh", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyPartHandle(global::Selsavio.GkMisc.MiscPartHandle* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "qqt", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyBufferBase(global::BufferBase* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "qqz", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyBufferPtrRange(global::BufferPtr* p0, global::BufferPtr* p1, global::NativeBagQueue* p2, global::std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "qsi", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void qsi(global::NodeHead* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "qss", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void qss(global::std.TreeContainer* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "qsu", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void qsu(global::Selsavio.GkMisc.bfv* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "zmr", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void zmr(global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct.CGroupData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "zng", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroySalesLocalCardGroupDocument(global::Selsavio.SalesManagerAgent.CCardLocalProcessingDocumentsDef.CSalesLocalCardGroupDocumentStruct* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "znp", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void znp(global::Selsavio.GkTypes.CbvValue* p0, double p1, int p2);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsActivePaymentCommitted", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsActivePaymentCommitted(global::Selsavio.CSalesBasket.CActivePayment* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsActivePaymentEmpty", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsActivePaymentEmpty(global::Selsavio.CSalesBasket.CActivePayment* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsActivePaymentPending", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsActivePaymentPending(global::Selsavio.CSalesBasket.CActivePayment* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsCollectorEntryEmpty", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsCollectorEntryEmpty(global::Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState.CBarcodeCollector* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "abbe", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool abbe(global::Selsavio.DataPackerStuff.bcn* p0, global::Selsavio.CStr* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "CopyRange", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern global::Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* CopyRange(global::std.IteratorPointer p0, global::std.IteratorPointer p1, global::Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* p2, global::std.NativeSwapHelperEta* p3, global::std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("QuateVelCli.dll", EntryPoint = "UninitializedCopyRange", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern global::std.Node* UninitializedCopyRange(global::std.Node* p0, global::std.Node* p1, global::std.Node* p2, global::std.NativeStdBinaryOpA* p3, int p4, global::std._Nonscalar_ptr_iterator_tag p5);

  [DllImport("QuateVelCli.dll", EntryPoint = "AssignString", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern global::std.TextBuffer* AssignString(global::std.TextBuffer* p0, global::std.TextBuffer* p1, uint p2, uint p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "ClearNodeList", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ClearNodeList(global::std.NodeList* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyBankCardReportRange", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyBankCardReportRange(global::Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalReportData* p0, global::Selsavio.BankCardTerminalAgent.CCommonDef.CBankCardTerminalReportData* p1, global::std.NativeRecord23* p2, global::std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyCountryDataRange", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyCountryDataRange(global::std.CountryListHeader* p0, global::std.CountryListHeader* p1, global::std.CountryDataAllocator* p2, global::std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyEquipmentItemRange", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyEquipmentItemRange(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* p0, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData.CEquipmentItem* p1, global::std.NativeValueE* p2, global::std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyFbfRange", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyFbfRange(global::std.FbfIterator* p0, global::std.FbfIterator* p1, global::std.FbgAllocator* p2, global::std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyShiftRange", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyShiftRange(global::Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* p0, global::Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct.CFrStateData.CFrJournalShift* p1, global::std.NativeSwapHelperEta* p2, global::std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyTypesDefRange", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyTypesDefRange(global::Selsavio.DBaseAgent.CTypesDef.ElemAsw* p0, global::Selsavio.DBaseAgent.CTypesDef.ElemAsw* p1, global::std.NativeBagOffset* p2, global::std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyUnitDataRange", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyUnitDataRange(global::std.UnitDataElement* p0, global::std.UnitDataElement* p1, global::std.NativeBagQuery* p2, global::std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestructCollectorsState", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestructCollectorsState(global::Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "FillElementRange", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void FillElementRange(global::ElementBlock* p0, global::ElementBlock* p1, global::ElementAllocator2* p2, global::std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitBjzVector", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitBjzVector(global::std.RawBuffer* p0, global::std.RawBuffer* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitNodeIterator", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitNodeIterator(global::NodeIterator* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "InitVector", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void InitVector(global::std.ByteBufferKv* p0, global::std.ByteBufferKv* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "ResetVectorProxy", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ResetVectorProxy(global::std.PointerRangeBase* p0, global::std.PointerRangeBase* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adjc", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void adjc(global::std.GkTerminalVector* p0, global::std.GkTerminalVector* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adji", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void adji(global::std.GkTerminalVector* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateElements", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.TResultStuff.CResultHelper* AllocateElements(uint p0, Selsavio.TResultStuff.CResultHelper* p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "AllocateActivePayments", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.ActivePaymentBase* AllocateActivePayments(uint p0, int p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "adit", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void adit(Selsavio.GkTypes.gky* p0, uint p1);

  [DllImport("QuateVelCli.dll", EntryPoint = "aboa", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void aboa();

  [DllImport("QuateVelCli.dll", EntryPoint = "IsCardDataEmpty", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsCardDataEmpty(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards.CCardData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsFuelDataEmpty", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsFuelDataEmpty(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards.CCardData.CFuelData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "IsNodeEmpty", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool IsNodeEmpty(global::Selsavio.DBaseAgentGoods.CDocumentNodes.CNode* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "ConstructNodeEntry", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void ConstructNodeEntry(global::TerminalNodeEntry* p0, global::Selsavio.GkTypes.CIdBankCardTerminal* p1, global::SharedTerminalSlot* p2);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyElementRange", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyElementRange(global::std.ElementBuffer2* p0, global::std.ElementBuffer2* p1, global::std.NativeBagOrder* p2, global::std._Nonscalar_ptr_iterator_tag p3);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyGoodsData", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyGoodsData(global::Selsavio.DBaseAgentGoods.CDocGoodsListDef.CGoodsListDocumentStruct.CGoodsData* p0);

  [DllImport("QuateVelCli.dll", EntryPoint = "DestroyNodeRangeTagged", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern void DestroyNodeRangeTagged(global::TerminalNode* p0, global::TerminalNode* p1, global::TerminalNodeAllocator* p2, global::std._Nonscalar_ptr_iterator_tag p3);
}
