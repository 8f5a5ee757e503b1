// Natives of the sales agent (VelveTo.dll) that the sales agent wrapper calls: its sub-managers, its state,
// and the data of its notices. Declared only; the GasKit host that serves them is not part of this build.
using System;
using System.Runtime.InteropServices;
using System.Security;

unsafe internal partial class Module1
{
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetBasketManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesBasketManager* AgentSalesManagerGetBasketManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetShiftManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesShiftManager* AgentSalesManagerGetShiftManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetFuelManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesFuelManager* AgentSalesManagerGetFuelManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetGoodsManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesGoodsManager* AgentSalesManagerGetGoodsManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetFiscalRegManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesFiscalRegManager* AgentSalesManagerGetFiscalRegManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetPayModeManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesPayModeManager* AgentSalesManagerGetPayModeManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetFuelPriceManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesFuelPriceManager* AgentSalesManagerGetFuelPriceManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetFuelIncomeManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesFuelIncomeManager* AgentSalesManagerGetFuelIncomeManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetFuelDecomeManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesFuelDecomeManager* AgentSalesManagerGetFuelDecomeManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetFuelCounterManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesFuelCounterManager* AgentSalesManagerGetFuelCounterManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetFuelTankDataManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesFuelTankDataManager* AgentSalesManagerGetFuelTankDataManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetLocalProcessing", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesLocalProcessing* AgentSalesManagerGetLocalProcessing(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetLocalProcessingDocCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesLocalProcessingDocCards* AgentSalesManagerGetLocalProcessingDocCards(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetLocalProcessingDocGroups", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesLocalProcessingDocGroups* AgentSalesManagerGetLocalProcessingDocGroups(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetBankCardTerminalManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesBankCardTerminalManager* AgentSalesManagerGetBankCardTerminalManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetBarcodeCollectorManager", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesBarcodeCollectorManager* AgentSalesManagerGetBarcodeCollectorManager(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetSalesStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void AgentSalesManagerGetSalesStatus(global::Selsavio.IAgentSalesManager* Agent, global::VelveTo.SalesManager.SalesStatusCli* Status);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetNativeSalesStatus", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.SalesManagerAgent.CCommonDef.CSalesStatus* AgentSalesManagerGetNativeSalesStatus(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetUserAutoCheque", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AgentSalesManagerGetUserAutoCheque(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSalesManagerGetSalesBradetoProtocolValid", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AgentSalesManagerGetSalesBradetoProtocolValid(global::Selsavio.IAgentSalesManager* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "SalesStatusNoticeIsStatusChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesStatusNoticeIsStatusChanged(byte* Data, int DataSize);
    [DllImport("VelveTo.dll", EntryPoint = "SalesStatusNoticeIsShiftChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesStatusNoticeIsShiftChanged(byte* Data, int DataSize);
    [DllImport("VelveTo.dll", EntryPoint = "SalesStatusNoticeIsUserAutoChequeChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesStatusNoticeIsUserAutoChequeChanged(byte* Data, int DataSize);
    [DllImport("VelveTo.dll", EntryPoint = "SalesStatusNoticeIsBradetoProtocolValidChanged", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesStatusNoticeIsBradetoProtocolValidChanged(byte* Data, int DataSize);
    [DllImport("VelveTo.dll", EntryPoint = "ScanNoticeGetBarcode", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ScanNoticeGetBarcode(byte* Data, int DataSize);
    [DllImport("VelveTo.dll", EntryPoint = "ConfigWorkPlaceGetReportFormsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ConfigWorkPlaceGetReportFormsCount(global::Selsavio.Cfg.CConfigWorkPlace* Config);
    [DllImport("VelveTo.dll", EntryPoint = "ConfigWorkPlaceGetReportFormCaption", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ConfigWorkPlaceGetReportFormCaption(global::Selsavio.Cfg.CConfigWorkPlace* Config, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "ConfigWorkPlaceGetReportFormName", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ConfigWorkPlaceGetReportFormName(global::Selsavio.Cfg.CConfigWorkPlace* Config, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "ConfigWorkPlaceGetReportFormClass", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern char* ConfigWorkPlaceGetReportFormClass(global::Selsavio.Cfg.CConfigWorkPlace* Config, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "ConfigWorkPlaceGetReportFormPeriodKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfigWorkPlaceGetReportFormPeriodKind(global::Selsavio.Cfg.CConfigWorkPlace* Config, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "ConfigWorkPlaceGetReportFormRangeKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfigWorkPlaceGetReportFormRangeKind(global::Selsavio.Cfg.CConfigWorkPlace* Config, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "ConfigWorkPlaceGetReportFormId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ConfigWorkPlaceGetReportFormId(global::Selsavio.Cfg.CConfigWorkPlace* Config, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "ConfigWorkPlaceGetReportFormIsShowOnMainScreen", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool ConfigWorkPlaceGetReportFormIsShowOnMainScreen(global::Selsavio.Cfg.CConfigWorkPlace* Config, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "ConfigWorkPlaceGetReportFormSortingPriority", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int ConfigWorkPlaceGetReportFormSortingPriority(global::Selsavio.Cfg.CConfigWorkPlace* Config, uint Index);
    // Allocates and constructs the object (released by DestructSalesCurrentShiftState and delete)
    [DllImport("VelveTo.dll", EntryPoint = "NewSalesCurrentShiftState", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.CSalesCurrentShiftState* NewSalesCurrentShiftState(global::Selsavio.ISalesShiftManager* Manager);
    // Allocates and constructs the object (released by DestructSalesShiftsList and delete)
    [DllImport("VelveTo.dll", EntryPoint = "NewSalesShiftsList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.CSalesShiftsList* NewSalesShiftsList(global::Selsavio.ISalesShiftManager* Manager);
    // Allocates and constructs the object (released by DestructSalesShiftBradetoSendQueriesList and delete)
    [DllImport("VelveTo.dll", EntryPoint = "NewSalesShiftBradetoSendQueriesList", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.CSalesShiftBradetoSendQueriesList* NewSalesShiftBradetoSendQueriesList(global::Selsavio.ISalesShiftManager* Manager);
    [DllImport("VelveTo.dll", EntryPoint = "CreateDocumentLocalCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* CreateDocumentLocalCards();
    [DllImport("VelveTo.dll", EntryPoint = "DeleteDocumentLocalCards", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteDocumentLocalCards(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Document);
    [DllImport("VelveTo.dll", EntryPoint = "SalesSalesLocalProcessingDocCardsReadDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesSalesLocalProcessingDocCardsReadDocument(global::Selsavio.ISalesLocalProcessingDocCards* Manager, uint DocumentId, global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Document);
    [DllImport("VelveTo.dll", EntryPoint = "ISalesLocalProcessingDocCards_GetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ISalesLocalProcessingDocCards_GetItemsCount(global::Selsavio.ISalesLocalProcessingDocCards.CDocumentLocalCards* Document);
    [DllImport("VelveTo.dll", EntryPoint = "CreateDocumentLocalGroups", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* CreateDocumentLocalGroups();
    [DllImport("VelveTo.dll", EntryPoint = "DeleteDocumentLocalGroups", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteDocumentLocalGroups(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Document);
    [DllImport("VelveTo.dll", EntryPoint = "SalesSalesLocalProcessingDocGroupsReadDocument", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool SalesSalesLocalProcessingDocGroupsReadDocument(global::Selsavio.ISalesLocalProcessingDocGroups* Manager, uint DocumentId, global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Document);
    [DllImport("VelveTo.dll", EntryPoint = "ISalesLocalProcessingDocGroups_GetItemsCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint ISalesLocalProcessingDocGroups_GetItemsCount(global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* Document);

    // Delete the notification data the parameter object owns, and forget it.
    internal static void DeleteBankCardAuthorizationProgress(ref global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CBankCardAuthorizationProgress* Data)
    {
        if (Data != null)
            DeleteBankCardAuthorizationProgress(Data, 1u);
        Data = null;
    }

    internal static void DeleteChooseForcedMarkedPrice(ref global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CChooseForcedMarkedPrice* Data)
    {
        if (Data != null)
            DeleteChooseForcedMarkedPrice(Data, 1u);
        Data = null;
    }

    internal static void DestroyOverfillAction(ref global::Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.COverfillAction* Data)
    {
        if (Data != null)
            DestroyOverfillAction(Data, 1u);
        Data = null;
    }
}
