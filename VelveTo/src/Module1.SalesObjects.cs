// Native functions of the sales agent objects (baskets, purchases, payments, fiscal registers, pay modes,
// shifts, problems, events journal, local processing cards) that the sales wrappers call. They live in the
// native module of this assembly and reach the GasKit core service; the service is not rebuilt here.
using System;
using System.Runtime.InteropServices;
using System.Security;

unsafe internal partial class Module1
{
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListGetIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBankCardTerminalsListGetIdByIndex(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBarcodeCollectorsStateGetIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBarcodeCollectorsStateGetIdByIndex(global::Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* List, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFiscalRegsStateGetIdByIndex(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "AvailableGoodsGetGoodsIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AvailableGoodsGetGoodsIdByIndex(global::Selsavio.ISalesGoodsManager.CAvailableGoods* Goods, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "AvailableGoodsGetDepartmentIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AvailableGoodsGetDepartmentIdByIndex(global::Selsavio.ISalesGoodsManager.CAvailableGoods* Goods, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "AvailableGoodsGetGoodsInfoById", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* AvailableGoodsGetGoodsInfoById(global::Selsavio.ISalesGoodsManager.CAvailableGoods* Goods, uint GoodsId);
    [DllImport("VelveTo.dll", EntryPoint = "AvailableGoodsGetDepartmentInfoById", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* AvailableGoodsGetDepartmentInfoById(global::Selsavio.ISalesGoodsManager.CAvailableGoods* Goods, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsGetCardIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentLocalCardsGetCardIdByIndex(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGetGroupIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentLocalGroupsGetGroupIdByIndex(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsGetGroupIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalCardGroupsGetGroupIdByIndex(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsGetCardIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalCardsGetCardIdByIndex(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesPayModeListGetIdByIndex(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemsListGetIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemsListGetIdByIndex(global::Selsavio.CSalesProblemsList* List, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftBradetoSendQueriesListGetIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesShiftBradetoSendQueriesListGetIdByIndex(global::Selsavio.CSalesShiftBradetoSendQueriesList* List, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftsListGetIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesShiftsListGetIdByIndex(global::Selsavio.CSalesShiftsList* List, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftGetOperatorIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesCurrentShiftGetOperatorIdByIndex(global::Selsavio.CSalesCurrentShiftState* State, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsCardGetFuelKindIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentLocalCardsCardGetFuelKindIdByIndex(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint CardId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupGetFuelKindIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentLocalGroupsGroupGetFuelKindIdByIndex(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupGetDepartmentIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentLocalGroupsGroupGetDepartmentIdByIndex(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsGetFuelKindIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalCardGroupsGetFuelKindIdByIndex(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsGetDepartmentIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalCardGroupsGetDepartmentIdByIndex(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetPayTypeNumByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateGetPayTypeNumByIndex(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetExplicitBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateGetExplicitBinding(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id, uint Index, out uint WorkPlaceId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetImplicitBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateGetImplicitBinding(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id, uint Index, out uint WorkPlaceId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetPurchaseIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGetPurchaseIdByIndex(global::Selsavio.CSalesBasket* Basket, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDefaultPayModeTokenId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGetDefaultPayModeTokenId(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetPaymentPayModeCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPurchaseGetPaymentPayModeCount(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetPaymentPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPurchaseGetPaymentPayModeId(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftOperatorGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesCurrentShiftOperatorGetName(global::Selsavio.CSalesCurrentShiftState* State, uint UserId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftsListGetOperatorId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesShiftsListGetOperatorId(global::Selsavio.CSalesShiftsList* List, uint ShiftId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftsListGetOperatorName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesShiftsListGetOperatorName(global::Selsavio.CSalesShiftsList* List, uint ShiftId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetChequeCashSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnChequeGetChequeCashSum(global::Selsavio.CSalesBasket* Basket, uint ChequeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetChequeNonCashSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnChequeGetChequeNonCashSum(global::Selsavio.CSalesBasket* Basket, uint ChequeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGoodsGetSalePricesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnGoodsGetSalePricesCount(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGoodsGetSalePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesBasketGoodsReturnGoodsGetSalePrice(global::Selsavio.CSalesBasket* Basket, int Index, uint PriceIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalApplyFilter", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalApplyFilter(global::Selsavio.ISalesJournal* Journal, global::Selsavio.ISalesJournal.CJournal* Rows, string FilterName);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegPrintCorrection12Cheque", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegPrintCorrection12Cheque(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool IsChequeStorno, [MarshalAs(UnmanagedType.U1)] bool HasTaxSystemNum, int TaxSystemNum, uint PurchasesCount, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] PurchNames, int[] PurchFrUnitsTypes, double[] PurchQuantities, double[] PurchPrices, int[] PurchFrTaxSectionNums, uint PaymentsCount, double[] PaySums, int[] PayFrPayTypeNums, string CorrectionReason, string CorrectedChequeFiscalFeature, [MarshalAs(UnmanagedType.U1)] bool HasCorrectedChequeDate, double CorrectedChequeDate, [MarshalAs(UnmanagedType.U1)] bool IsByOrder, string OrderNumber, out uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsCardFuelGetLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* DocumentLocalCardsCardFuelGetLimit(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint CardId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsCardFuelIsUnlimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentLocalCardsCardFuelIsUnlimit(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint CardId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupFuelGetPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* DocumentLocalGroupsGroupFuelGetPrice(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupFuelGetDiscount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CJustValue* DocumentLocalGroupsGroupFuelGetDiscount(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupFuelGetFlags", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentLocalGroupsGroupFuelGetFlags(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupGoodsGetDiscount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CJustValue* DocumentLocalGroupsGroupGoodsGetDiscount(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupGoodsGetFlags", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentLocalGroupsGroupGoodsGetFlags(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerGetAvailableFuelNozzlesForMoveOrderCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerGetAvailableFuelNozzlesForMoveOrderCount(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId, out uint Count);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerGetAvailableFuelNozzleForMoveOrder", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesBasketManagerGetAvailableFuelNozzleForMoveOrder(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId, uint Index, out uint PumpId, out int NozzleNum);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerCheckBasketStornoPayments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerCheckBasketStornoPayments(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint[] PaymentIncomeIds, double[] PaySums, double[] MaxSums, int Count, double SaleTotalMoney, double SaleBonusCount, uint[] StornoPaymentIncomeIds, double[] StornoPaySums, double[] StornoMaxSums, int StornoCount, double StornoTotalMoney, double StornoBonusCount);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationStornoChequePaymentParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationStornoChequePaymentParams(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId, uint[] PaymentIncomeIds, double[] PaySums, double[] MaxSums, int Count, double TotalMoney, double BonusCount);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsAddPacketCard", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsAddPacketCard(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, int LineNumber, string LocalCardNum, string AdditionalInfo, string PinCode, uint CardsGroupId, [MarshalAs(UnmanagedType.U1)] bool HasLimitType, int LimitType, double Fund, double Overdraft, [MarshalAs(UnmanagedType.U1)] bool HasIsCardDenied, [MarshalAs(UnmanagedType.U1)] bool IsCardDenied);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsAddPacketCardLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsAddPacketCardLimit(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, int LineNumber, uint FuelKindId, double Limit);
    [DllImport("VelveTo.dll", EntryPoint = "IsDateTimeEmpty", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsDateTimeEmpty(global::Selsavio.GkMisc.CDateTime* Value);
    [DllImport("VelveTo.dll", EntryPoint = "MeasureUnitRead", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool MeasureUnitRead(void* Unit, int Kind, out double Value, out int Measure, out int Precision);
    [DllImport("VelveTo.dll", EntryPoint = "MeasureKindToMeasure", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int MeasureKindToMeasure(int Kind);
    [DllImport("VelveTo.dll", EntryPoint = "SalableUnitGetMeasureInfoType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalableUnitGetMeasureInfoType(void* Unit);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsFuelOverlimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsFuelOverlimit(global::Selsavio.CSalesBasket* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftStateIsValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesCurrentShiftStateIsValid(global::Selsavio.CSalesCurrentShiftState* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftStateIsShiftOpened", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesCurrentShiftStateIsShiftOpened(global::Selsavio.CSalesCurrentShiftState* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftStateIsShiftClosed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesCurrentShiftStateIsShiftClosed(global::Selsavio.CSalesCurrentShiftState* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftStateIsShiftOpening", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesCurrentShiftStateIsShiftOpening(global::Selsavio.CSalesCurrentShiftState* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftStateIsShiftClosing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesCurrentShiftStateIsShiftClosing(global::Selsavio.CSalesCurrentShiftState* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftStateIsShiftExpired", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesCurrentShiftStateIsShiftExpired(global::Selsavio.CSalesCurrentShiftState* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftStateIsAnyGkTerminal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesCurrentShiftStateIsAnyGkTerminal(global::Selsavio.CSalesCurrentShiftState* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftBradetoSendQueriesListIsBradetoConfigured", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesShiftBradetoSendQueriesListIsBradetoConfigured(global::Selsavio.CSalesShiftBradetoSendQueriesList* Object);
    [DllImport("VelveTo.dll", EntryPoint = "AvailableGoodsIsValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AvailableGoodsIsValid(global::Selsavio.ISalesGoodsManager.CAvailableGoods* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftStateGetShiftOperatorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesCurrentShiftStateGetShiftOperatorsCount(global::Selsavio.CSalesCurrentShiftState* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftsListGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesShiftsListGetCount(global::Selsavio.CSalesShiftsList* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftBradetoSendQueriesListGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesShiftBradetoSendQueriesListGetCount(global::Selsavio.CSalesShiftBradetoSendQueriesList* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBankCardTerminalsListGetCount(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBarcodeCollectorsStateGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBarcodeCollectorsStateGetCount(global::Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* Object);
    [DllImport("VelveTo.dll", EntryPoint = "AvailableGoodsGetCountItems", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AvailableGoodsGetCountItems(global::Selsavio.ISalesGoodsManager.CAvailableGoods* Object);
    [DllImport("VelveTo.dll", EntryPoint = "AvailableGoodsGetCountDepartments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint AvailableGoodsGetCountDepartments(global::Selsavio.ISalesGoodsManager.CAvailableGoods* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftStateGetState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesCurrentShiftStateGetState(global::Selsavio.CSalesCurrentShiftState* Object);
    [DllImport("VelveTo.dll", EntryPoint = "DestructBankCardTerminalsList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructBankCardTerminalsList(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* Object);
    [DllImport("VelveTo.dll", EntryPoint = "DestructBarcodeCollectorsState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructBarcodeCollectorsState(global::Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* Object);
    [DllImport("VelveTo.dll", EntryPoint = "DestructCardsState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructCardsState(global::Selsavio.ISalesLocalProcessing.CCards* Object);
    [DllImport("VelveTo.dll", EntryPoint = "DestructCardGroupsState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructCardGroupsState(global::Selsavio.ISalesLocalProcessing.CCardGroups* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerGetBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketManagerGetBasket(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalRowsConstruct", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesJournal.CJournal* SalesJournalRowsConstruct(global::Selsavio.ISalesJournal.CJournal* Rows);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalRowsDestruct", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesJournalRowsDestruct(global::Selsavio.ISalesJournal.CJournal* Rows);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalRowsGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalRowsGetCount(global::Selsavio.ISalesJournal.CJournal* Rows);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalRowsGetTotalCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalRowsGetTotalCount(global::Selsavio.ISalesJournal.CJournal* Rows);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalRowsGetFilteredCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalRowsGetFilteredCount(global::Selsavio.ISalesJournal.CJournal* Rows);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListConstruct", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesJournal.CFiltersList* SalesJournalFiltersListConstruct(global::Selsavio.ISalesJournal.CFiltersList* Filters);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListDestruct", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesJournalFiltersListDestruct(global::Selsavio.ISalesJournal.CFiltersList* Filters);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetFiltersCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetFiltersCount(global::Selsavio.ISalesJournal.CFiltersList* Filters);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelTankIncomingCreate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTankIncomingStruct* SalesProblemFuelTankIncomingCreate();
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelTankIncomingDelete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesProblemFuelTankIncomingDelete(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTankIncomingStruct* This);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelTankLowLevelCreate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTankLowLevelStruct* SalesProblemFuelTankLowLevelCreate();
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelTankLowLevelDelete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesProblemFuelTankLowLevelDelete(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTankLowLevelStruct* This);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelTanksDiffCreate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTanksDiffStruct* SalesProblemFuelTanksDiffCreate();
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelTanksDiffDelete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesProblemFuelTanksDiffDelete(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTanksDiffStruct* This);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocCountersCreate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocCountersStruct* SalesProblemUncompleteDocCountersCreate();
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocCountersDelete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesProblemUncompleteDocCountersDelete(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocCountersStruct* This);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocFuelPriceCreate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocFuelPriceStruct* SalesProblemUncompleteDocFuelPriceCreate();
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocFuelPriceDelete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesProblemUncompleteDocFuelPriceDelete(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocFuelPriceStruct* This);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocGoodsCreate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocGoodsStruct* SalesProblemUncompleteDocGoodsCreate();
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocGoodsDelete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesProblemUncompleteDocGoodsDelete(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocGoodsStruct* This);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocLocalCardsCreate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocLocalCardsStruct* SalesProblemUncompleteDocLocalCardsCreate();
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocLocalCardsDelete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesProblemUncompleteDocLocalCardsDelete(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocLocalCardsStruct* This);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocTanksCreate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocTanksStruct* SalesProblemUncompleteDocTanksCreate();
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocTanksDelete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesProblemUncompleteDocTanksDelete(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocTanksStruct* This);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteFuelIncomeDecomeCreate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteFuelIncomeDecomeStruct* SalesProblemUncompleteFuelIncomeDecomeCreate();
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteFuelIncomeDecomeDelete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesProblemUncompleteFuelIncomeDecomeDelete(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteFuelIncomeDecomeStruct* This);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUserNotInShiftCreate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUserNotInShiftStruct* SalesProblemUserNotInShiftCreate();
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUserNotInShiftDelete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void SalesProblemUserNotInShiftDelete(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUserNotInShiftStruct* This);
    [DllImport("VelveTo.dll", EntryPoint = "CreatePetrolPlusOperationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationResult* CreatePetrolPlusOperationResult();
    [DllImport("VelveTo.dll", EntryPoint = "CreateEquipmentMonitorData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData* CreateEquipmentMonitorData();
    [DllImport("VelveTo.dll", EntryPoint = "CreateLocalProcessingCardsChooseCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsChooseCardNumber* CreateLocalProcessingCardsChooseCardNumber();
    [DllImport("VelveTo.dll", EntryPoint = "DestructSalesCurrentShiftState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructSalesCurrentShiftState(global::Selsavio.CSalesCurrentShiftState* Object);
    [DllImport("VelveTo.dll", EntryPoint = "DestructSalesShiftsList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructSalesShiftsList(global::Selsavio.CSalesShiftsList* Object);
    [DllImport("VelveTo.dll", EntryPoint = "DestructSalesShiftBradetoSendQueriesList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructSalesShiftBradetoSendQueriesList(global::Selsavio.CSalesShiftBradetoSendQueriesList* Object);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentGetBankCardTerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketActivePaymentGetBankCardTerminalId(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentGetPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketActivePaymentGetPayModeId(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentGetPayModeToken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketActivePaymentGetPayModeToken(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentGetPaymentBonusCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketActivePaymentGetPaymentBonusCount(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentGetPaymentBonusPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesBasketActivePaymentGetPaymentBonusPrice(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentGetPaymentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketActivePaymentGetPaymentId(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentGetPaymentSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketActivePaymentGetPaymentSum(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentIsPaymentAuthorized", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketActivePaymentIsPaymentAuthorized(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentIsPaymentBonuses", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketActivePaymentIsPaymentBonuses(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentIsPaymentCanChange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketActivePaymentIsPaymentCanChange(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentIsPaymentCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketActivePaymentIsPaymentCanRemove(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentIsPaymentMoneyCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketActivePaymentIsPaymentMoneyCash(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentIsPaymentMoneyNonCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketActivePaymentIsPaymentMoneyNonCash(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentIsPaymentNeedAuthorizing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketActivePaymentIsPaymentNeedAuthorizing(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketActivePaymentIsPaymentValueByUserInput", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketActivePaymentIsPaymentValueByUserInput(global::Selsavio.CSalesBasket* Basket, uint ActivePaymentId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalManagerBriefReport", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBankCardTerminalManagerBriefReport(global::Selsavio.ISalesBankCardTerminalManager* Manager, uint BankCardTerminalId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalManagerCloseBankCardTerminalShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBankCardTerminalManagerCloseBankCardTerminalShift(global::Selsavio.ISalesBankCardTerminalManager* Manager, uint BankCardTerminalId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalManagerFullReport", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBankCardTerminalManagerFullReport(global::Selsavio.ISalesBankCardTerminalManager* Manager, uint BankCardTerminalId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalManagerRepeatLastSlip", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBankCardTerminalManagerRepeatLastSlip(global::Selsavio.ISalesBankCardTerminalManager* Manager, uint BankCardTerminalId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBarcodeCollectorManagerLoadAcceptDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBarcodeCollectorManagerLoadAcceptDocument(global::Selsavio.ISalesBarcodeCollectorManager* Manager, uint BarcodeCollectorId, uint DocumentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBarcodeCollectorManagerLoadInventoryDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBarcodeCollectorManagerLoadInventoryDocument(global::Selsavio.ISalesBarcodeCollectorManager* Manager, uint BarcodeCollectorId, uint DocumentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBarcodeCollectorManagerSendAcceptDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBarcodeCollectorManagerSendAcceptDocument(global::Selsavio.ISalesBarcodeCollectorManager* Manager, uint BarcodeCollectorId, uint DocumentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBarcodeCollectorManagerSendInventoryDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBarcodeCollectorManagerSendInventoryDocument(global::Selsavio.ISalesBarcodeCollectorManager* Manager, uint BarcodeCollectorId, uint DocumentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListGetDrvInitFailedReason", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBankCardTerminalsListGetDrvInitFailedReason(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBankCardTerminalsListGetNum(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListGetProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBankCardTerminalsListGetProtocol(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListGetShiftMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBankCardTerminalsListGetShiftMoney(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListGetShiftOpenTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesBankCardTerminalsListGetShiftOpenTime(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListGetState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBankCardTerminalsListGetState(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListGetUserComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBankCardTerminalsListGetUserComment(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListIsBriefReportSupported", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBankCardTerminalsListIsBriefReportSupported(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListIsFullReportSupported", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBankCardTerminalsListIsFullReportSupported(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListIsReconciliationSupported", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBankCardTerminalsListIsReconciliationSupported(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalsListIsRepeatLastSlipSupported", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBankCardTerminalsListIsRepeatLastSlipSupported(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBarcodeCollectorsStateCanInventoryDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBarcodeCollectorsStateCanInventoryDocument(global::Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBarcodeCollectorsStateCanLoadAcceptDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBarcodeCollectorsStateCanLoadAcceptDocument(global::Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBarcodeCollectorsStateCanSendAcceptDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBarcodeCollectorsStateCanSendAcceptDocument(global::Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBarcodeCollectorsStateGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBarcodeCollectorsStateGetNum(global::Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* List, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "BankCardAuthorizationProgressGetActivePaymentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardAuthorizationProgressGetActivePaymentId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "BankCardAuthorizationProgressGetPinViewValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* BankCardAuthorizationProgressGetPinViewValue(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "BankCardAuthorizationResultGetActivePaymentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardAuthorizationResultGetActivePaymentId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "BankCardAuthorizationResultGetReply", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* BankCardAuthorizationResultGetReply(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "BankCardAuthorizationResultGetResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int BankCardAuthorizationResultGetResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "BankCardConfirmPaymentsRemoveGetBankCardTerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardConfirmPaymentsRemoveGetBankCardTerminalId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardConfirmPaymentsRemove* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "BankCardConfirmPaymentsRemoveGetPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardConfirmPaymentsRemoveGetPayModeId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardConfirmPaymentsRemove* Data);
    [DllImport("VelveTo.dll", EntryPoint = "BankCardPrepareForSumAuthorizationGetActivePaymentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardPrepareForSumAuthorizationGetActivePaymentId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* Data);
    [DllImport("VelveTo.dll", EntryPoint = "BankCardPrepareForSumAuthorizationGetBankCardTerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BankCardPrepareForSumAuthorizationGetBankCardTerminalId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* Data);
    [DllImport("VelveTo.dll", EntryPoint = "BreakedPumpingWithThresholdDiscountGetPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint BreakedPumpingWithThresholdDiscountGetPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount* Data);
    [DllImport("VelveTo.dll", EntryPoint = "CardReadingExpiredGetCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* CardReadingExpiredGetCardNumber(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired* Data);
    [DllImport("VelveTo.dll", EntryPoint = "ChangingPayModeAfterPumpStartedGetNewPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ChangingPayModeAfterPumpStartedGetNewPayModeId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChangingPayModeAfterPumpStarted* Data);
    [DllImport("VelveTo.dll", EntryPoint = "ChangingPayModeAfterPumpStartedGetOldPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ChangingPayModeAfterPumpStartedGetOldPayModeId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChangingPayModeAfterPumpStarted* Data);
    [DllImport("VelveTo.dll", EntryPoint = "CheckingForcedMarkedCodeGetRequestPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint CheckingForcedMarkedCodeGetRequestPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCheckingForcedMarkedCode* Data);
    [DllImport("VelveTo.dll", EntryPoint = "ChooseForcedMarkedPriceGetForcedMarkedCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ChooseForcedMarkedPriceGetForcedMarkedCode(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice* Data);
    [DllImport("VelveTo.dll", EntryPoint = "ChooseForcedMarkedPriceGetGoodsPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ChooseForcedMarkedPriceGetGoodsPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice* Data);
    [DllImport("VelveTo.dll", EntryPoint = "EquipmentMonitorDataGetExpiredEquipmentTitle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* EquipmentMonitorDataGetExpiredEquipmentTitle(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "EquipmentMonitorDataGetWarningEquipmentTitle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* EquipmentMonitorDataGetWarningEquipmentTitle(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "ErrorOccuredWhileGisMtCheckGetErrorMessage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ErrorOccuredWhileGisMtCheckGetErrorMessage(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck* Data);
    [DllImport("VelveTo.dll", EntryPoint = "ErrorOccuredWhileGisMtCheckGetErrorResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ErrorOccuredWhileGisMtCheckGetErrorResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck* Data);
    [DllImport("VelveTo.dll", EntryPoint = "ErrorOccuredWhileGisMtCheckGetPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ErrorOccuredWhileGisMtCheckGetPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketChequeGetBasketId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketChequeGetBasketId(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index, [MarshalAs(UnmanagedType.U1)] bool IsReturnCheque);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketChequeGetChequeStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketChequeGetChequeStatus(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index, [MarshalAs(UnmanagedType.U1)] bool IsReturnCheque);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketChequeGetDocNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketChequeGetDocNum(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index, [MarshalAs(UnmanagedType.U1)] bool IsReturnCheque);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketChequeGetErrorCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketChequeGetErrorCode(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index, [MarshalAs(UnmanagedType.U1)] bool IsReturnCheque);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketChequeGetFiscalRegId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketChequeGetFiscalRegId(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index, [MarshalAs(UnmanagedType.U1)] bool IsReturnCheque);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketChequeGetPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketChequeGetPurchaseId(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index, [MarshalAs(UnmanagedType.U1)] bool IsReturnCheque, uint Index_);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketChequeGetPurchasesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketChequeGetPurchasesCount(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index, [MarshalAs(UnmanagedType.U1)] bool IsReturnCheque);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketChequeIsChequeAbsent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketChequeIsChequeAbsent(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index, [MarshalAs(UnmanagedType.U1)] bool IsReturnCheque);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketChequeIsChequePrinting", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketChequeIsChequePrinting(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index, [MarshalAs(UnmanagedType.U1)] bool IsReturnCheque);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketChequeIsChequeSale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketChequeIsChequeSale(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index, [MarshalAs(UnmanagedType.U1)] bool IsReturnCheque);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketChequeIsChequeStorno", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketChequeIsChequeStorno(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index, [MarshalAs(UnmanagedType.U1)] bool IsReturnCheque);
    [DllImport("VelveTo.dll", EntryPoint = "ForcedMarkedCodeCheckErrorGetError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ForcedMarkedCodeCheckErrorGetError(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckError* Data);
    [DllImport("VelveTo.dll", EntryPoint = "ForcedMarkedCodeCheckFailedGetRequestPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ForcedMarkedCodeCheckFailedGetRequestPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckFailed* Data);
    [DllImport("VelveTo.dll", EntryPoint = "ForcedMarkedRequestGetRequestPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ForcedMarkedRequestGetRequestPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedRequest* Data);
    [DllImport("VelveTo.dll", EntryPoint = "FuelBusinessSberbankOperationProgressGetPayModeToken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelBusinessSberbankOperationProgressGetPayModeToken(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "FuelBusinessSberbankOperationResultGetAuthResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int FuelBusinessSberbankOperationResultGetAuthResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "FuelBusinessSberbankOperationResultGetPayModeToken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint FuelBusinessSberbankOperationResultGetPayModeToken(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "FuelBusinessSberbankOperationResultGetReply", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* FuelBusinessSberbankOperationResultGetReply(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnCanBeginFreeReturn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketGoodsReturnCanBeginFreeReturn(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnCanBeginReturnByCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketGoodsReturnCanBeginReturnByCheque(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnCanSetPrimaryData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketGoodsReturnCanSetPrimaryData(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetAvailGoodsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnGetAvailGoodsCount(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetChequesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnGetChequesCount(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetPrintedChequesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnGetPrintedChequesCount(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetPurchasesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnGetPurchasesCount(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetPureDiscount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnGetPureDiscount(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetSelectedChequeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnGetSelectedChequeId(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetStateMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketGoodsReturnGetStateMode(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetStornoAddInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGoodsReturnGetStornoAddInfo(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetTargetChequeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnGetTargetChequeId(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetTargetTimeBegin", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesBasketGoodsReturnGetTargetTimeBegin(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetTargetTimeEnd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesBasketGoodsReturnGetTargetTimeEnd(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetTotalBaseSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnGetTotalBaseSumMoney(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetTotalDiscount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnGetTotalDiscount(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGetTotalRealSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnGetTotalRealSumMoney(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnIsStatusFindingInProgress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketGoodsReturnIsStatusFindingInProgress(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetCardAddInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGoodsReturnChequeGetCardAddInfo(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetCardGroupId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnChequeGetCardGroupId(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetCardGroupName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGoodsReturnChequeGetCardGroupName(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetCardNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGoodsReturnChequeGetCardNum(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetChequeAddInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGoodsReturnChequeGetChequeAddInfo(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetChequeBaseSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnChequeGetChequeBaseSum(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetChequeChangeSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnChequeGetChequeChangeSum(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetChequeDiscountSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnChequeGetChequeDiscountSum(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetChequeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnChequeGetChequeId(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetChequePaymentsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnChequeGetChequePaymentsCount(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetChequePurchasesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnChequeGetChequePurchasesCount(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetChequeRealSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnChequeGetChequeRealSum(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetPayBonusSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnChequeGetPayBonusSum(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetPayBonuses", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CBonus* SalesBasketGoodsReturnChequeGetPayBonuses(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetPayModeName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGoodsReturnChequeGetPayModeName(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetPayModeNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketGoodsReturnChequeGetPayModeNum(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeGetPrintedTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesBasketGoodsReturnChequeGetPrintedTime(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeIsChequeCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketGoodsReturnChequeIsChequeCash(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnChequeIsChequeFiscal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketGoodsReturnChequeIsChequeFiscal(global::Selsavio.CSalesBasket* Basket, uint ChequeId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGoodsGetGoodsDepartmentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnGoodsGetGoodsDepartmentId(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGoodsGetGoodsDepartmentName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGoodsReturnGoodsGetGoodsDepartmentName(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGoodsGetGoodsId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnGoodsGetGoodsId(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGoodsGetGoodsName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGoodsReturnGoodsGetGoodsName(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGoodsGetGoodsPrevReturned", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CGoodsAmountUnit* SalesBasketGoodsReturnGoodsGetGoodsPrevReturned(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnGoodsIsGoodsService", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketGoodsReturnGoodsIsGoodsService(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseCanDecrementGoodsAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketGoodsReturnPurchaseCanDecrementGoodsAmount(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseCanIncrementGoodsAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketGoodsReturnPurchaseCanIncrementGoodsAmount(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetBasePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesBasketGoodsReturnPurchaseGetBasePrice(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetDepartmentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnPurchaseGetDepartmentId(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetDepartmentName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGoodsReturnPurchaseGetDepartmentName(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetExpectedOrderAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CGoodsAmountUnit* SalesBasketGoodsReturnPurchaseGetExpectedOrderAmount(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetExpectedOrderAmountRangeMaxValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CGoodsAmountUnit* SalesBasketGoodsReturnPurchaseGetExpectedOrderAmountRangeMaxValue(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetExpectedOrderAmountRangeMinValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CGoodsAmountUnit* SalesBasketGoodsReturnPurchaseGetExpectedOrderAmountRangeMinValue(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetExpectedOrderAmountValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CGoodsAmountUnit* SalesBasketGoodsReturnPurchaseGetExpectedOrderAmountValue(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetGoodsId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGoodsReturnPurchaseGetGoodsId(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetGoodsName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGoodsReturnPurchaseGetGoodsName(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetOrderredAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CGoodsAmountUnit* SalesBasketGoodsReturnPurchaseGetOrderredAmount(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetOrderredBaseSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnPurchaseGetOrderredBaseSumMoney(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetOrderredRealSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnPurchaseGetOrderredRealSumMoney(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetPrevReturnedAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CGoodsAmountUnit* SalesBasketGoodsReturnPurchaseGetPrevReturnedAmount(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetRealPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesBasketGoodsReturnPurchaseGetRealPrice(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetReturnAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CGoodsAmountUnit* SalesBasketGoodsReturnPurchaseGetReturnAmount(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetReturnBaseSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnPurchaseGetReturnBaseSumMoney(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetReturnRealSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnPurchaseGetReturnRealSumMoney(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetTotalBaseSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnPurchaseGetTotalBaseSumMoney(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGoodsReturnPurchaseGetTotalRealSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGoodsReturnPurchaseGetTotalRealSumMoney(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsNeedPinCodeGetCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* LocalProcessingCardsNeedPinCodeGetCardNumber(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsNeedPinCode* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsNeedPinCodeGetLastResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LocalProcessingCardsNeedPinCodeGetLastResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsNeedPinCode* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsNeedPinCodeGetPayModeToken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalProcessingCardsNeedPinCodeGetPayModeToken(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsNeedPinCode* Data);
    [DllImport("VelveTo.dll", EntryPoint = "OverfillActionGetOverfilledPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint OverfillActionGetOverfilledPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.COverfillAction* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "PayModeWithoutPriceWhileOrderBySumGetNewPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeWithoutPriceWhileOrderBySumGetNewPayModeId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModeWithoutPriceWhileOrderBySum* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PayModeWithoutPriceWhileOrderBySumGetOldPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeWithoutPriceWhileOrderBySumGetOldPayModeId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModeWithoutPriceWhileOrderBySum* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PayModeWithoutPriceWhileOrderBySumGetOrderBasePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* PayModeWithoutPriceWhileOrderBySumGetOrderBasePrice(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModeWithoutPriceWhileOrderBySum* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "PayModeWithoutPriceWhileOrderBySumGetOrderSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* PayModeWithoutPriceWhileOrderBySumGetOrderSum(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModeWithoutPriceWhileOrderBySum* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "PayModeWithoutPriceWhileOrderBySumGetPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModeWithoutPriceWhileOrderBySumGetPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModeWithoutPriceWhileOrderBySum* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "PayModeWithoutPriceWhileOrderBySumGetVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* PayModeWithoutPriceWhileOrderBySumGetVolume(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModeWithoutPriceWhileOrderBySum* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "PayModesMultiSelectGetFocusPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModesMultiSelectGetFocusPayModeId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModesMultiSelect* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PayModesMultiSelectGetPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PayModesMultiSelectGetPayModeId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModesMultiSelect* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "StornoChequePaymentParamsGetBonusCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* StornoChequePaymentParamsGetBonusCount(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* Data, int SourceType);
    [DllImport("VelveTo.dll", EntryPoint = "StornoChequePaymentParamsGetPaymentItemId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint StornoChequePaymentParamsGetPaymentItemId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* Data, int SourceType, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "StornoChequePaymentParamsGetPaymentItemMaxSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* StornoChequePaymentParamsGetPaymentItemMaxSum(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* Data, int SourceType, uint ActivePaymentId);
    [DllImport("VelveTo.dll", EntryPoint = "StornoChequePaymentParamsGetPaymentItemMaxSum_2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* StornoChequePaymentParamsGetPaymentItemMaxSum_2(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* Data, int SourceType, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "StornoChequePaymentParamsGetPaymentItemPaySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* StornoChequePaymentParamsGetPaymentItemPaySum(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* Data, int SourceType, uint ActivePaymentId);
    [DllImport("VelveTo.dll", EntryPoint = "StornoChequePaymentParamsGetPaymentItemPaySum_2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* StornoChequePaymentParamsGetPaymentItemPaySum_2(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* Data, int SourceType, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "StornoChequePaymentParamsGetPaymentSumListCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint StornoChequePaymentParamsGetPaymentSumListCount(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* Data, int SourceType);
    [DllImport("VelveTo.dll", EntryPoint = "StornoChequePaymentParamsGetTotalMoneySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* StornoChequePaymentParamsGetTotalMoneySum(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* Data, int SourceType);
    [DllImport("VelveTo.dll", EntryPoint = "PetrolPlusOperationProgressGetFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PetrolPlusOperationProgressGetFuelKindId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PetrolPlusOperationProgressGetPayModeToken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PetrolPlusOperationProgressGetPayModeToken(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PetrolPlusOperationResultGetAuthResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PetrolPlusOperationResultGetAuthResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PetrolPlusOperationResultGetFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PetrolPlusOperationResultGetFuelKindId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PetrolPlusOperationResultGetPayModeToken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PetrolPlusOperationResultGetPayModeToken(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PumpReStartWhenFullTGetPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpReStartWhenFullTGetPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpReStartWhenFullT* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PumpStartErrorGetPumpId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpStartErrorGetPumpId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartError* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PumpStartErrorGetStartResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int PumpStartErrorGetStartResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartError* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PumpStartOverSumIncomeGetPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PumpStartOverSumIncomeGetPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartOverSumIncome* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PurchaseOverfillGetOverfilledPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PurchaseOverfillGetOverfilledPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseOverfill* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "ResetBasketPaymentsGetNewPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ResetBasketPaymentsGetNewPayMode(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* Data);
    [DllImport("VelveTo.dll", EntryPoint = "ResetBasketPaymentsGetOldPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ResetBasketPaymentsGetOldPayMode(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SelectedPayModeFailedGetFailReason", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SelectedPayModeFailedGetFailReason(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSelectedPayModeFailed* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SelectedPayModeFailedGetPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SelectedPayModeFailedGetPayModeId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSelectedPayModeFailed* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsBonusParamsGetCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SolroZoCardsBonusParamsGetCardNumber(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsBonusParamsGetPinLastResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SolroZoCardsBonusParamsGetPinLastResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsCardBalanceResultGetCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SolroZoCardsCardBalanceResultGetCardNumber(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsCardBalanceResultGetConflictedDepartmentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SolroZoCardsCardBalanceResultGetConflictedDepartmentId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsCardBalanceResultGetConflictedFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SolroZoCardsCardBalanceResultGetConflictedFuelKindId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsCardBalanceResultGetDepartmentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SolroZoCardsCardBalanceResultGetDepartmentId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsCardBalanceResultGetFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SolroZoCardsCardBalanceResultGetFuelKindId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsCardBalanceResultGetReplyText", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SolroZoCardsCardBalanceResultGetReplyText(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsCardBalanceResultGetResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SolroZoCardsCardBalanceResultGetResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsCardBalanceResultGetSumLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SolroZoCardsCardBalanceResultGetSumLimit(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* Data, uint FuelKind);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsCardBalanceResultGetVolumeLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* SolroZoCardsCardBalanceResultGetVolumeLimit(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* Data, uint FuelKind);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsGettingCardBalanceGetCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SolroZoCardsGettingCardBalanceGetCardNumber(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsGettingCardBalance* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsNeedPinCodeGetCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SolroZoCardsNeedPinCodeGetCardNumber(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsNeedPinCode* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsNeedPinCodeGetLastResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SolroZoCardsNeedPinCodeGetLastResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsNeedPinCode* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsNeedPinCodeGetPayModeToken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SolroZoCardsNeedPinCodeGetPayModeToken(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsNeedPinCode* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LitreFundTerminalOperationProgressGetFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LitreFundTerminalOperationProgressGetFuelKindId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLitreFundTerminalOperationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LitreFundTerminalOperationProgressGetPayModeToken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LitreFundTerminalOperationProgressGetPayModeToken(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLitreFundTerminalOperationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LitreFundTerminalOperationResultGetAuthResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LitreFundTerminalOperationResultGetAuthResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLitreFundTerminalOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LitreFundTerminalOperationResultGetFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LitreFundTerminalOperationResultGetFuelKindId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLitreFundTerminalOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LitreFundTerminalOperationResultGetPayModeToken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LitreFundTerminalOperationResultGetPayModeToken(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLitreFundTerminalOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LitreFundTerminalOperationResultGetReply", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* LitreFundTerminalOperationResultGetReply(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLitreFundTerminalOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsActivationResultGetCardId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalProcessingCardsActivationResultGetCardId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsActivationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsActivationResultGetCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* LocalProcessingCardsActivationResultGetCardNumber(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsActivationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsActivationResultGetConflictedFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalProcessingCardsActivationResultGetConflictedFuelKindId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsActivationResult* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsActivationResultGetFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalProcessingCardsActivationResultGetFuelKindId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsActivationResult* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsActivationResultGetPayModeToken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalProcessingCardsActivationResultGetPayModeToken(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsActivationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsActivationResultGetResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LocalProcessingCardsActivationResultGetResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsActivationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsActivationResultGetSumLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* LocalProcessingCardsActivationResultGetSumLimit(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsActivationResult* Data, uint FuelKind);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsActivationResultGetVolumeLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* LocalProcessingCardsActivationResultGetVolumeLimit(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsActivationResult* Data, uint FuelKind);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsChooseCardNumberGetCardGroupsBlackId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalProcessingCardsChooseCardNumberGetCardGroupsBlackId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsChooseCardNumber* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "LocalProcessingCardsChooseCardNumberGetCardGroupsWhiteId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalProcessingCardsChooseCardNumberGetCardGroupsWhiteId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsChooseCardNumber* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsPurchasesOperationProgressGetArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SolroZoCardsPurchasesOperationProgressGetArticle(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationProgress* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsPurchasesOperationProgressGetCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SolroZoCardsPurchasesOperationProgressGetCardNumber(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsPurchasesOperationProgressGetFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SolroZoCardsPurchasesOperationProgressGetFuelKindId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationProgress* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsPurchasesOperationProgressGetMoneyValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SolroZoCardsPurchasesOperationProgressGetMoneyValue(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationProgress* Data, uint Index, uint DiscountIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsPurchasesOperationProgressGetPercentValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CJustValue* SolroZoCardsPurchasesOperationProgressGetPercentValue(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationProgress* Data, uint Index, uint DiscountIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsPurchasesOperationResultGetArticle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SolroZoCardsPurchasesOperationResultGetArticle(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationResult* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsPurchasesOperationResultGetCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SolroZoCardsPurchasesOperationResultGetCardNumber(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsPurchasesOperationResultGetFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SolroZoCardsPurchasesOperationResultGetFuelKindId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationResult* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsPurchasesOperationResultGetMoneyValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SolroZoCardsPurchasesOperationResultGetMoneyValue(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationResult* Data, uint Index, uint DiscountIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsPurchasesOperationResultGetPercentValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CJustValue* SolroZoCardsPurchasesOperationResultGetPercentValue(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationResult* Data, uint Index, uint DiscountIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsPurchasesOperationResultGetReplyText", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SolroZoCardsPurchasesOperationResultGetReplyText(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SolroZoCardsPurchasesOperationResultGetResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SolroZoCardsPurchasesOperationResultGetResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "GisMtForcedMarkedCodeCheckFailedGetCheckResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GisMtForcedMarkedCodeCheckFailedGetCheckResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CGisMtForcedMarkedCodeCheckFailed* Data);
    [DllImport("VelveTo.dll", EntryPoint = "GisMtForcedMarkedCodeCheckFailedGetPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GisMtForcedMarkedCodeCheckFailedGetPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CGisMtForcedMarkedCodeCheckFailed* Data);
    [DllImport("VelveTo.dll", EntryPoint = "GisMtForcedMarkedCodeCheckingGetPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GisMtForcedMarkedCodeCheckingGetPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CGisMtForcedMarkedCodeChecking* Data);
    [DllImport("VelveTo.dll", EntryPoint = "PurchaseTankLevelAlarmGetPurchaseId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint PurchaseTankLevelAlarmGetPurchaseId(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseTankLevelAlarm* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalRowGetEventTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesJournalRowGetEventTime(global::Selsavio.ISalesJournal.CJournal.CRowData* Row);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalRowGetEventType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalRowGetEventType(global::Selsavio.ISalesJournal.CJournal.CRowData* Row);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalRowGetJsonContent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesJournalRowGetJsonContent(global::Selsavio.ISalesJournal.CJournal.CRowData* Row);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalRowGetOperatorName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesJournalRowGetOperatorName(global::Selsavio.ISalesJournal.CJournal.CRowData* Row);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalRowGetWorkPlace", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalRowGetWorkPlace(global::Selsavio.ISalesJournal.CJournal.CRowData* Row);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetAlarmsFlag", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesJournalFiltersListGetAlarmsFlag(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetDetailesFlag", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesJournalFiltersListGetDetailesFlag(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetEventTypesCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetEventTypesCount(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetEventTypesItem", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalFiltersListGetEventTypesItem(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name, uint ItemIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetFiscalRegsCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetFiscalRegsCount(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetFiscalRegsItem", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalFiltersListGetFiscalRegsItem(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name, uint ItemIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetFuelKindsCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetFuelKindsCount(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetFuelKindsItem", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalFiltersListGetFuelKindsItem(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name, uint ItemIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetFuelPumpsCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetFuelPumpsCount(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetFuelPumpsItem", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalFiltersListGetFuelPumpsItem(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name, uint ItemIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetFuelTanksCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetFuelTanksCount(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetFuelTanksItem", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalFiltersListGetFuelTanksItem(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name, uint ItemIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetGoodsCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetGoodsCount(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetGoodsItem", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetGoodsItem(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name, uint ItemIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetGrouppingFlag", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesJournalFiltersListGetGrouppingFlag(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesJournalFiltersListGetName(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetOperatorsCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetOperatorsCount(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetOperatorsItem", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetOperatorsItem(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name, uint ItemIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetPayTypesCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetPayTypesCount(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetPayTypesItem", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalFiltersListGetPayTypesItem(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name, uint ItemIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetText", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesJournalFiltersListGetText(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetWorkPlacesCount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetWorkPlacesCount(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalFiltersListGetWorkPlacesItem", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesJournalFiltersListGetWorkPlacesItem(global::Selsavio.ISalesJournal.CFiltersList* List, uint Index, string Name, uint ItemIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalClearFilter", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalClearFilter(global::Selsavio.ISalesJournal* Journal);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalGetCurrentFilterName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesJournalGetCurrentFilterName(global::Selsavio.ISalesJournal* Journal);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalGetCurrentFromTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesJournalGetCurrentFromTime(global::Selsavio.ISalesJournal* Journal);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalGetCurrentToTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesJournalGetCurrentToTime(global::Selsavio.ISalesJournal* Journal);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalRemoveFilter", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalRemoveFilter(global::Selsavio.ISalesJournal* Journal, string FilterName);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalSetTimeRange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalSetTimeRange(global::Selsavio.ISalesJournal* Journal, [MarshalAs(UnmanagedType.U1)] bool HasFrom, double From, [MarshalAs(UnmanagedType.U1)] bool HasTo, double To);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalUpdateEvents", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalUpdateEvents(global::Selsavio.ISalesJournal* Journal, uint FromIndex, uint EventsCount);
    [DllImport("VelveTo.dll", EntryPoint = "SalesJournalUpdateFilters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesJournalUpdateFilters(global::Selsavio.ISalesJournal* Journal);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateCanMoneyIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateCanMoneyIncome(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateCanMoneyOutcome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateCanMoneyOutcome(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateCanOpenShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateCanOpenShift(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateCanPrintCorrectionCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateCanPrintCorrectionCheque(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateCanPrintFreeCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateCanPrintFreeCheque(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateCanStatusReport", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateCanStatusReport(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateCanUnlockFr", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateCanUnlockFr(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateCanXReport", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateCanXReport(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateCanZReport", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateCanZReport(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetCurrentState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateGetCurrentState(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetDiffIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetDiffIncome(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetDiffOutcome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetDiffOutcome(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetDiffSalesProceedsCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetDiffSalesProceedsCash(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetDiffSalesProceedsNonCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetDiffSalesProceedsNonCash(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetDiffShiftSalesProceeds", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetDiffShiftSalesProceeds(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetDiffTotalCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetDiffTotalCash(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetDriverProtocol", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateGetDriverProtocol(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetExplicitBindingsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFiscalRegsStateGetExplicitBindingsCount(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetFfdVersion", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateGetFfdVersion(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetFrFnState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateGetFrFnState(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetImplicitBindingsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFiscalRegsStateGetImplicitBindingsCount(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateGetNum(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetOfdFirstDocumentDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesFiscalRegsStateGetOfdFirstDocumentDate(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetOfdFnDocumentCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFiscalRegsStateGetOfdFnDocumentCount(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetPayTypesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFiscalRegsStateGetPayTypesCount(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetSerialNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesFiscalRegsStateGetSerialNumber(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetShiftOpenTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesFiscalRegsStateGetShiftOpenTime(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetShiftPassCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetShiftPassCash(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegsStateGetState(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetSumIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetSumIncome(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetSumOutcome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetSumOutcome(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetSumSalesProceedsCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetSumSalesProceedsCash(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetSumSalesProceedsNonCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetSumSalesProceedsNonCash(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetSumSalesProceedsTotal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetSumSalesProceedsTotal(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetSumShiftSalesProceedsJournal", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetSumShiftSalesProceedsJournal(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetSumTotalCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetSumTotalCash(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetSumTotalSale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetSumTotalSale(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetSumTotalStorno", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetSumTotalStorno(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateGetSumUnresetableCounter", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStateGetSumUnresetableCounter(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsEnvd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsEnvd(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsEsn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsEsn(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsMyWorkPlaceExplicitBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsMyWorkPlaceExplicitBinding(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsMyWorkPlaceImplicitBinding", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsMyWorkPlaceImplicitBinding(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsOfdCompatible", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsOfdCompatible(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsOfdFfdVersion105AndHigher", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsOfdFfdVersion105AndHigher(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsOfdFfdVersion12AndHigher", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsOfdFfdVersion12AndHigher(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsOpenBoxSupported", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsOpenBoxSupported(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsOsn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsOsn(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsPsn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsPsn(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsReadyForPrint", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsReadyForPrint(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsRepeatChequeSupported", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsRepeatChequeSupported(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsShiftOpen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsShiftOpen(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsUsnInc", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsUsnInc(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStateIsUsnIncOut", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStateIsUsnIncOut(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStatePayTypeGetDiffSale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStatePayTypeGetDiffSale(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id, int Num);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStatePayTypeGetDiffStorno", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStatePayTypeGetDiffStorno(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id, int Num);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStatePayTypeGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesFiscalRegsStatePayTypeGetName(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id, int Num);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStatePayTypeGetSumSale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStatePayTypeGetSumSale(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id, int Num);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStatePayTypeGetSumStorno", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesFiscalRegsStatePayTypeGetSumStorno(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id, int Num);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStatePayTypeIsCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStatePayTypeIsCash(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id, int Num);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegsStatePayTypeIsLock", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesFiscalRegsStatePayTypeIsLock(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State, uint Id, int Num);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerClearCorrection12FoundChequeData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerClearCorrection12FoundChequeData(global::Selsavio.ISalesFiscalRegManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegChangeFund", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegChangeFund(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool HasSum, double Sum, string AddInfo);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegFindChequeForCorrect", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegFindChequeForCorrect(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, uint ChequeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegMoneyIncome", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegMoneyIncome(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool HasSum, double Sum, string AddInfo);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegMoneyOutcome", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegMoneyOutcome(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool HasSum, double Sum, string AddInfo);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegOpenFrShift", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegOpenFrShift(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, string AddInfo);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegOpenMoneyBox", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegOpenMoneyBox(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, string AddInfo);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegPrintCorrection105Cheque", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegPrintCorrection105Cheque(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, int PayTypeNum, int TaxSectionNum, [MarshalAs(UnmanagedType.U1)] bool HasTaxSystemNum, int TaxSystemNum, [MarshalAs(UnmanagedType.U1)] bool fIncome, [MarshalAs(UnmanagedType.U1)] bool HasSumData, double SumData, string CorrectionReason, [MarshalAs(UnmanagedType.U1)] bool IsByOrder, string OrderNumber, [MarshalAs(UnmanagedType.U1)] bool HasOrderDate, double OrderDate, out uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegPrintFreeCheque", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegPrintFreeCheque(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, [MarshalAs(UnmanagedType.U1)] bool HasSum, double Sum, uint PayModeId, int TaxSectionNum, [MarshalAs(UnmanagedType.U1)] bool HasTaxSystemNum, int TaxSystemNum, [MarshalAs(UnmanagedType.U1)] bool HasItemTypeNum, int ItemTypeNum, string CardNumber, string PurchaseName, string Comment, string BarCode, string IkpuCode, string PackCode, string OwnerCode, string InnCode, out uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegPrintStatusReport", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegPrintStatusReport(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, string AddInfo);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegUnlockFr", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegUnlockFr(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, string AddInfo);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegXReport", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegXReport(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, string AddInfo);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerFiscalRegZReport", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerFiscalRegZReport(global::Selsavio.ISalesFiscalRegManager* Manager, uint FiscalRegId, string AddInfo);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerGetFiscalRegsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesFiscalRegManagerGetFiscalRegsCount(global::Selsavio.ISalesFiscalRegManager* Manager);
    // copy the manager's current state into the container its getters read (BeginUpdate)
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerGetFiscalRegsState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerGetFiscalRegsState(global::Selsavio.ISalesFiscalRegManager* Manager, global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBankCardTerminalManagerGetBankCardTerminalsList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBankCardTerminalManagerGetBankCardTerminalsList(global::Selsavio.ISalesBankCardTerminalManager* Manager, global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* List);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingGetCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingGetCards(global::Selsavio.ISalesLocalProcessing* Manager, global::Selsavio.ISalesLocalProcessing.CCards* Cards);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingGetCardGroups", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingGetCardGroups(global::Selsavio.ISalesLocalProcessing* Manager, global::Selsavio.ISalesLocalProcessing.CCardGroups* CardGroups);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeManagerGetPayModeList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesPayModeManagerGetPayModeList(global::Selsavio.ISalesPayModeManager* Manager, global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBarcodeCollectorManagerGetBarcodeCollectorsState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBarcodeCollectorManagerGetBarcodeCollectorsState(global::Selsavio.ISalesBarcodeCollectorManager* Manager, global::Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* State);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetProblemsList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AgentSalesManagerGetProblemsList(global::Selsavio.IAgentSalesManager* Agent, global::Selsavio.CSalesProblemsList* List);
    [DllImport("VelveTo.dll", EntryPoint = "SalesGoodsManagerGetAvailableGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesGoodsManagerGetAvailableGoods(global::Selsavio.ISalesGoodsManager* Manager, global::Selsavio.ISalesGoodsManager.CAvailableGoods* Goods);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerGetCurrentShiftState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerGetCurrentShiftState(global::Selsavio.ISalesShiftManager* Manager, global::Selsavio.CSalesCurrentShiftState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerGetShiftsList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerGetShiftsList(global::Selsavio.ISalesShiftManager* Manager, global::Selsavio.CSalesShiftsList* List);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerGetBradetoSendQueriesList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerGetBradetoSendQueriesList(global::Selsavio.ISalesShiftManager* Manager, global::Selsavio.CSalesShiftBradetoSendQueriesList* List);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFiscalRegManagerGisMtOfflineInit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFiscalRegManagerGisMtOfflineInit(global::Selsavio.ISalesFiscalRegManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "CorrectedChequeDataGetCorrectedChequeDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* CorrectedChequeDataGetCorrectedChequeDate(global::Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* Data);
    [DllImport("VelveTo.dll", EntryPoint = "CorrectedChequeDataGetCorrectedChequeFiscalFeature", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* CorrectedChequeDataGetCorrectedChequeFiscalFeature(global::Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* Data);
    [DllImport("VelveTo.dll", EntryPoint = "CorrectedChequeDataGetPayFrPayType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CorrectedChequeDataGetPayFrPayType(global::Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* Data, uint PayIndx);
    [DllImport("VelveTo.dll", EntryPoint = "CorrectedChequeDataGetPaySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double CorrectedChequeDataGetPaySum(global::Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* Data, uint PayIndx);
    [DllImport("VelveTo.dll", EntryPoint = "CorrectedChequeDataGetPurchFrTaxSection", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CorrectedChequeDataGetPurchFrTaxSection(global::Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* Data, uint PurchIndx);
    [DllImport("VelveTo.dll", EntryPoint = "CorrectedChequeDataGetPurchFrUnitsTypes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CorrectedChequeDataGetPurchFrUnitsTypes(global::Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* Data, uint PurchIndx);
    [DllImport("VelveTo.dll", EntryPoint = "CorrectedChequeDataGetPurchName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* CorrectedChequeDataGetPurchName(global::Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* Data, uint PurchIndx);
    [DllImport("VelveTo.dll", EntryPoint = "CorrectedChequeDataGetPurchPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double CorrectedChequeDataGetPurchPrice(global::Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* Data, uint PurchIndx);
    [DllImport("VelveTo.dll", EntryPoint = "CorrectedChequeDataGetPurchQuantity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double CorrectedChequeDataGetPurchQuantity(global::Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* Data, uint PurchIndx);
    [DllImport("VelveTo.dll", EntryPoint = "CorrectedChequeDataGetTaxSystems", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int CorrectedChequeDataGetTaxSystems(global::Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* Data);
    [DllImport("VelveTo.dll", EntryPoint = "DepartmentInfoGetDepartmentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DepartmentInfoGetDepartmentId(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* Info);
    [DllImport("VelveTo.dll", EntryPoint = "DepartmentInfoGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DepartmentInfoGetName(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* Info);
    [DllImport("VelveTo.dll", EntryPoint = "DepartmentInfoIsForcedMarked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DepartmentInfoIsForcedMarked(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* Info);
    [DllImport("VelveTo.dll", EntryPoint = "DepartmentInfoIsServiceTag", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DepartmentInfoIsServiceTag(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CDepartmentInfo* Info);
    [DllImport("VelveTo.dll", EntryPoint = "GoodsInfoGetAmountUnit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int GoodsInfoGetAmountUnit(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* Info);
    [DllImport("VelveTo.dll", EntryPoint = "GoodsInfoGetAvailableAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CGoodsAmountUnit* GoodsInfoGetAvailableAmount(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* Info);
    [DllImport("VelveTo.dll", EntryPoint = "GoodsInfoGetBasePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double GoodsInfoGetBasePrice(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* Info);
    [DllImport("VelveTo.dll", EntryPoint = "GoodsInfoGetDepartmentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GoodsInfoGetDepartmentId(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* Info);
    [DllImport("VelveTo.dll", EntryPoint = "GoodsInfoGetDepartmentName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GoodsInfoGetDepartmentName(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* Info);
    [DllImport("VelveTo.dll", EntryPoint = "GoodsInfoGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* GoodsInfoGetName(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* Info);
    [DllImport("VelveTo.dll", EntryPoint = "GoodsInfoIsForcedMarked", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GoodsInfoIsForcedMarked(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* Info);
    [DllImport("VelveTo.dll", EntryPoint = "GoodsInfoIsServiceTag", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GoodsInfoIsServiceTag(global::Selsavio.ISalesGoodsManager.CAvailableGoods.CGoodsInfo* Info);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsCardGetCardAddInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentLocalCardsCardGetCardAddInfo(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsCardGetCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentLocalCardsCardGetCardNumber(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsCardGetCardPinCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentLocalCardsCardGetCardPinCode(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsCardGetFuelLimitKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DocumentLocalCardsCardGetFuelLimitKind(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsCardGetFuelsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentLocalCardsCardGetFuelsCount(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsCardGetGroupId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentLocalCardsCardGetGroupId(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsCardGetLock", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentLocalCardsCardGetLock(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsCardGetMoneyFund", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* DocumentLocalCardsCardGetMoneyFund(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalCardsCardGetOverdraft", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* DocumentLocalCardsCardGetOverdraft(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Doc, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsCreateNewCard", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsCreateNewCard(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, out uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsRemoveCard", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsRemoveCard(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsSetAdditionalInfo", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsSetAdditionalInfo(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, uint CardId, string AdditionalInfo);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsSetCardPinCode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsSetCardPinCode(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, uint CardId, string CardPinCode);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsSetCardsGroupId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsSetCardsGroupId(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, uint CardId, uint CardsGroupId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsSetFund", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsSetFund(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, uint CardId, [MarshalAs(UnmanagedType.U1)] bool HasFund, double Fund);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsSetIsCardDenied", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsSetIsCardDenied(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, uint CardId, [MarshalAs(UnmanagedType.U1)] bool IsCardDenied);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsSetLimitTypeValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsSetLimitTypeValue(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, uint CardId, int LimitTypeValue);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsSetLimitVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsSetLimitVolume(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, uint CardId, uint FuelKind, [MarshalAs(UnmanagedType.U1)] bool HasLimit, double Limit);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsSetLocalCardNum", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsSetLocalCardNum(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, uint CardId, string CardNum);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsSetOverdraft", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsSetOverdraft(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, uint CardId, [MarshalAs(UnmanagedType.U1)] bool HasOverdraft, double Overdraft);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsSetUnlimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocCardsSetUnlimit(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, uint CardId, uint FuelKind);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupGetCanRemoveGroup", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentLocalGroupsGroupGetCanRemoveGroup(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupGetDepartmentsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentLocalGroupsGroupGetDepartmentsCount(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupGetFuelsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentLocalGroupsGroupGetFuelsCount(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupGetGroupId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DocumentLocalGroupsGroupGetGroupId(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupGetGroupName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* DocumentLocalGroupsGroupGetGroupName(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupGetLock", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool DocumentLocalGroupsGroupGetLock(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupGetMoneyFund", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* DocumentLocalGroupsGroupGetMoneyFund(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "DocumentLocalGroupsGroupGetOverdraft", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* DocumentLocalGroupsGroupGetOverdraft(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Doc, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsCreateNewGroup", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsCreateNewGroup(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, out uint RowId);
    // the documents interface of the native manager: the list, headers and commands CDocumentManagerCli works on
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocCardsGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.Documents.IDocuments* SalesLocalProcessingDocCardsGetDocuments(global::Selsavio.ISalesLocalProcessingDocCards* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsGetDocuments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.Documents.IDocuments* SalesLocalProcessingDocGroupsGetDocuments(global::Selsavio.ISalesLocalProcessingDocGroups* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsRemoveGroup", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsRemoveGroup(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetBase", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetBase(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, uint FuelKind);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetCharge", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetCharge(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, uint FuelKind, [MarshalAs(UnmanagedType.U1)] bool HasFuelSurchargePercent, double FuelSurchargePercent);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetCharge_2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetCharge_2(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, uint FuelKind, [MarshalAs(UnmanagedType.U1)] bool HasFuelSurcharge, double FuelSurcharge);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetDiscount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetDiscount(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, uint FuelKind, [MarshalAs(UnmanagedType.U1)] bool HasFuelDiscountPercent, double FuelDiscountPercent);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetDiscount_2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetDiscount_2(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, uint FuelKind, [MarshalAs(UnmanagedType.U1)] bool HasFuelDiscount, double FuelDiscount);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetLock", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetLock(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, uint FuelKind);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueFuelSetPrice(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, uint FuelKind, [MarshalAs(UnmanagedType.U1)] bool HasOwnFuelPrice, double OwnFuelPrice);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueGoodsSetBase", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueGoodsSetBase(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueGoodsSetCharge", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueGoodsSetCharge(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, uint DepartmentId, [MarshalAs(UnmanagedType.U1)] bool HasGoodSurchargePercent, double GoodSurchargePercent);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueGoodsSetDiscount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueGoodsSetDiscount(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, uint DepartmentId, [MarshalAs(UnmanagedType.U1)] bool HasGoodDiscountPercent, double GoodDiscountPercent);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueGoodsSetLock", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetDocumentLocalGroupsValueGoodsSetLock(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetFund", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetFund(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, [MarshalAs(UnmanagedType.U1)] bool HasFund, double Fund);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetGroupId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetGroupId(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetGroupName", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetGroupName(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, string GroupName);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetIsGroupDenied", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetIsGroupDenied(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, [MarshalAs(UnmanagedType.U1)] bool IsGroupDenied);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingDocGroupsSetOverdraft", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingDocGroupsSetOverdraft(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, uint RowId, [MarshalAs(UnmanagedType.U1)] bool HasOverdraft, double Overdraft);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsGetDepartmentsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalCardGroupsGetDepartmentsCount(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsGetFuelKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalCardGroupsGetFuelKindsCount(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsGetFund", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* LocalCardGroupsGetFund(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsGetGroupName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* LocalCardGroupsGetGroupName(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsGetOverdraft", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* LocalCardGroupsGetOverdraft(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsIsGroupDenied", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardGroupsIsGroupDenied(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsDepartmentGetChargePercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CJustValue* LocalCardGroupsDepartmentGetChargePercent(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsDepartmentGetDiscountPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CJustValue* LocalCardGroupsDepartmentGetDiscountPercent(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsDepartmentIsBasePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardGroupsDepartmentIsBasePrice(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsDepartmentIsDiscountPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardGroupsDepartmentIsDiscountPercent(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsDepartmentIsRestricted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardGroupsDepartmentIsRestricted(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsDepartmentIsSurchargePercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardGroupsDepartmentIsSurchargePercent(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsFuelGetChargeAbs", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* LocalCardGroupsFuelGetChargeAbs(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsFuelGetChargePercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CJustValue* LocalCardGroupsFuelGetChargePercent(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsFuelGetDiscountAbs", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* LocalCardGroupsFuelGetDiscountAbs(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsFuelGetDiscountPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CJustValue* LocalCardGroupsFuelGetDiscountPercent(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsFuelGetSalePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* LocalCardGroupsFuelGetSalePrice(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsFuelIsBasePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardGroupsFuelIsBasePrice(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsFuelIsDiscount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardGroupsFuelIsDiscount(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsFuelIsDiscountPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardGroupsFuelIsDiscountPercent(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsFuelIsOwnPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardGroupsFuelIsOwnPrice(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsFuelIsRestricted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardGroupsFuelIsRestricted(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsFuelIsSurcharge", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardGroupsFuelIsSurcharge(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardGroupsFuelIsSurchargePercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardGroupsFuelIsSurchargePercent(global::Selsavio.ISalesLocalProcessing.CCardGroups* Groups, uint GroupId, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingCardGroupsCanUserEditCardGroupData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingCardGroupsCanUserEditCardGroupData(global::Selsavio.ISalesLocalProcessing* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingCardGroupsCanUserGk8ImportLocalCardData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingCardGroupsCanUserGk8ImportLocalCardData(global::Selsavio.ISalesLocalProcessing* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingCardGroupsCanUserJsonUpdateLocalCardData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingCardGroupsCanUserJsonUpdateLocalCardData(global::Selsavio.ISalesLocalProcessing* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingCardGroupsCanUserViewCardGroupData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingCardGroupsCanUserViewCardGroupData(global::Selsavio.ISalesLocalProcessing* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsGetAdditionalInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* LocalCardsGetAdditionalInfo(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsGetCardsGroupId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalCardsGetCardsGroupId(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsGetFuelKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalCardsGetFuelKind(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsGetFuelKindLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* LocalCardsGetFuelKindLimit(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId, uint FuelKind);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsGetFuelKindLimit_2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* LocalCardsGetFuelKindLimit_2(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsGetFuelKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint LocalCardsGetFuelKindsCount(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsGetFund", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* LocalCardsGetFund(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsGetLimitTypeValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int LocalCardsGetLimitTypeValue(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsGetLocalCardNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* LocalCardsGetLocalCardNum(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsGetOverdraft", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* LocalCardsGetOverdraft(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsGetPinCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* LocalCardsGetPinCode(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsIsCardDenied", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardsIsCardDenied(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "LocalCardsIsUnlimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool LocalCardsIsUnlimit(global::Selsavio.ISalesLocalProcessing.CCards* Cards, uint CardId, uint FuelKind);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingCardsCanUserEditCardData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingCardsCanUserEditCardData(global::Selsavio.ISalesLocalProcessing* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingCardsCanUserViewCardData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingCardsCanUserViewCardData(global::Selsavio.ISalesLocalProcessing* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingCardsImportGk8LocalProcessingData", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingCardsImportGk8LocalProcessingData(global::Selsavio.ISalesLocalProcessing* Manager, string FilePath);
    [DllImport("VelveTo.dll", EntryPoint = "SalesLocalProcessingCardsJsonUpdateLocalProcessingData", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesLocalProcessingCardsJsonUpdateLocalProcessingData(global::Selsavio.ISalesLocalProcessing* Manager, string FilePath);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetFailureReason", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesPayModeListGetFailureReason(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetFuelKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesPayModeListGetFuelKind(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetFuelKindPriceCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesPayModeListGetFuelKindPriceCash(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId, uint FuelKind);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetFuelKindPriceCash_2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesPayModeListGetFuelKindPriceCash_2(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetFuelKindPriceNonCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesPayModeListGetFuelKindPriceNonCash(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId, uint FuelKind);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetFuelKindPriceNonCash_2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesPayModeListGetFuelKindPriceNonCash_2(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetFuelKindsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesPayModeListGetFuelKindsCount(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetIsFailured", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListGetIsFailured(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetIsFreeChoice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListGetIsFreeChoice(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetIsVisible", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListGetIsVisible(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesPayModeListGetName(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListGetNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesPayModeListGetNum(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListIsOwnFuelPricesCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListIsOwnFuelPricesCash(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListIsOwnFuelPricesNonCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListIsOwnFuelPricesNonCash(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListIsPayCashAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListIsPayCashAllowed(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListIsPayModePluginKindBankCardProcessing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListIsPayModePluginKindBankCardProcessing(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListIsPayModePluginKindFuelBusinessSberbank", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListIsPayModePluginKindFuelBusinessSberbank(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListIsPayModePluginKindLocalCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListIsPayModePluginKindLocalCards(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListIsPayModePluginKindSimple", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListIsPayModePluginKindSimple(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListIsPayModePluginKindSolroZoCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListIsPayModePluginKindSolroZoCards(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListIsPayNonCashAllowed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListIsPayNonCashAllowed(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListIsQualifiedForFreeCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListIsQualifiedForFreeCheque(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeListIsValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesPayModeListIsValid(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* List, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeManagerCanUserEditFuelPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesPayModeManagerCanUserEditFuelPrice(global::Selsavio.ISalesPayModeManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeManagerCanUserViewFuelPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesPayModeManagerCanUserViewFuelPrice(global::Selsavio.ISalesPayModeManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeManagerFuelPriceApplyTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesPayModeManagerFuelPriceApplyTime(global::Selsavio.ISalesPayModeManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeManagerFuelPriceOrderDate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesPayModeManagerFuelPriceOrderDate(global::Selsavio.ISalesPayModeManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeManagerFuelPriceOrderNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesPayModeManagerFuelPriceOrderNumber(global::Selsavio.ISalesPayModeManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesPayModeManagerGetPayModesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesPayModeManagerGetPayModesCount(global::Selsavio.ISalesPayModeManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemActiveBasketGetActiveBasketsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemActiveBasketGetActiveBasketsCount(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemActiveBasketStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemActiveBasketGetActiveBasketsKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemActiveBasketGetActiveBasketsKey(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemActiveBasketStruct* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemActiveBasketGetActiveBasketsValueCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemActiveBasketGetActiveBasketsValueCount(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemActiveBasketStruct* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemActiveBasketGetActiveBasketsValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemActiveBasketGetActiveBasketsValue(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemActiveBasketStruct* Data, uint Index, uint ValueIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemActiveFuelTestFillingGetActiveFuelTestFillingCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemActiveFuelTestFillingGetActiveFuelTestFillingCount(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemActiveFuelTestFillingStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemActiveFuelTestFillingGetActiveFuelTestFillingKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemActiveFuelTestFillingGetActiveFuelTestFillingKey(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemActiveFuelTestFillingStruct* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemActiveFuelTestFillingGetActiveFuelTestFillingValueCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemActiveFuelTestFillingGetActiveFuelTestFillingValueCount(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemActiveFuelTestFillingStruct* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemActiveFuelTestFillingGetActiveFuelTestFillingValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemActiveFuelTestFillingGetActiveFuelTestFillingValue(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemActiveFuelTestFillingStruct* Data, uint Index, uint ValueIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemActiveGoodsReturnGetActiveGoodsReturnCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemActiveGoodsReturnGetActiveGoodsReturnCount(global::CSalesProblemActiveGoodsReturnStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemActiveGoodsReturnGetActiveGoodsReturnKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemActiveGoodsReturnGetActiveGoodsReturnKey(global::CSalesProblemActiveGoodsReturnStruct* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemActiveGoodsReturnGetActiveGoodsReturnValueCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemActiveGoodsReturnGetActiveGoodsReturnValueCount(global::CSalesProblemActiveGoodsReturnStruct* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemActiveGoodsReturnGetActiveGoodsReturnValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemActiveGoodsReturnGetActiveGoodsReturnValue(global::CSalesProblemActiveGoodsReturnStruct* Data, uint Index, uint ValueIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemBankCardTerminalShiftOpenGetBankCardTerminalId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemBankCardTerminalShiftOpenGetBankCardTerminalId(global::CSalesProblemBankCardTerminalShiftOpenStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemsListGetIsProblemPreventShiftClose", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesProblemsListGetIsProblemPreventShiftClose(global::Selsavio.CSalesProblemsList* List, uint ProblemId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemsListGetIsProblemShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesProblemsListGetIsProblemShift(global::Selsavio.CSalesProblemsList* List, uint ProblemId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemsListGetProblemKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesProblemsListGetProblemKind(global::Selsavio.CSalesProblemsList* List, uint ProblemId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemsListGetProblemLevel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesProblemsListGetProblemLevel(global::Selsavio.CSalesProblemsList* List, uint ProblemId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemsListGetStartTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern long SalesProblemsListGetStartTime(global::Selsavio.CSalesProblemsList* List, uint ProblemId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFiscalRegErrorGetFiscalRegId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFiscalRegErrorGetFiscalRegId(global::CSalesProblemFiscalRegErrorStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFiscalRegShiftOpenGetFiscalRegId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFiscalRegShiftOpenGetFiscalRegId(global::CSalesProblemFiscalRegShiftOpenStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFiscalRegsDiffGetFiscalRegId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFiscalRegsDiffGetFiscalRegId(global::CSalesProblemFiscalRegsDiffStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelCountersDiffGetFuelPumpId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelCountersDiffGetFuelPumpId(global::CSalesProblemFuelCountersDiffStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelCountersDiffGetNozzleNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesProblemFuelCountersDiffGetNozzleNum(global::CSalesProblemFuelCountersDiffStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelOverfillGetBasketsWithOverfillCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelOverfillGetBasketsWithOverfillCount(global::CSalesProblemFuelOverfillStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelOverfillGetBasketsWithOverfillKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelOverfillGetBasketsWithOverfillKey(global::CSalesProblemFuelOverfillStruct* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelOverfillGetBasketsWithOverfillValueCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelOverfillGetBasketsWithOverfillValueCount(global::CSalesProblemFuelOverfillStruct* Data, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelOverfillGetBasketsWithOverfillValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelOverfillGetBasketsWithOverfillValue(global::CSalesProblemFuelOverfillStruct* Data, uint Index, uint ValueIndex);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelPriceAbsentGetFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelPriceAbsentGetFuelKindId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelPriceAbsentStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelPriceAbsentGetPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelPriceAbsentGetPayModeId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelPriceAbsentStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelPumpErrorGetFuelPumpId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelPumpErrorGetFuelPumpId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelPumpErrorStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelPumpFillingGetFuelPumpId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelPumpFillingGetFuelPumpId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelPumpFillingStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelTankGradTblAbsentGetFuelTankId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelTankGradTblAbsentGetFuelTankId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTankGradTblAbsentStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelTankIncomingGetFuelTankId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelTankIncomingGetFuelTankId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTankIncomingStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelTankLowLevelGetFuelTankId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelTankLowLevelGetFuelTankId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTankLowLevelStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemFuelTanksDiffGetFuelTankId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemFuelTanksDiffGetFuelTankId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTanksDiffStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocCountersGetDocumentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemUncompleteDocCountersGetDocumentId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocCountersStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocFuelPriceGetDocumentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemUncompleteDocFuelPriceGetDocumentId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocFuelPriceStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocGoodsGetDocumentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemUncompleteDocGoodsGetDocumentId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocGoodsStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocGoodsGetDocumentKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesProblemUncompleteDocGoodsGetDocumentKind(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocGoodsStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocLocalCardsGetDocumentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemUncompleteDocLocalCardsGetDocumentId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocLocalCardsStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocLocalCardsGetDocumentKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesProblemUncompleteDocLocalCardsGetDocumentKind(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocLocalCardsStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteDocTanksGetDocumentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemUncompleteDocTanksGetDocumentId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteDocTanksStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUncompleteFuelIncomeDecomeGetDocumentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemUncompleteFuelIncomeDecomeGetDocumentId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteFuelIncomeDecomeStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUserNotInShiftGetUserId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemUserNotInShiftGetUserId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUserNotInShiftStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesProblemUserNotInShiftGetWorkPlaceId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesProblemUserNotInShiftGetWorkPlaceId(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUserNotInShiftStruct* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerAddArchivedShift", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerAddArchivedShift(global::Selsavio.ISalesShiftManager* Manager, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] ShiftFileNames, int ShiftFileNamesCount);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerAddToShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerAddToShift(global::Selsavio.ISalesShiftManager* Manager, uint UserId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerBeginShift", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerBeginShift(global::Selsavio.ISalesShiftManager* Manager, string Comment);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerEndShift", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerEndShift(global::Selsavio.ISalesShiftManager* Manager, string Comment);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerGetBradetoLastSendShiftId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesShiftManagerGetBradetoLastSendShiftId(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerGetBradetoLastSendTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesShiftManagerGetBradetoLastSendTime(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerGetCurrentShiftId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesShiftManagerGetCurrentShiftId(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerGetShiftCloseTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesShiftManagerGetShiftCloseTime(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerGetShiftOpenTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesShiftManagerGetShiftOpenTime(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerIsCanAddArhivedShifts", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerIsCanAddArhivedShifts(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerIsCanCloseShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerIsCanCloseShift(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerIsCanGkTerminalEnd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerIsCanGkTerminalEnd(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerIsCanOpenShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerIsCanOpenShift(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerIsCanRemoveArchivedShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerIsCanRemoveArchivedShift(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerIsCanSendShiftToBradeto", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerIsCanSendShiftToBradeto(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerRemoveArchivedShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerRemoveArchivedShift(global::Selsavio.ISalesShiftManager* Manager, uint ShiftId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerRemoveFromShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerRemoveFromShift(global::Selsavio.ISalesShiftManager* Manager, uint UserId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerRemoveShiftToBradetoQuery", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerRemoveShiftToBradetoQuery(global::Selsavio.ISalesShiftManager* Manager, uint[] Shifts, int ShiftsCount);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerSendShiftToBradeto", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerSendShiftToBradeto(global::Selsavio.ISalesShiftManager* Manager, uint[] Shifts, int ShiftsCount);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerSetGkTerminalShiftEnd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerSetGkTerminalShiftEnd(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftManagerStopSendShiftToBradeto", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftManagerStopSendShiftToBradeto(global::Selsavio.ISalesShiftManager* Manager, uint[] Shifts, int ShiftsCount);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftBradetoLastSendDataGetBradetoErrorCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesCurrentShiftBradetoLastSendDataGetBradetoErrorCode(global::Selsavio.CSalesCurrentShiftState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftBradetoLastSendDataGetBradetoResponse", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesCurrentShiftBradetoLastSendDataGetBradetoResponse(global::Selsavio.CSalesCurrentShiftState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftBradetoLastSendDataGetLastSendResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesCurrentShiftBradetoLastSendDataGetLastSendResult(global::Selsavio.CSalesCurrentShiftState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftBradetoLastSendDataGetShiftId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesCurrentShiftBradetoLastSendDataGetShiftId(global::Selsavio.CSalesCurrentShiftState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftBradetoLastSendDataIsSendStatusAborted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesCurrentShiftBradetoLastSendDataIsSendStatusAborted(global::Selsavio.CSalesCurrentShiftState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftBradetoLastSendDataIsSendStatusPending", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesCurrentShiftBradetoLastSendDataIsSendStatusPending(global::Selsavio.CSalesCurrentShiftState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftBradetoLastSendDataIsSendStatusSendComplete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesCurrentShiftBradetoLastSendDataIsSendStatusSendComplete(global::Selsavio.CSalesCurrentShiftState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftBradetoSendQueriesListGetBradetoErrorCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftBradetoSendQueriesListGetBradetoErrorCode(global::Selsavio.CSalesShiftBradetoSendQueriesList* List, uint ShiftId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftBradetoSendQueriesListGetBradetoResponse", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesShiftBradetoSendQueriesListGetBradetoResponse(global::Selsavio.CSalesShiftBradetoSendQueriesList* List, uint ShiftId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftBradetoSendQueriesListGetLastSendResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesShiftBradetoSendQueriesListGetLastSendResult(global::Selsavio.CSalesShiftBradetoSendQueriesList* List, uint ShiftId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftBradetoSendQueriesListIsSendStatusAborted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesShiftBradetoSendQueriesListIsSendStatusAborted(global::Selsavio.CSalesShiftBradetoSendQueriesList* List, uint ShiftId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftBradetoSendQueriesListIsSendStatusPending", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesShiftBradetoSendQueriesListIsSendStatusPending(global::Selsavio.CSalesShiftBradetoSendQueriesList* List, uint ShiftId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftBradetoSendQueriesListIsSendStatusSendComplete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesShiftBradetoSendQueriesListIsSendStatusSendComplete(global::Selsavio.CSalesShiftBradetoSendQueriesList* List, uint ShiftId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftsListGetCloseTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesShiftsListGetCloseTime(global::Selsavio.CSalesShiftsList* List, uint ShiftId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftsListGetOpenTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesShiftsListGetOpenTime(global::Selsavio.CSalesShiftsList* List, uint ShiftId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftsListGetShiftFirstEventTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesShiftsListGetShiftFirstEventTime(global::Selsavio.CSalesShiftsList* List, uint ShiftId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesShiftsListGetShiftOperatorsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesShiftsListGetShiftOperatorsCount(global::Selsavio.CSalesShiftsList* List, uint ShiftId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftOperatorIsOperatorInShift", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesCurrentShiftOperatorIsOperatorInShift(global::Selsavio.CSalesCurrentShiftState* State, uint UserId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesCurrentShiftOperatorIsOperatorOpener", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesCurrentShiftOperatorIsOperatorOpener(global::Selsavio.CSalesCurrentShiftState* State, uint UserId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFuelStateUserCanUserEditFuelDecomes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelStateUserCanUserEditFuelDecomes(global::Selsavio.ISalesFuelManager.CFuelState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFuelStateUserCanUserEditFuelIncomes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelStateUserCanUserEditFuelIncomes(global::Selsavio.ISalesFuelManager.CFuelState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFuelStateUserCanUserEditPumpCounters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelStateUserCanUserEditPumpCounters(global::Selsavio.ISalesFuelManager.CFuelState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFuelStateUserCanUserEditTankData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelStateUserCanUserEditTankData(global::Selsavio.ISalesFuelManager.CFuelState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFuelStateUserCanUserViewFuelDecomes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelStateUserCanUserViewFuelDecomes(global::Selsavio.ISalesFuelManager.CFuelState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFuelStateUserCanUserViewFuelIncomes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelStateUserCanUserViewFuelIncomes(global::Selsavio.ISalesFuelManager.CFuelState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFuelStateUserCanUserViewPumpCounters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelStateUserCanUserViewPumpCounters(global::Selsavio.ISalesFuelManager.CFuelState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesFuelStateUserCanUserViewTankData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesFuelStateUserCanUserViewTankData(global::Selsavio.ISalesFuelManager.CFuelState* State);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetMessageCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketNotificationGetMessageCode(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetNotificationId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketNotificationGetNotificationId(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetNotificationKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketNotificationGetNotificationKind(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationIsButtonCancel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationIsButtonCancel(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationIsButtonConfirm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationIsButtonConfirm(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationIsButtonNo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationIsButtonNo(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationIsButtonOk", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationIsButtonOk(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationIsButtonYes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationIsButtonYes(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationIsFocusCancel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationIsFocusCancel(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationIsFocusConfirm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationIsFocusConfirm(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationIsFocusNo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationIsFocusNo(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationIsFocusOk", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationIsFocusOk(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationIsFocusYes", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationIsFocusYes(global::Selsavio.CSalesBasket* Basket, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetCardAddInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketPayModeInfoGetCardAddInfo(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketPayModeInfoGetCardNumber(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetDepartmentChequeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPayModeInfoGetDepartmentChequeKind(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetDepartmentForInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPayModeInfoGetDepartmentForInfo(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index, uint Index_);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetDepartmentInfosCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPayModeInfoGetDepartmentInfosCount(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetDepartmentPayKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPayModeInfoGetDepartmentPayKind(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetDepartmentStornoKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPayModeInfoGetDepartmentStornoKind(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index, uint DepartmentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetFuelChequeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPayModeInfoGetFuelChequeKind(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetFuelInfosCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPayModeInfoGetFuelInfosCount(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetFuelKindForInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPayModeInfoGetFuelKindForInfo(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index, uint Index_);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetFuelKindForPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPayModeInfoGetFuelKindForPrice(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index, uint Index_);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetFuelPayKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPayModeInfoGetFuelPayKind(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetFuelPriceCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesBasketPayModeInfoGetFuelPriceCash(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetFuelPriceNonCash", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesBasketPayModeInfoGetFuelPriceNonCash(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetFuelPricesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPayModeInfoGetFuelPricesCount(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetFuelStornoKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPayModeInfoGetFuelStornoKind(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetGncCardType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPayModeInfoGetGncCardType(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetGncGroupName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketPayModeInfoGetGncGroupName(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetLastOperationMessage", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketPayModeInfoGetLastOperationMessage(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetLastOperationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPayModeInfoGetLastOperationResult(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetMessageBalance", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketPayModeInfoGetMessageBalance(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetMessageCalculate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketPayModeInfoGetMessageCalculate(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetMessageRegister", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketPayModeInfoGetMessageRegister(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetMessageReturn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketPayModeInfoGetMessageReturn(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetOrgGroupName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketPayModeInfoGetOrgGroupName(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPayModeInfoGetPayModeId(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetPayModeName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketPayModeInfoGetPayModeName(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoGetPayModeToken", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPayModeInfoGetPayModeToken(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoIsBankCardTerminalBindAlarm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPayModeInfoIsBankCardTerminalBindAlarm(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoIsBonusAvailable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPayModeInfoIsBonusAvailable(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoIsCashSumMoneyAvailable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPayModeInfoIsCashSumMoneyAvailable(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoIsLocalCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPayModeInfoIsLocalCards(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoIsNeedMoneySumAuthorize", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPayModeInfoIsNeedMoneySumAuthorize(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPayModeInfoIsNonCashSumMoneyAvailable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPayModeInfoIsNonCashSumMoneyAvailable(global::Selsavio.CSalesBasket* Basket, uint PayModeTokenId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketRestrictionsGetBonusPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CJustValue* SalesBasketRestrictionsGetBonusPercent(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketRestrictionsGetCommonBonusPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesBasketRestrictionsGetCommonBonusPrice(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketRestrictionsGetFuelKindLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketRestrictionsGetFuelKindLimit(global::Selsavio.CSalesBasket* Basket, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketRestrictionsGetFuelLimitsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketRestrictionsGetFuelLimitsCount(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketRestrictionsGetFuelSumLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketRestrictionsGetFuelSumLimit(global::Selsavio.CSalesBasket* Basket, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketRestrictionsGetFuelVolumeLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* SalesBasketRestrictionsGetFuelVolumeLimit(global::Selsavio.CSalesBasket* Basket, uint FuelKindId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketRestrictionsGetPurchase", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketRestrictionsGetPurchase(global::Selsavio.CSalesBasket* Basket, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketRestrictionsGetPurchaseBonusAvailable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CBonus* SalesBasketRestrictionsGetPurchaseBonusAvailable(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketRestrictionsGetPurchaseBonusPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesBasketRestrictionsGetPurchaseBonusPrice(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketRestrictionsGetPurchaseBonusesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketRestrictionsGetPurchaseBonusesCount(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketRestrictionsGetTotalAvailableBonusCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CBonus* SalesBasketRestrictionsGetTotalAvailableBonusCount(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketRestrictionsGetTotalSumLimit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketRestrictionsGetTotalSumLimit(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerActivateBasketPayment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerActivateBasketPayment(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PaymentSourceId, out uint ActivePaymentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerBeginFreeGoodsReturn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerBeginFreeGoodsReturn(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerBeginGoodsReturnByCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerBeginGoodsReturnByCheque(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint SelectedChequeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerCalculatePurchasesParameters", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerCalculatePurchasesParameters(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerChangeBasketDefaultPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerChangeBasketDefaultPayMode(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerChangeBasketOwner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerChangeBasketOwner(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerCloseBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerCloseBasket(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationButtons", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationButtons(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId, int Button);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationCancel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationCancel(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationLocalProcessingCardsChooseCardNum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationLocalProcessingCardsChooseCardNum(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId, uint CardId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationLocalProcessingCardsChooseCardNumCancel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationLocalProcessingCardsChooseCardNumCancel(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationLocalProcessingCardsPinCode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationLocalProcessingCardsPinCode(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId, string CardPinCode);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationLocalProcessingCardsPinCodeCancel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationLocalProcessingCardsPinCodeCancel(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationPayModesMultiSelect", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationPayModesMultiSelect(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId, uint SelectedPayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationPayModesMultiSelectCancel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationPayModesMultiSelectCancel(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationSolroZoCardsBonus", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationSolroZoCardsBonus(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId, [MarshalAs(UnmanagedType.U1)] bool HasBonusCount, double BonusCount, string CardPinCode);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationSolroZoCardsBonusCancel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationSolroZoCardsBonusCancel(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationSolroZoCardsPinCode", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationSolroZoCardsPinCode(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId, string CardPinCode);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerConfirmNotificationSolroZoCardsPinCodeCancel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerConfirmNotificationSolroZoCardsPinCodeCancel(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint NotificationId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerCreateGoodsReturnBasket", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerCreateGoodsReturnBasket(global::Selsavio.ISalesBasketManager* Manager, out uint BasketId, string AddIfno);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerCreateNewBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerCreateNewBasket(global::Selsavio.ISalesBasketManager* Manager, out uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerCreateNewBasketForFuelTest", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerCreateNewBasketForFuelTest(global::Selsavio.ISalesBasketManager* Manager, uint PumpId, out uint BasketIdOut, string AddInfo);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerCreateNewBasketForLegacy", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerCreateNewBasketForLegacy(global::Selsavio.ISalesBasketManager* Manager, uint PumpId, out uint BasketIdOut);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerCreatePurchaseFuel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerCreatePurchaseFuel(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PumpId, int NozzleNum, out uint PurchaseOut);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerCreatePurchaseGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerCreatePurchaseGoods(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint GoodsId, out uint PurchaseOut);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerDeactivateBasketPayment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerDeactivateBasketPayment(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint ActivePaymentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerDetermineBasketIdByIndex", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketManagerDetermineBasketIdByIndex(global::Selsavio.ISalesBasketManager* Manager, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerDiscardBasketCorrection", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerDiscardBasketCorrection(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, string Comment);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerForceCloseBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerForceCloseBasket(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerGetBasketsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketManagerGetBasketsCount(global::Selsavio.ISalesBasketManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerLegacyBasketStopReset", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerLegacyBasketStopReset(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerMergeBaskets", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerMergeBaskets(global::Selsavio.ISalesBasketManager* Manager, uint[] BasketsToMerge, int BasketsToMergeCount, out uint DestinationBasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerMoveFuelOrderToAnotherPumpNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerMoveFuelOrderToAnotherPumpNozzle(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId, uint NewPumpId, int NewNozzleNum, out uint NewPurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerNotifyCurrentOpennedBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerNotifyCurrentOpennedBasket(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerPrintFuelTestResultCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerPrintFuelTestResultCheque(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerPrintLastRequiredChequeCopy", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerPrintLastRequiredChequeCopy(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerPrintNonRequiredCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerPrintNonRequiredCheque(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, [MarshalAs(UnmanagedType.U1)] bool fReceipt);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerPrintRequiredChequeOverfill", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerPrintRequiredChequeOverfill(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerPrintRequiredChequeSale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerPrintRequiredChequeSale(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerPrintRequiredChequeStorno", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerPrintRequiredChequeStorno(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerPromoteFromLegacy", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerPromoteFromLegacy(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerPurchaseFuelChangePumpNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerPurchaseFuelChangePumpNozzle(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId, uint NewPumpId, int NewNozzleId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerPurchaseFuelIncreaseVolumeByChange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerPurchaseFuelIncreaseVolumeByChange(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerPurchaseGoodsReturnSelectCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerPurchaseGoodsReturnSelectCheque(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint SelectedChequeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerRefreshPayModeFuelPrices", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerRefreshPayModeFuelPrices(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PayModeToken);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerRemoveFailedCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerRemoveFailedCheque(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint ChequeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerRemovePurchase", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerRemovePurchase(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerReopenBasket", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerReopenBasket(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, string Comment);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerResetBasketPayments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerResetBasketPayments(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerScanStornoAddInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerScanStornoAddInfo(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetBasketMoneyIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetBasketMoneyIncome(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, [MarshalAs(UnmanagedType.U1)] bool HasMoneyIncome, double MoneyIncome, uint ActivePaymentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetBasketPumpHoldState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetBasketPumpHoldState(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetCardType", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetCardType(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, [MarshalAs(UnmanagedType.U1)] bool IsPersonalCard);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetCustomerOfdParams", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetCustomerOfdParams(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, string CustomerName, string CustomerInn);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetFuelTestComment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetFuelTestComment(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, string Comment);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetFuelTestMeasuredVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetFuelTestMeasuredVolume(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, [MarshalAs(UnmanagedType.U1)] bool HasMeasuredVolume, double MeasuredVolume);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetGoodsReturnTimeRange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetGoodsReturnTimeRange(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, double TimeBegin, double TimeEnd);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetOnlineChequeParams", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetOnlineChequeParams(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, [MarshalAs(UnmanagedType.U1)] bool IsOnlyOnlineCheque, string ClientEmail, string ClientPhone);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetPurchaseFuel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetPurchaseFuel(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId, double OrderVolume);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetPurchaseFuelFullT", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetPurchaseFuelFullT(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId, [MarshalAs(UnmanagedType.U1)] bool fOrderModeFullT);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetPurchaseFuelSum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetPurchaseFuelSum(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId, [MarshalAs(UnmanagedType.U1)] bool HasOrderSumData, double OrderSumData);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetPurchaseFuelVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetPurchaseFuelVolume(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId, [MarshalAs(UnmanagedType.U1)] bool HasOrderVolumeData, double OrderVolumeData);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetPurchaseGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetPurchaseGoods(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId, [MarshalAs(UnmanagedType.U1)] bool HasNewAmountValue, double NewAmountValue);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetPurchaseGoodsReturnPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetPurchaseGoodsReturnPrice(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId, [MarshalAs(UnmanagedType.U1)] bool HasGoodsPriceData, double GoodsPriceData);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSetPurchaseGoodsReturnPrimaryData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSetPurchaseGoodsReturnPrimaryData(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint GoodsSaleChequeId, [MarshalAs(UnmanagedType.U1)] bool HasGoodsSaleDateTime, double GoodsSaleDateTime);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerStartAllPumps", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerStartAllPumps(global::Selsavio.ISalesBasketManager* Manager, uint BasketId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerStartPump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerStartPump(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerStopAllPumps", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerStopAllPumps(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, [MarshalAs(UnmanagedType.U1)] bool fForce);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerStopPump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerStopPump(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PurchaseId, [MarshalAs(UnmanagedType.U1)] bool fForce);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerSwitchBonuses", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerSwitchBonuses(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, out uint ActivePaymentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketManagerToggleLegacyBasketPayment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketManagerToggleLegacyBasketPayment(global::Selsavio.ISalesBasketManager* Manager, uint BasketId, uint PayModeId, out uint ActivePaymentId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanAddFuelPurchase", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanAddFuelPurchase(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanAddGoodsPurchase", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanAddGoodsPurchase(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanCalculatePurchases", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanCalculatePurchases(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanChangeBasketMoneyIncome", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanChangeBasketMoneyIncome(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanChangePayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanChangePayMode(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanChangePaymentMoneySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanChangePaymentMoneySum(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanCloseBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanCloseBasket(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanCorrectPurchases", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanCorrectPurchases(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanDiscardCorrection", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanDiscardCorrection(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanForceCloseBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanForceCloseBasket(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanFuelTestPrintResultCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanFuelTestPrintResultCheque(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanFuelTestSetMeasuredVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanFuelTestSetMeasuredVolume(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanLegacyPumpStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanLegacyPumpStart(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanLegacyPumpStop", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanLegacyPumpStop(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanLegacyReset", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanLegacyReset(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanPrintNonRequiredCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanPrintNonRequiredCheque(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanPrintOverfillCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanPrintOverfillCheque(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanPrintReceiptCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanPrintReceiptCheque(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanPrintSalesCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanPrintSalesCheque(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanPrintStornoCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanPrintStornoCheque(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanPromoteLegacyBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanPromoteLegacyBasket(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanRefreshPayModePrices", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanRefreshPayModePrices(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanReopenBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanReopenBasket(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanRepeatCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanRepeatCheque(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanResetBasketPayments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanResetBasketPayments(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanScanStornoAddInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanScanStornoAddInfo(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketCanTakeBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketCanTakeBasket(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketDropCents", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketDropCents(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetBasketId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGetBasketId(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetCloseTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesBasketGetCloseTime(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDefaultPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGetDefaultPayModeId(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDisplayChangeSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGetDisplayChangeSumMoney(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDisplayCurrentPurchasesSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGetDisplayCurrentPurchasesSumMoney(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDisplayFuelTransState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketGetDisplayFuelTransState(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDisplayHoldState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketGetDisplayHoldState(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDisplayLegacyIncomeSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGetDisplayLegacyIncomeSumMoney(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDisplayPureDiscount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGetDisplayPureDiscount(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDisplayTotalBaseSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGetDisplayTotalBaseSumMoney(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDisplayTotalBaseSumMoneyWithoutDropCents", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGetDisplayTotalBaseSumMoneyWithoutDropCents(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDisplayTotalDiscount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGetDisplayTotalDiscount(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDisplayTotalRealSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGetDisplayTotalRealSumMoney(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetDisplayTotalRealSumMoneyWithoutDropCents", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketGetDisplayTotalRealSumMoneyWithoutDropCents(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetFuelFillingPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesBasketGetFuelFillingPercent(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetFuelTestComment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGetFuelTestComment(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetFuelTestMeasuredVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* SalesBasketGetFuelTestMeasuredVolume(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetIsNeedStornoAddInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketGetIsNeedStornoAddInfo(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetMoneyIncomeFault", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketGetMoneyIncomeFault(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetOfdChequeClientEmail", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGetOfdChequeClientEmail(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetOfdChequeClientPhoneNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGetOfdChequeClientPhoneNumber(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetOfdCustomerInn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGetOfdCustomerInn(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetOfdCustomerName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGetOfdCustomerName(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetOpenTime", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkMisc.CDateTime* SalesBasketGetOpenTime(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetOwner", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGetOwner(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetOwnerWorkPlace", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGetOwnerWorkPlace(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetUniqueID", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketGetUniqueID(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsAlarm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsAlarm(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsAllowFuel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsAllowFuel(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsAllowGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsAllowGoods(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCanCalculatePurchases", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsCanCalculatePurchases(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCanChangePayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsCanChangePayMode(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCanCorrectPurchases", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsCanCorrectPurchases(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCanMakeNonLegacy", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsCanMakeNonLegacy(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCanPrintNonRequired", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsCanPrintNonRequired(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCanPrintOverfillCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsCanPrintOverfillCheque(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCanPrintReceipt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsCanPrintReceipt(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCanPrintSaleCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsCanPrintSaleCheque(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCanPrintStornoCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsCanPrintStornoCheque(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsChequePrinting", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsChequePrinting(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsLegacyChequeDone", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsLegacyChequeDone(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsLegacyChequePrinting", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsLegacyChequePrinting(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsLegacyEndState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsLegacyEndState(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsLegacyPayState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsLegacyPayState(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsSaleChequeDone", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsSaleChequeDone(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsSaleChequeEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketIsSaleChequeEnable(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsStornoChequeDone", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsStornoChequeDone(global::Selsavio.CSalesBasket* Basket);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPaymentSourceGetPayModeId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPaymentSourceGetPayModeId(global::Selsavio.CSalesBasket* Basket, uint PaymentSourceId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPaymentSourceGetPaymentSourceId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPaymentSourceGetPaymentSourceId(global::Selsavio.CSalesBasket* Basket, uint PaymentSourceId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPaymentSourceIsActive", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPaymentSourceIsActive(global::Selsavio.CSalesBasket* Basket, uint PaymentSourceId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPaymentSourceIsBonuses", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPaymentSourceIsBonuses(global::Selsavio.CSalesBasket* Basket, uint PaymentSourceId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPaymentSourceIsCanActivate", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPaymentSourceIsCanActivate(global::Selsavio.CSalesBasket* Basket, uint PaymentSourceId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPaymentSourceIsPayModePluginKindBankCardProcessing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPaymentSourceIsPayModePluginKindBankCardProcessing(global::Selsavio.CSalesBasket* Basket, uint PaymentSourceId, int Index);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseCanChangeFuelOrder", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseCanChangeFuelOrder(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseCanChangeNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseCanChangeNozzle(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseCanDecrementGoodsAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseCanDecrementGoodsAmount(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseCanIncrementGoodsAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseCanIncrementGoodsAmount(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseCanModifyGoodsAmount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseCanModifyGoodsAmount(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseCanMoveFuelOrder", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseCanMoveFuelOrder(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseCanRemove(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseCanSale", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseCanSale(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseCanSetFullTank", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseCanSetFullTank(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseCanStartPump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseCanStartPump(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseCanStopPump", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseCanStopPump(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetBasketId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPurchaseGetBasketId(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetChequeQuantity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesBasketPurchaseGetChequeQuantity(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDepartmentId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPurchaseGetDepartmentId(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDiscountMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesBasketPurchaseGetDiscountMoney(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDiscountPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CJustValue* SalesBasketPurchaseGetDiscountPercent(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayBasePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesBasketPurchaseGetDisplayBasePrice(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayCurrentBaseSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketPurchaseGetDisplayCurrentBaseSumMoney(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayCurrentQuantity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* SalesBasketPurchaseGetDisplayCurrentQuantity(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayExpectedOrderQuantityRangeMaxValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* SalesBasketPurchaseGetDisplayExpectedOrderQuantityRangeMaxValue(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayExpectedOrderQuantityRangeMinValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* SalesBasketPurchaseGetDisplayExpectedOrderQuantityRangeMinValue(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayExpectedOrderQuantityValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* SalesBasketPurchaseGetDisplayExpectedOrderQuantityValue(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayExpectedOrderSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketPurchaseGetDisplayExpectedOrderSumMoney(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayExpectedOrderSumMoneyRangeMaxValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketPurchaseGetDisplayExpectedOrderSumMoneyRangeMaxValue(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayExpectedOrderSumMoneyRangeMinValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketPurchaseGetDisplayExpectedOrderSumMoneyRangeMinValue(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayFuelFillingPercent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesBasketPurchaseGetDisplayFuelFillingPercent(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayOrderredBaseSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketPurchaseGetDisplayOrderredBaseSumMoney(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayOrderredFuelQuantity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* SalesBasketPurchaseGetDisplayOrderredFuelQuantity(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayOrderredGoodsQuantity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CGoodsAmountUnit* SalesBasketPurchaseGetDisplayOrderredGoodsQuantity(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayTotalBaseSumMoney", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CMoneyUnit* SalesBasketPurchaseGetDisplayTotalBaseSumMoney(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetDisplayVolumeIncreaseByChange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CFuelVolumeUnit* SalesBasketPurchaseGetDisplayVolumeIncreaseByChange(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetFixedPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.GkTypes.CPriceUnit* SalesBasketPurchaseGetFixedPrice(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetFuelCurrentBasePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesBasketPurchaseGetFuelCurrentBasePrice(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetFuelCurrentMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseGetFuelCurrentMode(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetFuelCurrentPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPurchaseGetFuelCurrentPayMode(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetFuelCurrentRealPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesBasketPurchaseGetFuelCurrentRealPrice(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetFuelCurrentVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesBasketPurchaseGetFuelCurrentVolume(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetFuelKindId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPurchaseGetFuelKindId(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetFuelOrderBasePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesBasketPurchaseGetFuelOrderBasePrice(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetFuelOrderMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseGetFuelOrderMode(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetFuelOrderRealPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesBasketPurchaseGetFuelOrderRealPrice(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetFuelTransStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseGetFuelTransStatus(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetGoodsForcedMarkedCodeCheckResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* SalesBasketPurchaseGetGoodsForcedMarkedCodeCheckResult(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetGoodsId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPurchaseGetGoodsId(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPurchaseGetId(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetNozzleId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseGetNozzleId(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetOrderPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPurchaseGetOrderPayMode(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetPaymentBasePrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesBasketPurchaseGetPaymentBasePrice(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetPaymentQuantity", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesBasketPurchaseGetPaymentQuantity(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetPaymentQuantity_2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesBasketPurchaseGetPaymentQuantity_2(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetPaymentRealPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern double SalesBasketPurchaseGetPaymentRealPrice(global::Selsavio.CSalesBasket* Basket, uint PurchaseId, uint PayModeId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetPumpId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPurchaseGetPumpId(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseGetTankId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketPurchaseGetTankId(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsButtonChequeAndPumpStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsButtonChequeAndPumpStart(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsCanIncreaseVolumeByChange", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsCanIncreaseVolumeByChange(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsChequeComplete", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsChequeComplete(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsFuel", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsFuel(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsFuelOrderModeByFullT", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsFuelOrderModeByFullT(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsFuelOrderModeBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsFuelOrderModeBySum(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsFuelOrderModeByVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsFuelOrderModeByVolume(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsFuelOrderModeValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsFuelOrderModeValid(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsFuelUserInputBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsFuelUserInputBySum(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsFuelUserInputByVolume", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsFuelUserInputByVolume(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsFuelUserInputValue", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsFuelUserInputValue(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsGoods(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsReturnedGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsReturnedGoods(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusCanChangePumpNozzle", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusCanChangePumpNozzle(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusCanDecreaseGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusCanDecreaseGoods(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusCanIncreaseGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusCanIncreaseGoods(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusCanMoveFuelOrder", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusCanMoveFuelOrder(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusCanRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusCanRemove(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusNonRequiredEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusNonRequiredEnable(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusOrderBySumEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusOrderBySumEnable(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusOrderBySumEnable_2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsStatusOrderBySumEnable_2(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusOrderByVolumeEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusOrderByVolumeEnable(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusOrderByVolumeEnable_2", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsStatusOrderByVolumeEnable_2(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusOverfillChequeEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusOverfillChequeEnable(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusPumpResumeEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusPumpResumeEnable(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusPumpStartEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusPumpStartEnable(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusPumpStopEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusPumpStopEnable(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusReceiptEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusReceiptEnable(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusSaleChequeEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusSaleChequeEnable(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsStatusStornoChequeEnable", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SalesBasketPurchaseIsStatusStornoChequeEnable(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketPurchaseIsWasOverfill", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketPurchaseIsWasOverfill(global::Selsavio.CSalesBasket* Basket, uint PurchaseId);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerResetUserInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AgentSalesManagerResetUserInfo(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerSetUserInfo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AgentSalesManagerSetUserInfo(global::Selsavio.IAgentSalesManager* Agent, uint UserId, uint UserToken, uint WorkPlaceId);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetBankCardAuthorizationProgress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetBankCardAuthorizationProgress(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetBankCardAuthorizationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetBankCardAuthorizationResult(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetBankCardConfirmPaymentsRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetBankCardConfirmPaymentsRemove(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardConfirmPaymentsRemove* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetBankCardPaymentSumTooLarge", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetBankCardPaymentSumTooLarge(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPaymentSumTooLarge* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetBankCardPrepareForSumAuthorization", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetBankCardPrepareForSumAuthorization(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardPrepareForSumAuthorization* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetBreakedPumpingWithThresholdDiscount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetBreakedPumpingWithThresholdDiscount(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBreakedPumpingWithThresholdDiscount* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetChooseForcedMarkedPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetChooseForcedMarkedPrice(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetEquipmentMonitorData", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetEquipmentMonitorData(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CEquipmentMonitorData* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetForcedMarkedTaxFailedToAdd", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetForcedMarkedTaxFailedToAdd(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedTaxFailedToAdd* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetFuelBusinessSberbankOperationProgress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetFuelBusinessSberbankOperationProgress(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetFuelBusinessSberbankOperationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetFuelBusinessSberbankOperationResult(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetLocalProcessingCardsNeedPinCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetLocalProcessingCardsNeedPinCode(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsNeedPinCode* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetOverfillAction", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetOverfillAction(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.COverfillAction* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetPayModeWithoutPriceWhileOrderBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetPayModeWithoutPriceWhileOrderBySum(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModeWithoutPriceWhileOrderBySum* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetPayModesMultiSelect", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetPayModesMultiSelect(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModesMultiSelect* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetPetrolPlusOperationProgress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetPetrolPlusOperationProgress(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetPetrolPlusOperationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetPetrolPlusOperationResult(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetPurchaseOverfill", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetPurchaseOverfill(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseOverfill* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetSolroZoCardsBonusParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetSolroZoCardsBonusParams(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetSolroZoCardsCardBalanceResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetSolroZoCardsCardBalanceResult(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetSolroZoCardsNeedPinCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetSolroZoCardsNeedPinCode(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsNeedPinCode* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetLitreFundTerminalOperationProgress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetLitreFundTerminalOperationProgress(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLitreFundTerminalOperationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetLitreFundTerminalOperationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetLitreFundTerminalOperationResult(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLitreFundTerminalOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetLocalProcessingCardsActivationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetLocalProcessingCardsActivationResult(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsActivationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetLocalProcessingCardsChooseCardNumber", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetLocalProcessingCardsChooseCardNumber(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsChooseCardNumber* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetSolroZoCardsPurchasesOperationProgress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetSolroZoCardsPurchasesOperationProgress(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationProgress* Data);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketNotificationGetSolroZoCardsPurchasesOperationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketNotificationGetSolroZoCardsPurchasesOperationResult(global::Selsavio.CSalesBasket* Basket, int Index, global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationResult* Data);
    [DllImport("VelveTo.dll", EntryPoint = "ClearContainerBase", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void ClearContainerBase(global::ContainerBase* p0);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructAvailableGoods", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesGoodsManager.CAvailableGoods* ConstructAvailableGoods(global::Selsavio.ISalesGoodsManager.CAvailableGoods* p0);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructBankCardTerminalsList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* ConstructBankCardTerminalsList(global::Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* p0);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructBarcodeCollectorsState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* ConstructBarcodeCollectorsState(global::Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* p0);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructFiscalRegsState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* ConstructFiscalRegsState(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* p0);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructFoundChequeDataHelper", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* ConstructFoundChequeDataHelper(global::Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* p0, global::Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectedChequeData* p1);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructGisMtForcedMarkedCodeCheckFailed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CGisMtForcedMarkedCodeCheckFailed* ConstructGisMtForcedMarkedCodeCheckFailed(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CGisMtForcedMarkedCodeCheckFailed* p0);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructLitreFundTerminalOperationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLitreFundTerminalOperationResult* ConstructLitreFundTerminalOperationResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLitreFundTerminalOperationResult* p0);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructLocalProcessingCardsActivationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsActivationResult* ConstructLocalProcessingCardsActivationResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsActivationResult* p0);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructPayModeList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesPayModeManager.CSalesPayModeList* ConstructPayModeList(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* p0);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructSalesBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.CSalesBasket* ConstructSalesBasket(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructSolroZoCardsPurchasesOperationProgress", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationProgress* ConstructSolroZoCardsPurchasesOperationProgress(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationProgress* p0);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructSolroZoCardsPurchasesOperationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationResult* ConstructSolroZoCardsPurchasesOperationResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsPurchasesOperationResult* p0);
    [DllImport("VelveTo.dll", EntryPoint = "ConstructStornoChequePaymentParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* ConstructStornoChequePaymentParams(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* p0);
    [DllImport("VelveTo.dll", EntryPoint = "DestroyBonusParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyBonusParams(ref global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams* p0);
    [DllImport("VelveTo.dll", EntryPoint = "DestroyCardBalance", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyCardBalance(ref global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsGettingCardBalance* p0);
    [DllImport("VelveTo.dll", EntryPoint = "DestroyFoundChequeDataHelper", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyFoundChequeDataHelper(global::Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* p0);
    [DllImport("VelveTo.dll", EntryPoint = "DestroyPurchaseOverfill", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyPurchaseOverfill(ref global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseOverfill* p0);
    [DllImport("VelveTo.dll", EntryPoint = "DestroyResetBasketPayments", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyResetBasketPayments(ref global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* p0);
    [DllImport("VelveTo.dll", EntryPoint = "DestroyStornoChequePaymentParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyStornoChequePaymentParams(ref global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams* p0);
    [DllImport("VelveTo.dll", EntryPoint = "DestructFiscalRegsState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructFiscalRegsState(global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* p0);
    [DllImport("VelveTo.dll", EntryPoint = "DestructPayModeList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DestructPayModeList(global::Selsavio.ISalesPayModeManager.CSalesPayModeList* p0);
    [DllImport("VelveTo.dll", EntryPoint = "DisposeActiveBasket", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DisposeActiveBasket(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemActiveBasketStruct* p0);
    [DllImport("VelveTo.dll", EntryPoint = "DisposeFuelOverfill", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DisposeFuelOverfill(global::CSalesProblemFuelOverfillStruct* p0);
    [DllImport("VelveTo.dll", EntryPoint = "DisposeFuelTestFilling", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DisposeFuelTestFilling(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemActiveFuelTestFillingStruct* p0);
    [DllImport("VelveTo.dll", EntryPoint = "DisposeGoodsReturn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DisposeGoodsReturn(global::CSalesProblemActiveGoodsReturnStruct* p0);
    [DllImport("VelveTo.dll", EntryPoint = "GetFirstKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern ushort GetFirstKey(global::Selsavio.Cfg.Keyboard.CKeystroke* p0);
    [DllImport("VelveTo.dll", EntryPoint = "GetFoundChequeIsStorno", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GetFoundChequeIsStorno(global::Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* p0);
    [DllImport("VelveTo.dll", EntryPoint = "GetFoundChequePaymentsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetFoundChequePaymentsCount(global::Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* p0);
    [DllImport("VelveTo.dll", EntryPoint = "GetFoundChequePurchasesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint GetFoundChequePurchasesCount(global::Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* p0);
    [DllImport("VelveTo.dll", EntryPoint = "GetSecondKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GetSecondKey(global::Selsavio.Cfg.Keyboard.CKeystroke* p0);
    [DllImport("VelveTo.dll", EntryPoint = "GetThirdKey", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool GetThirdKey(global::Selsavio.Cfg.Keyboard.CKeystroke* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitBankCardAuthorizationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* InitBankCardAuthorizationResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationResult* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitBankCardConfirmPaymentsRemove", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardConfirmPaymentsRemove* InitBankCardConfirmPaymentsRemove(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardConfirmPaymentsRemove* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitBonusParams", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams* InitBonusParams(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsBonusParams* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitCardBalanceResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* InitCardBalanceResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsCardBalanceResult* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitCardReadingExpired", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired* InitCardReadingExpired(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CCardReadingExpired* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitChangingPayModeAfterPumpStarted", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChangingPayModeAfterPumpStarted* InitChangingPayModeAfterPumpStarted(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChangingPayModeAfterPumpStarted* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitChooseForcedMarkedPrice", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice* InitChooseForcedMarkedPrice(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitCodeCheckFailed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckFailed* InitCodeCheckFailed(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CForcedMarkedCodeCheckFailed* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitErrorOccuredWhileGisMtCheck", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck* InitErrorOccuredWhileGisMtCheck(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CErrorOccuredWhileGisMtCheck* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitFuelOperationResult", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* InitFuelOperationResult(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CFuelBusinessSberbankOperationResult* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitFuelPriceAbsent", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelPriceAbsentStruct* InitFuelPriceAbsent(global::Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelPriceAbsentStruct* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitLocalProcessingCardsNeedPinCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsNeedPinCode* InitLocalProcessingCardsNeedPinCode(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CLocalProcessingCardsNeedPinCode* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitNeedPinCode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsNeedPinCode* InitNeedPinCode(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSolroZoCardsNeedPinCode* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitPayModesMultiSelect", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModesMultiSelect* InitPayModesMultiSelect(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPayModesMultiSelect* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitPumpStartError", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartError* InitPumpStartError(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartError* p0);
    [DllImport("VelveTo.dll", EntryPoint = "InitSelectedPayModeFailed", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSelectedPayModeFailed* InitSelectedPayModeFailed(global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSelectedPayModeFailed* p0);
    [DllImport("VelveTo.dll", EntryPoint = "IsFoundChequeDataValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsFoundChequeDataValid(global::Selsavio.SalesManagerAgent.CSalesFiscalRegFoundChequeDataHelper* p0);
    [DllImport("VelveTo.dll", EntryPoint = "IsResultNo", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsResultNo(global::Selsavio.TResultStuff.CResultHelper* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketChangingPayMode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketChangingPayMode(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetActivePaymentCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGetActivePaymentCount(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetChequesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGetChequesCount(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetFlatPaymentSourceCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGetFlatPaymentSourceCount(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetIsPersonalCard", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketGetIsPersonalCard(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetNotificationsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGetNotificationsCount(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetOfdIsOnlyOnlineCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketGetOfdIsOnlyOnlineCheque(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetPayModeInfoItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGetPayModeInfoItemsCount(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketGetPurchasesCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SalesBasketGetPurchasesCount(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketHasPurchases", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketHasPurchases(global::Selsavio.CSalesBasket* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsActive", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsActive(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsAutoCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsAutoCheque(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsBasketForSales", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsBasketForSales(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsBasketReopenedForCorrection", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsBasketReopenedForCorrection(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCalcPurchDone", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsCalcPurchDone(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCalculatePurchasesNeeded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsCalculatePurchasesNeeded(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCalculatingPurchases", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsCalculatingPurchases(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsCashPaymentUserInput", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsCashPaymentUserInput(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsDefaultOrderModeBySum", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsDefaultOrderModeBySum(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsEmpty", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsEmpty(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsForAdvancePayment", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsForAdvancePayment(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsForFreeCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsForFreeCheque(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsForGoodsReturn", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsForGoodsReturn(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsForTestFilling", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsForTestFilling(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsLegacy", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsLegacy(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsNotifications", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsNotifications(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsSuitableForMerge", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsSuitableForMerge(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketIsVisible", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketIsVisible(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "SalesBasketWithCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesBasketWithCheque(global::Selsavio.CSalesBasket* p0);
    [DllImport("VelveTo.dll", EntryPoint = "aqis", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint aqis(global::Selsavio.ISalesLocalProcessing.CCardGroups* p0);
    [DllImport("VelveTo.dll", EntryPoint = "aqit", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesLocalProcessing.CCardGroups* aqit(global::Selsavio.ISalesLocalProcessing.CCardGroups* p0);
    [DllImport("VelveTo.dll", EntryPoint = "aqjs", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint aqjs(global::Selsavio.ISalesLocalProcessing.CCards* p0);
    [DllImport("VelveTo.dll", EntryPoint = "aqjt", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesLocalProcessing.CCards* aqjt(global::Selsavio.ISalesLocalProcessing.CCards* p0);
    [DllImport("VelveTo.dll", EntryPoint = "aqlm", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqlm(global::Selsavio.CSalesProblemsList* p0);
    [DllImport("VelveTo.dll", EntryPoint = "aqln", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool aqln(global::Selsavio.CSalesProblemsList* p0);
    [DllImport("VelveTo.dll", EntryPoint = "aqlp", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint aqlp(global::Selsavio.CSalesProblemsList* p0);
    [DllImport("VelveTo.dll", EntryPoint = "aqlr", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.CSalesProblemsList* aqlr(global::Selsavio.CSalesProblemsList* p0);
}

// Methods that the sales wrappers call on the native agent objects; each reads the object through the native module.
namespace Selsavio
{
    unsafe public partial struct CSalesBasket
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsFuelOverlimit() { fixed (CSalesBasket* p = &this) return Module1.SalesBasketIsFuelOverlimit(p); }
    }

    unsafe internal partial struct CSalesCurrentShiftState
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsValid() { fixed (CSalesCurrentShiftState* p = &this) return Module1.SalesCurrentShiftStateIsValid(p); }
        public VelveTo.SalesManager.ShiftManager.TSalesShiftState GetState() { fixed (CSalesCurrentShiftState* p = &this) return (VelveTo.SalesManager.ShiftManager.TSalesShiftState)Module1.SalesCurrentShiftStateGetState(p); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsShiftOpened() { fixed (CSalesCurrentShiftState* p = &this) return Module1.SalesCurrentShiftStateIsShiftOpened(p); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsShiftClosed() { fixed (CSalesCurrentShiftState* p = &this) return Module1.SalesCurrentShiftStateIsShiftClosed(p); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsShiftOpening() { fixed (CSalesCurrentShiftState* p = &this) return Module1.SalesCurrentShiftStateIsShiftOpening(p); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsShiftClosing() { fixed (CSalesCurrentShiftState* p = &this) return Module1.SalesCurrentShiftStateIsShiftClosing(p); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsShiftExpired() { fixed (CSalesCurrentShiftState* p = &this) return Module1.SalesCurrentShiftStateIsShiftExpired(p); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsAnyGkTerminal() { fixed (CSalesCurrentShiftState* p = &this) return Module1.SalesCurrentShiftStateIsAnyGkTerminal(p); }
        public uint GetShiftOperatorsCount() { fixed (CSalesCurrentShiftState* p = &this) return Module1.SalesCurrentShiftStateGetShiftOperatorsCount(p); }
    }

    unsafe internal partial struct CSalesShiftsList
    {
        public uint GetCount() { fixed (CSalesShiftsList* p = &this) return Module1.SalesShiftsListGetCount(p); }
    }

    unsafe internal partial struct CSalesShiftBradetoSendQueriesList
    {
        public uint GetCount() { fixed (CSalesShiftBradetoSendQueriesList* p = &this) return Module1.SalesShiftBradetoSendQueriesListGetCount(p); }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsBradetoConfigured() { fixed (CSalesShiftBradetoSendQueriesList* p = &this) return Module1.SalesShiftBradetoSendQueriesListIsBradetoConfigured(p); }
    }

    unsafe internal partial struct ISalesBankCardTerminalManager
    {
        unsafe internal partial struct CSalesBankCardTerminalsList
        {
            public uint GetCount() { fixed (CSalesBankCardTerminalsList* p = &this) return Module1.SalesBankCardTerminalsListGetCount(p); }
        }
    }

    unsafe internal partial struct ISalesBarcodeCollectorManager
    {
        unsafe internal partial struct CSalesBarcodeCollectorsState
        {
            public uint GetCount() { fixed (CSalesBarcodeCollectorsState* p = &this) return Module1.SalesBarcodeCollectorsStateGetCount(p); }
        }
    }

    unsafe public partial struct ISalesGoodsManager
    {
        unsafe public partial struct CAvailableGoods
        {
            public uint GetCountItems() { fixed (CAvailableGoods* p = &this) return Module1.AvailableGoodsGetCountItems(p); }
            public uint GetCountDepartmens() { fixed (CAvailableGoods* p = &this) return Module1.AvailableGoodsGetCountDepartments(p); }
            [return: MarshalAs(UnmanagedType.U1)]
            public bool IsValid() { fixed (CAvailableGoods* p = &this) return Module1.AvailableGoodsIsValid(p); }
        }
    }
}

namespace Selsavio
{
    unsafe public partial struct ISalesJournal
    {
        unsafe public partial struct CJournal
        {
            public static CJournal* Ctor(CJournal* This) { return Module1.SalesJournalRowsConstruct(This); }
            public static void Dtor(CJournal* This) { Module1.SalesJournalRowsDestruct(This); }
            public static uint GetCount(CJournal* This) { return Module1.SalesJournalRowsGetCount(This); }
            public static uint GetTotalCount(CJournal* This) { return Module1.SalesJournalRowsGetTotalCount(This); }
            public static uint GetFilteredCount(CJournal* This) { return Module1.SalesJournalRowsGetFilteredCount(This); }
        }

        unsafe public partial struct CFiltersList
        {
            public static CFiltersList* Ctor(CFiltersList* This) { return Module1.SalesJournalFiltersListConstruct(This); }
            public static void Dtor(CFiltersList* This) { Module1.SalesJournalFiltersListDestruct(This); }
            public static uint GetFiltersCount(CFiltersList* This) { return Module1.SalesJournalFiltersListGetFiltersCount(This); }
        }
    }
}

namespace Selsavio.SalesManagerAgent
{
    unsafe internal partial struct CProblemsDef
    {
        unsafe internal partial struct CSalesProblemFuelTankIncomingStruct
        {
            public static CSalesProblemFuelTankIncomingStruct* create() { return Module1.SalesProblemFuelTankIncomingCreate(); }
            public static void delete(CSalesProblemFuelTankIncomingStruct* This) { Module1.SalesProblemFuelTankIncomingDelete(This); }
        }

        unsafe internal partial struct CSalesProblemFuelTankLowLevelStruct
        {
            public static CSalesProblemFuelTankLowLevelStruct* create() { return Module1.SalesProblemFuelTankLowLevelCreate(); }
            public static void delete(CSalesProblemFuelTankLowLevelStruct* This) { Module1.SalesProblemFuelTankLowLevelDelete(This); }
        }

        unsafe internal partial struct CSalesProblemFuelTanksDiffStruct
        {
            public static CSalesProblemFuelTanksDiffStruct* create() { return Module1.SalesProblemFuelTanksDiffCreate(); }
            public static void delete(CSalesProblemFuelTanksDiffStruct* This) { Module1.SalesProblemFuelTanksDiffDelete(This); }
        }

        unsafe internal partial struct CSalesProblemUncompleteDocCountersStruct
        {
            public static CSalesProblemUncompleteDocCountersStruct* create() { return Module1.SalesProblemUncompleteDocCountersCreate(); }
            public static void delete(CSalesProblemUncompleteDocCountersStruct* This) { Module1.SalesProblemUncompleteDocCountersDelete(This); }
        }

        unsafe internal partial struct CSalesProblemUncompleteDocFuelPriceStruct
        {
            public static CSalesProblemUncompleteDocFuelPriceStruct* create() { return Module1.SalesProblemUncompleteDocFuelPriceCreate(); }
            public static void delete(CSalesProblemUncompleteDocFuelPriceStruct* This) { Module1.SalesProblemUncompleteDocFuelPriceDelete(This); }
        }

        unsafe internal partial struct CSalesProblemUncompleteDocGoodsStruct
        {
            public static CSalesProblemUncompleteDocGoodsStruct* create() { return Module1.SalesProblemUncompleteDocGoodsCreate(); }
            public static void delete(CSalesProblemUncompleteDocGoodsStruct* This) { Module1.SalesProblemUncompleteDocGoodsDelete(This); }
        }

        unsafe internal partial struct CSalesProblemUncompleteDocLocalCardsStruct
        {
            public static CSalesProblemUncompleteDocLocalCardsStruct* create() { return Module1.SalesProblemUncompleteDocLocalCardsCreate(); }
            public static void delete(CSalesProblemUncompleteDocLocalCardsStruct* This) { Module1.SalesProblemUncompleteDocLocalCardsDelete(This); }
        }

        unsafe internal partial struct CSalesProblemUncompleteDocTanksStruct
        {
            public static CSalesProblemUncompleteDocTanksStruct* create() { return Module1.SalesProblemUncompleteDocTanksCreate(); }
            public static void delete(CSalesProblemUncompleteDocTanksStruct* This) { Module1.SalesProblemUncompleteDocTanksDelete(This); }
        }

        unsafe internal partial struct CSalesProblemUncompleteFuelIncomeDecomeStruct
        {
            public static CSalesProblemUncompleteFuelIncomeDecomeStruct* create() { return Module1.SalesProblemUncompleteFuelIncomeDecomeCreate(); }
            public static void delete(CSalesProblemUncompleteFuelIncomeDecomeStruct* This) { Module1.SalesProblemUncompleteFuelIncomeDecomeDelete(This); }
        }

        unsafe internal partial struct CSalesProblemUserNotInShiftStruct
        {
            public static CSalesProblemUserNotInShiftStruct* create() { return Module1.SalesProblemUserNotInShiftCreate(); }
            public static void delete(CSalesProblemUserNotInShiftStruct* This) { Module1.SalesProblemUserNotInShiftDelete(This); }
        }
    }
}

