namespace GasKitUI.Properties
{
    internal partial class Resources
    {
        internal static string ResCode_res_err_module_NoData
        {
            get { return ResourceManager.GetString("ResCode_res_err_module_NoData", resourceCulture); }
        }

        internal static string ResCode_res_err_module_NotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_module_NotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_module_UnpackFailed
        {
            get { return ResourceManager.GetString("ResCode_res_err_module_UnpackFailed", resourceCulture); }
        }

        internal static string ResCode_res_err_msg_CommandNotProceeded
        {
            get { return ResourceManager.GetString("ResCode_res_err_msg_CommandNotProceeded", resourceCulture); }
        }

        internal static string ResCode_res_err_msg_CommandUnsupported
        {
            get { return ResourceManager.GetString("ResCode_res_err_msg_CommandUnsupported", resourceCulture); }
        }

        internal static string ResCode_res_err_msg_DeviceIdNotFound
        {
            get { return ResourceManager.GetString("ResCode_res_err_msg_DeviceIdNotFound", resourceCulture); }
        }

        internal static string ResCode_res_err_msg_Finalized
        {
            get { return ResourceManager.GetString("ResCode_res_err_msg_Finalized", resourceCulture); }
        }

        internal static string ResCode_res_err_msg_InvalidParameter
        {
            get { return ResourceManager.GetString("ResCode_res_err_msg_InvalidParameter", resourceCulture); }
        }

        internal static string ResCode_res_err_msg_InvalidReconfigData
        {
            get { return ResourceManager.GetString("ResCode_res_err_msg_InvalidReconfigData", resourceCulture); }
        }

        internal static string ResCode_res_err_msg_NoServerConnect
        {
            get { return ResourceManager.GetString("ResCode_res_err_msg_NoServerConnect", resourceCulture); }
        }

        internal static string ResCode_res_err_msg_NotInitialize
        {
            get { return ResourceManager.GetString("ResCode_res_err_msg_NotInitialize", resourceCulture); }
        }

        internal static string ResCode_res_err_msg_WaitTimeout
        {
            get { return ResourceManager.GetString("ResCode_res_err_msg_WaitTimeout", resourceCulture); }
        }

        internal static string ResCode_res_err_msg_WrongCommandArguments
        {
            get { return ResourceManager.GetString("ResCode_res_err_msg_WrongCommandArguments", resourceCulture); }
        }

        internal static string ResCode_res_err_network_AlreadyInitialized
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_AlreadyInitialized", resourceCulture); }
        }

