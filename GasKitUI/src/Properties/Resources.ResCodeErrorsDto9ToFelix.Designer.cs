namespace GasKitUI.Properties {
    internal partial class Resources {
        
        internal static string ResCode_res_err_dto9_EC_3932 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3932", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3933 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3933", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3934 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3934", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3935 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3935", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3936 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3936", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3937 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3937", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3938 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3938", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3939 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3939", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3940 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3940", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3941 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3941", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3942 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3942", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3943 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3943", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3944 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3944", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3945 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3945", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3946 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3946", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3947 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3947", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3948 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3948", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3949 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3949", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3950 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3950", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3951 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3951", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3952 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3952", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3953 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3953", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3954 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3954", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3955 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3955", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3956 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3956", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3957 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3957", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3958 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3958", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3959 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3959", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3960 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3960", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3961 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3961", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3962 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3962", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3963 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3963", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3964 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3964", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3965 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3965", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3966 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3966", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3967 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3967", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3968 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3968", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3969 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3969", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3970 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3970", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3971 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3971", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3974 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3974", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3975 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3975", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3976 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3976", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3977 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3977", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3978 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3978", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3979 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3979", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3980 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3980", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3981 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3981", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3994 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3994", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_4012 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_4012", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_4020 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_4020", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_4021 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_4021", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_4022 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_4022", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_4023 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_4023", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_4024 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_4024", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_4025 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_4025", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_4026 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_4026", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_4101 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_4101", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_4102 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_4102", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_BREAK_BY_USER {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_BREAK_BY_USER", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_CANT_ADD_DEVICE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_CANT_ADD_DEVICE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_CANT_DELETE_DEVICE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_CANT_DELETE_DEVICE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_COM_BLOCKED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_COM_BLOCKED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_CONNECTION_LOST {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_CONNECTION_LOST", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_DEVICE_DISABLED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_DEVICE_DISABLED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_DEVICE_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_DEVICE_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_DEVICE_PARAM_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_DEVICE_PARAM_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_END_OF_REPORT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_END_OF_REPORT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_FILE_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_FILE_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_INCORRECT_COMMAND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_INCORRECT_COMMAND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_INCORRECT_DATA {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_INCORRECT_DATA", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_INIT_FAILED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_INIT_FAILED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_INTERNAL_BUSY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_INTERNAL_BUSY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_INVALID_MODE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_INVALID_MODE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_INVALID_PARAM {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_INVALID_PARAM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_INVALID_SETTINGS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_INVALID_SETTINGS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_KEY_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_KEY_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_MALLOC_FAILED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_MALLOC_FAILED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_MODEM_NOT_READY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_MODEM_NOT_READY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_MODEM_OFFLINE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_MODEM_OFFLINE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_NO_REPLY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_NO_REPLY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_NOT_CONNECT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_NOT_CONNECT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_NOTLOADED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_NOTLOADED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_PRINTER_BUSY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_PRINTER_BUSY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_UNABLE_TO_CONNECT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_UNABLE_TO_CONNECT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_UNKNOWN {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_EXCEPTION {
            get {
                return ResourceManager.GetString("ResCode_res_err_EXCEPTION", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Fail {
            get {
                return ResourceManager.GetString("ResCode_res_err_Fail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_Bad_Request {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_Bad_Request", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_CheckInternet {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_CheckInternet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_Closed {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_Closed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_DeviceNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_DeviceNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_InternalServerError {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_InternalServerError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_InvalidJSON {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_InvalidJSON", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_InvalidPin {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_InvalidPin", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_MethodNotAllowed {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_MethodNotAllowed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_NeedToDoXReport {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_NeedToDoXReport", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_NeedToDoZReport {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_NeedToDoZReport", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_NeedToOpenShift {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_NeedToOpenShift", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_NotImplemented {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_NotImplemented", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_NotRespondedTransactionExists {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_NotRespondedTransactionExists", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_OpenCashier_ToPrintReceipt {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_OpenCashier_ToPrintReceipt", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_PayLimitExceeded {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_PayLimitExceeded", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_ServiceIsntProvided {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_ServiceIsntProvided", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_ShiftAlreadyClosed {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_ShiftAlreadyClosed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_ShiftAlreadyOpened {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_ShiftAlreadyOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_TooManyRequests {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_TooManyRequests", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_UknownError {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_UknownError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_FarozKKM_VendorError {
            get {
                return ResourceManager.GetString("ResCode_res_err_FarozKKM_VendorError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_AccumLessThanReturn {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_AccumLessThanReturn", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_AnnulAndReturnInSingleCheque {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_AnnulAndReturnInSingleCheque", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_AnnulChequeOpened {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_AnnulChequeOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_BlockedNeedsInspectorPassword {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_BlockedNeedsInspectorPassword", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CahsLessThanChequeSum {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CahsLessThanChequeSum", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CantAddDevice {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CantAddDevice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CantCalculateChange {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CantCalculateChange", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CantCloseWithPayType {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CantCloseWithPayType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CantGetFinal {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CantGetFinal", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CantLoadModules {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CantLoadModules", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CantOpenFile {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CantOpenFile", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CantRemoveDevice {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CantRemoveDevice", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CheckClosed {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CheckClosed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CheckOpened {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CheckOpened", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CheckSummLessThanStorno {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CheckSummLessThanStorno", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CommandDeniedBySettings {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CommandDeniedBySettings", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_CommandUnsupportedByLicence {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_CommandUnsupportedByLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_ControlTapeBufOverflow {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_ControlTapeBufOverflow", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_ControlTapeBufOverflown {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_ControlTapeBufOverflown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_ControlTapePrinting {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_ControlTapePrinting", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_DampingReportInterrupted {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_DampingReportInterrupted", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_DeviceOffline {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_DeviceOffline", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_Disconnected {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_Disconnected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_DiscountCancelUnavailable {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_DiscountCancelUnavailable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_DoubleDiscount {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_DoubleDiscount", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_EnteringPassword {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_EnteringPassword", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_ErrorDescriptionUnavailable {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_ErrorDescriptionUnavailable", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_FactoryNumberAlreadySet {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_FactoryNumberAlreadySet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_FactoryNumberNotSet {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_FactoryNumberNotSet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_FicalModuleExchangeError {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_FicalModuleExchangeError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_FiscalMemoryError {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_FiscalMemoryError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_FRBlockedEnteringDate {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_FRBlockedEnteringDate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_GuardKeyNotFount {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_GuardKeyNotFount", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_IncorrectAmount {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_IncorrectAmount", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_IncorrectCommandOrder {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_IncorrectCommandOrder", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_IncorrectDeviceData {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_IncorrectDeviceData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_IncorrectINN {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_IncorrectINN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_IncorrectPassword {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_IncorrectPassword", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_IncorrectRNM {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_IncorrectRNM", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_IncorrectSum {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_IncorrectSum", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_IncorrectValue {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_IncorrectValue", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_InterruptedByUser {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_InterruptedByUser", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_LicenceNotEntered {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_LicenceNotEntered", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_LogicalDeviceNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_LogicalDeviceNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_ModeNotActivated {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_ModeNotActivated", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_ModeNotSupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_ModeNotSupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_MultiplyOverflow {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_MultiplyOverflow", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_NeedDateConfirmation {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NeedDateConfirmation", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_Felix_NeedZReport {
            get {
                return ResourceManager.GetString("ResCode_res_err_Felix_NeedZReport", resourceCulture);
            }
        }
    }
}
