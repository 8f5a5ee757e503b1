namespace GasKitUI.Properties {
    
    internal partial class Resources {
        
        internal static string ResCode_res_err_dto10_PORT_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_PORT_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_PRINT_SECOND_COPY_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_PRINT_SECOND_COPY_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_PRINTER_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_PRINTER_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_PRINTER_OVERHEAT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_PRINTER_OVERHEAT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_PROPERTY_FOR_MARKING_POSITION_ONLY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_PROPERTY_FOR_MARKING_POSITION_ONLY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_QUANTITY_TOO_FEW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_QUANTITY_TOO_FEW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_RECEIPT_BUFFER_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_RECEIPT_BUFFER_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_RECEIPT_PARSE_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_RECEIPT_PARSE_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_RECORD_NOT_FOUND_IN_JOURNAL {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_RECORD_NOT_FOUND_IN_JOURNAL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_REGISTERS_NOT_INITIALIZED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_REGISTERS_NOT_INITIALIZED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_REGISTRATION_REPORT_INTERRUPTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_REGISTRATION_REPORT_INTERRUPTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_REPORT_INTERRUPTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_REPORT_INTERRUPTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_RETURN_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_RETURN_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_RTC_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_RTC_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_SCHEDULER_INVALID_TASK {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_SCHEDULER_INVALID_TASK", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_SCHEDULER_NOT_READY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_SCHEDULER_NOT_READY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_SCRIPT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_SCRIPT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_SCRIPTS_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_SCRIPTS_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_SERIAL_NUMBER_ALREADY_ENTERED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_SERIAL_NUMBER_ALREADY_ENTERED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_SERIAL_NUMBER_NOT_ENTERED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_SERIAL_NUMBER_NOT_ENTERED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_SERVICE_COUNTERS_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_SERVICE_COUNTERS_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_SETTINGS_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_SETTINGS_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_SHIFT_EXPIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_SHIFT_EXPIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_SHIFT_NUMBERS_DID_NOT_MATCH {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_SHIFT_NUMBERS_DID_NOT_MATCH", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_STORNO_BY_CODE_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_STORNO_BY_CODE_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_STORNO_TOO_MUCH {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_STORNO_TOO_MUCH", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_SYNC_TIME {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_SYNC_TIME", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_TAX_CANCEL_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_TAX_CANCEL_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_TAX_ON_LAST_OPERATION_DENIED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_TAX_ON_LAST_OPERATION_DENIED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_TAX_SUM_TOO_MUCH {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_TAX_SUM_TOO_MUCH", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_TEMPLATES_CORRUPTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_TEMPLATES_CORRUPTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_TOO_MUCH_REREGISTRATIONS {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_TOO_MUCH_REREGISTRATIONS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_TOTAL_OVERFLOW {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_TOTAL_OVERFLOW", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_TOTAL_REQUIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_TOTAL_REQUIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_UNIVERSAL_COUNTERS_ARE_DISABLED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_UNIVERSAL_COUNTERS_ARE_DISABLED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_UNIVERSAL_COUNTERS_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_UNIVERSAL_COUNTERS_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_UNKNOWN {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_UNSUPPORTED_CAST {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_UNSUPPORTED_CAST", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_UPDATE_KEYS_REQUIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_UPDATE_KEYS_REQUIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_UPDATE_KEYS_SERVICE {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_UPDATE_KEYS_SERVICE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_UPDATE_KEYS_TIMEOUT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_UPDATE_KEYS_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_USER_MEMORY_FAULT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_USER_MEMORY_FAULT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_VALIDATE_FUNC_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_VALIDATE_FUNC_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_VAT18_VAT20_IN_RECEIPT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_VAT18_VAT20_IN_RECEIPT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_WAIT_FOR_REBOOT {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_WAIT_FOR_REBOOT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto10_WEIGHT_BARCODE_WITH_INVALID_QUANTITY {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto10_WEIGHT_BARCODE_WITH_INVALID_QUANTITY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3800 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3800", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3801 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3801", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3802 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3802", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3803 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3803", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3804 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3804", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3805 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3805", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3807 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3807", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3808 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3808", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3809 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3809", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3810 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3810", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3811 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3811", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3813 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3813", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3814 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3814", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3815 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3815", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3816 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3816", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3817 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3817", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3818 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3818", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3819 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3819", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3820 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3820", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3821 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3821", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3822 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3822", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3823 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3823", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3824 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3824", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3825 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3825", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3826 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3826", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3828 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3828", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3829 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3829", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3830 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3830", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3831 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3831", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3832 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3832", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3833 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3833", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3834 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3834", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3835 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3835", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3836 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3836", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3837 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3837", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3839 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3839", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3840 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3840", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3841 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3841", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3842 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3842", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3843 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3843", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3844 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3844", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3845 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3845", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3846 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3846", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3847 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3847", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3848 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3848", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3850 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3850", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3851 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3851", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3852 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3852", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3853 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3853", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3854 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3854", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3855 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3855", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3857 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3857", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3859 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3859", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3860 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3860", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3862 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3862", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3863 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3863", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3864 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3864", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3865 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3865", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3866 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3866", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3867 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3867", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3868 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3868", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3869 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3869", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3870 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3870", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3871 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3871", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3872 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3872", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3873 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3873", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3877 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3877", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3878 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3878", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3879 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3879", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3880 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3880", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3881 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3881", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3882 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3882", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3883 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3883", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3887 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3887", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3892 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3892", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3893 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3893", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3894 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3894", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3895 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3895", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3896 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3896", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3897 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3897", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3898 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3898", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3899 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3899", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3900 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3900", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3901 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3901", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3902 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3902", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3903 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3903", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3904 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3904", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3905 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3905", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3906 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3906", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3907 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3907", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3908 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3908", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3909 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3909", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3910 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3910", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3911 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3911", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3912 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3912", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3913 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3913", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3914 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3914", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3915 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3915", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3916 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3916", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3917 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3917", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3918 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3918", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3919 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3919", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3920 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3920", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3921 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3921", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3922 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3922", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3923 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3923", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3924 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3924", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3925 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3925", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3926 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3926", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3927 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3927", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3928 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3928", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3929 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3929", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3930 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3930", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_dto9_EC_3931 {
            get {
                return ResourceManager.GetString("ResCode_res_err_dto9_EC_3931", resourceCulture);
            }
        }
    }
}