        internal static string ResCode_res_err_network_CreateFeedbackSockFailed
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_CreateFeedbackSockFailed", resourceCulture); }
        }

        internal static string ResCode_res_err_network_CreateGkWSockDataFailed
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_CreateGkWSockDataFailed", resourceCulture); }
        }

        internal static string ResCode_res_err_network_CreateMainSockFailed
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_CreateMainSockFailed", resourceCulture); }
        }

        internal static string ResCode_res_err_network_CreateSocketFailed
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_CreateSocketFailed", resourceCulture); }
        }

        internal static string ResCode_res_err_network_InvalidParameter
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_InvalidParameter", resourceCulture); }
        }

        internal static string ResCode_res_err_network_InvalidProtocol
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_InvalidProtocol", resourceCulture); }
        }

        internal static string ResCode_res_err_network_InvalidRemoteAddress
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_InvalidRemoteAddress", resourceCulture); }
        }

        internal static string ResCode_res_err_network_InvalidSocket
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_InvalidSocket", resourceCulture); }
        }

        internal static string ResCode_res_err_network_MiscError
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_MiscError", resourceCulture); }
        }

        internal static string ResCode_res_err_network_NoResponse
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_NoResponse", resourceCulture); }
        }

        internal static string ResCode_res_err_network_NotInitialized
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_NotInitialized", resourceCulture); }
        }

        internal static string ResCode_res_err_network_NotSupported
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_NotSupported", resourceCulture); }
        }

        internal static string ResCode_res_err_network_SocketAborted
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_SocketAborted", resourceCulture); }
        }

        internal static string ResCode_res_err_network_SocketAlreadyAccepted
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_SocketAlreadyAccepted", resourceCulture); }
        }

        internal static string ResCode_res_err_network_SocketAlreadyPluged
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_SocketAlreadyPluged", resourceCulture); }
        }

        internal static string ResCode_res_err_network_SocketFinalized
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_SocketFinalized", resourceCulture); }
        }

        internal static string ResCode_res_err_network_SocketNotPluged
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_SocketNotPluged", resourceCulture); }
        }

        internal static string ResCode_res_err_network_SocketNotReadable
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_SocketNotReadable", resourceCulture); }
        }

        internal static string ResCode_res_err_network_SocketNotSendable
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_SocketNotSendable", resourceCulture); }
        }

        internal static string ResCode_res_err_network_SocketNotValid
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_SocketNotValid", resourceCulture); }
        }

        internal static string ResCode_res_err_network_SocketRecvIdleTimeout
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_SocketRecvIdleTimeout", resourceCulture); }
        }

        internal static string ResCode_res_err_network_SocketSendIdleTimeout
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_SocketSendIdleTimeout", resourceCulture); }
        }

        internal static string ResCode_res_err_network_SocketShutDown
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_SocketShutDown", resourceCulture); }
        }

        internal static string ResCode_res_err_network_TooManySockets
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_TooManySockets", resourceCulture); }
        }

        internal static string ResCode_res_err_network_WaitTimeout
        {
            get { return ResourceManager.GetString("ResCode_res_err_network_WaitTimeout", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_CONFIG_ERROR_DEVICES
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_CONFIG_ERROR_DEVICES", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_CONFIG_ERROR_DUBLCOMPORTS
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_CONFIG_ERROR_DUBLCOMPORTS", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_CONFIG_ERROR_FORMAT
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_CONFIG_ERROR_FORMAT", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_CONFIG_ERROR_GUI
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_CONFIG_ERROR_GUI", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_CONFIG_ERROR_LOG
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_CONFIG_ERROR_LOG", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_CONFIG_ERROR_OUTPUT
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_CONFIG_ERROR_OUTPUT", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_CONFIG_NOT_FOUND
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_CONFIG_NOT_FOUND", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_CONFIG_REDIRECT
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_CONFIG_REDIRECT", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_DATA_ERROR
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_DATA_ERROR", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_ERROR_CONNECT
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_ERROR_CONNECT", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_EXCHG_CONNECTED
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_EXCHG_CONNECTED", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_EXCHG_CONNECTION_FAILED
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_EXCHG_CONNECTION_FAILED", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_EXCHG_DISCONNECTED
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_EXCHG_DISCONNECTED", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_EXCHG_IDLE
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_EXCHG_IDLE", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_EXCHG_MSG_SENT
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_EXCHG_MSG_SENT", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_EXCHG_RECEIVING_ERROR
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_EXCHG_RECEIVING_ERROR", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_EXCHG_RESPONSE_RECEIVED
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_EXCHG_RESPONSE_RECEIVED", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_EXCHG_SENDING_FAILED
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_EXCHG_SENDING_FAILED", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_EXCHG_TIMEDOUT
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_EXCHG_TIMEDOUT", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_INTERNAL_ERROR
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_INTERNAL_ERROR", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_LOG_ERROR
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_LOG_ERROR", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_PRINT_ERROR
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_PRINT_ERROR", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_REQUEST_ERROR
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_REQUEST_ERROR", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_SYSTEM_ERROR
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_SYSTEM_ERROR", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_TCP_CONNECTION_FAILED
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_TCP_CONNECTION_FAILED", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_TCP_RECEIVING_ERROR
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_TCP_RECEIVING_ERROR", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_TCP_SENDING_FAILED
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_TCP_SENDING_FAILED", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_TCP_TIMEDOUT
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_TCP_TIMEDOUT", resourceCulture); }
        }

        internal static string ResCode_res_err_pbf_TIMEOUT
        {
            get { return ResourceManager.GetString("ResCode_res_err_pbf_TIMEOUT", resourceCulture); }
        }

        internal static string ResCode_res_err_pinpad_Busy
        {
            get { return ResourceManager.GetString("ResCode_res_err_pinpad_Busy", resourceCulture); }
        }

        internal static string ResCode_res_err_pinpad_CommandFailed
        {
            get { return ResourceManager.GetString("ResCode_res_err_pinpad_CommandFailed", resourceCulture); }
        }

        internal static string ResCode_res_err_pinpad_InitDriverFailed
        {
            get { return ResourceManager.GetString("ResCode_res_err_pinpad_InitDriverFailed", resourceCulture); }
        }

        internal static string ResCode_res_err_pinpad_InvalidPinPadId
        {
            get { return ResourceManager.GetString("ResCode_res_err_pinpad_InvalidPinPadId", resourceCulture); }
        }

        internal static string ResCode_res_err_pinpad_NotInitialized
        {
            get { return ResourceManager.GetString("ResCode_res_err_pinpad_NotInitialized", resourceCulture); }
        }

        internal static string ResCode_res_err_pinpad_ReplyFailed
        {
            get { return ResourceManager.GetString("ResCode_res_err_pinpad_ReplyFailed", resourceCulture); }
        }

        internal static string ResCode_res_err_pinpad_Unknown
        {
            get { return ResourceManager.GetString("ResCode_res_err_pinpad_Unknown", resourceCulture); }
        }

        internal static string ResCode_res_err_pinpad_UnknownError
        {
            get { return ResourceManager.GetString("ResCode_res_err_pinpad_UnknownError", resourceCulture); }
        }

        internal static string ResCode_res_err_pinpad_UnpackFailed
        {
            get { return ResourceManager.GetString("ResCode_res_err_pinpad_UnpackFailed", resourceCulture); }
        }

        internal static string ResCode_res_err_pinpad_WriteFailed
        {
            get { return ResourceManager.GetString("ResCode_res_err_pinpad_WriteFailed", resourceCulture); }
        }

        internal static string ResCode_res_err_querybuilder_BadCall
        {
            get { return ResourceManager.GetString("ResCode_res_err_querybuilder_BadCall", resourceCulture); }
        }

        internal static string ResCode_res_err_querybuilder_BadQueryName
        {
            get { return ResourceManager.GetString("ResCode_res_err_querybuilder_BadQueryName", resourceCulture); }
        }

        internal static string ResCode_res_err_querybuilder_NestedError
        {
            get { return ResourceManager.GetString("ResCode_res_err_querybuilder_NestedError", resourceCulture); }
        }

        internal static string ResCode_res_err_querybuilder_SyntaxError
        {
            get { return ResourceManager.GetString("ResCode_res_err_querybuilder_SyntaxError", resourceCulture); }
        }

        internal static string ResCode_res_err_registry_AlreadyOpened
        {
            get { return ResourceManager.GetString("ResCode_res_err_registry_AlreadyOpened", resourceCulture); }
        }

        internal static string ResCode_res_err_registry_DataTooLarge
        {
            get { return ResourceManager.GetString("ResCode_res_err_registry_DataTooLarge", resourceCulture); }
        }

        internal static string ResCode_res_err_registry_InsufficientBuffer
        {
            get { return ResourceManager.GetString("ResCode_res_err_registry_InsufficientBuffer", resourceCulture); }
        }

        internal static string ResCode_res_err_registry_InvalidDataType
        {
            get { return ResourceManager.GetString("ResCode_res_err_registry_InvalidDataType", resourceCulture); }
        }

        internal static string ResCode_res_err_registry_InvalidDataValue
        {
            get { return ResourceManager.GetString("ResCode_res_err_registry_InvalidDataValue", resourceCulture); }
        }

        internal static string ResCode_res_err_registry_InvalidParameter
        {
            get { return ResourceManager.GetString("ResCode_res_err_registry_InvalidParameter", resourceCulture); }
        }

        internal static string ResCode_res_err_registry_NoOpened
        {
            get { return ResourceManager.GetString("ResCode_res_err_registry_NoOpened", resourceCulture); }
        }

        internal static string ResCode_res_err_reporter_GeneratingRightNow
        {
            get { return ResourceManager.GetString("ResCode_res_err_reporter_GeneratingRightNow", resourceCulture); }
        }

        internal static string ResCode_res_err_reporter_GeneratorFinishedWithError
        {
            get { return ResourceManager.GetString("ResCode_res_err_reporter_GeneratorFinishedWithError", resourceCulture); }
        }

        internal static string ResCode_res_err_reporter_JsonDataFileNotFound
        {
            get { return ResourceManager.GetString("ResCode_res_err_reporter_JsonDataFileNotFound", resourceCulture); }
        }

        internal static string ResCode_res_err_reporter_ReportNotGenerated
        {
            get { return ResourceManager.GetString("ResCode_res_err_reporter_ReportNotGenerated", resourceCulture); }
        }

        internal static string ResCode_res_err_reporter_ReportResultFileNotFound
        {
            get { return ResourceManager.GetString("ResCode_res_err_reporter_ReportResultFileNotFound", resourceCulture); }
        }

        internal static string ResCode_res_err_reporter_ReportTemplateNotFound
        {
            get { return ResourceManager.GetString("ResCode_res_err_reporter_ReportTemplateNotFound", resourceCulture); }
        }

        internal static string ResCode_res_err_ResourceNotFound
        {
            get { return ResourceManager.GetString("ResCode_res_err_ResourceNotFound", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_AccessManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_AccessManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_ActionFailed
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_ActionFailed", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_ActionTerminated
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_ActionTerminated", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_AgentActivityLocked
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_AgentActivityLocked", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_AgentNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_AgentNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_BankCardTerminalManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_BankCardTerminalManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_BasketContainerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_BasketContainerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_BillAcceptorManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_BillAcceptorManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_CardsGroupManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_CardsGroupManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_CardsManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_CardsManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_ChequeNotSet
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_ChequeNotSet", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_CommandUnsupported
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_CommandUnsupported", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_ConfigManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_ConfigManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_DocumentManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_DocumentManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_DocumentNotUploadedToTsd
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_DocumentNotUploadedToTsd", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_Finalized
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_Finalized", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_FiscalRegManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_FiscalRegManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_FuelManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_FuelManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_GisMtProcessorManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_GisMtProcessorManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_GkArchivationManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_GkArchivationManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_GkModulesManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_GkModulesManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_BradetoManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_BradetoManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_GngManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_GngManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_GoodsManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_GoodsManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidActivePaymentId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidActivePaymentId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidBankCardTerminalId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidBankCardTerminalId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidBasketId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidBasketId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidBillAcceptorId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidBillAcceptorId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidChequeId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidChequeId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidDocumentId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidDocumentId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidExecuteOperation
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidExecuteOperation", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidFiscalRegId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidFiscalRegId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidFPumpId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidFPumpId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidFTankId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidFTankId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidFuelCounterDocumentId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidFuelCounterDocumentId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidFuelDecomeDocumentId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidFuelDecomeDocumentId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidFuelIncomeDocumentId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidFuelIncomeDocumentId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidFuelKindId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidFuelKindId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidFuelPriceDocumentId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidFuelPriceDocumentId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidFuelTankDataDocumentId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidFuelTankDataDocumentId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidGoodsId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidGoodsId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidLocalProcessingCardId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidLocalProcessingCardId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidLocalProcessingDocumentId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidLocalProcessingDocumentId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidLocalProcessingGroupId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidLocalProcessingGroupId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidMobilePayTransportId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidMobilePayTransportId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidNozzleNum
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidNozzleNum", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidParameter
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidParameter", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidPaymentSourceId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidPaymentSourceId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidPayModeId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidPayModeId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidPayModeToken
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidPayModeToken", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidPrintingJob
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidPrintingJob", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidPurchaseId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidPurchaseId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidShiftState
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidShiftState", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidTsTerminalId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidTsTerminalId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidUserId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidUserId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidUserToken
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidUserToken", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_InvalidWorkPlaceId
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_InvalidWorkPlaceId", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_LocalProcessingManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_LocalProcessingManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_MobilePayManagerNotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_MobilePayManagerNotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_NoData
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_NoData", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_NotReady
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_NotReady", resourceCulture); }
        }

        internal static string ResCode_res_err_sales_PayModeFinalized
        {
            get { return ResourceManager.GetString("ResCode_res_err_sales_PayModeFinalized", resourceCulture); }
        }
    }
}
