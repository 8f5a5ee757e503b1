namespace GasKitUI.Properties {
    internal partial class Resources {

        internal static string ResCode_res_err_felix80f_RESERVED_62
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED_62", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED110
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED110", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED111
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED111", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED118
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED118", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED141
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED141", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED142
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED142", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED174
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED174", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED180
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED180", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED181
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED181", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED182
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED182", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED183
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED183", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED184
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED184", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED200
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED200", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED202
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED202", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED203
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED203", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED204
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED204", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED206
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED206", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED208
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED208", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED212
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED212", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED213
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED213", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED214
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED214", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED215
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED215", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED216
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED216", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED217
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED217", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED218
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED218", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED219
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED219", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED225
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED225", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RESERVED66
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RESERVED66", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_RETURNING_CHEQUE_OPENED
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_RETURNING_CHEQUE_OPENED", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_SALES_CHEQUE_OPENED
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_SALES_CHEQUE_OPENED", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_SERIAL_NUMBER_ALREADY_SET
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_SERIAL_NUMBER_ALREADY_SET", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_SERVICE_REQUIRED
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_SERVICE_REQUIRED", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_SHIFT_ECEEDS_24H
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_SHIFT_ECEEDS_24H", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_STORNO_BY_CODE_IMPOSSIBLE
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_STORNO_BY_CODE_IMPOSSIBLE", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_STORNO_NUMBER_MORE_THAN_SOLD_NUMBER
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_STORNO_NUMBER_MORE_THAN_SOLD_NUMBER", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_STORNO_OF_PREV_OP_IMPOSSIBLE
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_STORNO_OF_PREV_OP_IMPOSSIBLE", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_STORNO_SUM_MORE_THAN_RECEIVED
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_STORNO_SUM_MORE_THAN_RECEIVED", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_SUCCESS
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_SUCCESS", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_SUM_OF_NON_CACHE_PAYMENTS_EXCEED_CHEQUE
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_SUM_OF_NON_CACHE_PAYMENTS_EXCEED_CHEQUE", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_SUM_OF_PAYMEMT_LESS_THAN_CHEQUE
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_SUM_OF_PAYMEMT_LESS_THAN_CHEQUE", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_SUMM_CALC_IMPOSSIBLE
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_SUMM_CALC_IMPOSSIBLE", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_THIS_FR_CANNOT_DONE_COMMAND
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_THIS_FR_CANNOT_DONE_COMMAND", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_TO_MANY_ACTIVATIONS
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_TO_MANY_ACTIVATIONS", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_ZREPORT_INTERRUPTED
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_ZREPORT_INTERRUPTED", resourceCulture);
            }
        }

        internal static string ResCode_res_err_felix80f_ZREPORT_REQUIRED
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_felix80f_ZREPORT_REQUIRED", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_AlreadyOpened
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_AlreadyOpened", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_ConvertVersionFailed
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_ConvertVersionFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_FileCorrupt
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_FileCorrupt", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_FileMapAlreadyExist
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_FileMapAlreadyExist", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_FileSizeTooLarge
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_FileSizeTooLarge", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_FormatError
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_FormatError", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_GZipExeNotFound
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_GZipExeNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_GZipFail
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_GZipFail", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_InsufficientBuffer
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_InsufficientBuffer", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_InvalidData
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_InvalidData", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_InvalidDirectory
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_InvalidDirectory", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_InvalidFile
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_InvalidFile", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_InvalidKeyIndex
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_InvalidKeyIndex", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_InvalidParameter
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_InvalidParameter", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_KeyIndexNotFound
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_KeyIndexNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_KeyNotFound
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_KeyNotFound", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_LockError
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_LockError", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_LogArchivationInProgress
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_LogArchivationInProgress", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_LogInvalidFileMode
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_LogInvalidFileMode", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_LogMainHeaderCorrupt
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_LogMainHeaderCorrupt", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_NoCreateFileMap
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_NoCreateFileMap", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_NoFileMapView
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_NoFileMapView", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_NoLogFile
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_NoLogFile", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_NoOpenFileMap
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_NoOpenFileMap", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_NoReadAccess
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_NoReadAccess", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_NoSettingsFile
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_NoSettingsFile", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_NotOpened
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_NotOpened", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_NoWriteAccess
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_NoWriteAccess", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_OpenError
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_OpenError", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_ReadEOF
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_ReadEOF", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_SettingsFinalized
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_SettingsFinalized", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_SettingsObjNotReady
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_SettingsObjNotReady", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_ShadowCompressFailed
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_ShadowCompressFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_ShadowUncompressFailed
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_ShadowUncompressFailed", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_SignatureError
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_SignatureError", resourceCulture);
            }
        }

        internal static string ResCode_res_err_file_WriteNoSpace
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_file_WriteNoSpace", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_ACKNOWLEGE_SIGNATURE_INVALID
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_ACKNOWLEGE_SIGNATURE_INVALID", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_ACKNOWLEGE_TERMINAL_ID_MISMATCH
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_ACKNOWLEGE_TERMINAL_ID_MISMATCH", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_ACKNOWLEGE_WRONG_LENGTH
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_ACKNOWLEGE_WRONG_LENGTH", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_another_ip
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_another_ip", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_bad_ikpu
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_bad_ikpu", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_bad_refund_info_passed
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_bad_refund_info_passed", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_bad_time
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_bad_time", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_cannot_connect_card
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_cannot_connect_card", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_cannot_encode_receipt
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_cannot_encode_receipt", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_cannot_read_encrypted_receipt_info
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_cannot_read_encrypted_receipt_info", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_cannot_read_encrypted_zreport_info
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_cannot_read_encrypted_zreport_info", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_cannot_save_receipt_in_storage
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_cannot_save_receipt_in_storage", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_cannot_select_applet
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_cannot_select_applet", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_card_pay_more_than_sum
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_card_pay_more_than_sum", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_CLOSE_ZREPORT_TIME_PAST
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_CLOSE_ZREPORT_TIME_PAST", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_CONFIGURE_SIGNATURE_INVALID
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_CONFIGURE_SIGNATURE_INVALID", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_CONFIGURE_WRONG_LENGTH
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_CONFIGURE_WRONG_LENGTH", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_CURRENT_TIME_FORMAT_INVALID
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_CURRENT_TIME_FORMAT_INVALID", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_CURRENT_ZREPORT_IS_EMPTY
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_CURRENT_ZREPORT_IS_EMPTY", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_DATA_SIZE_NOT_SUPPORTED
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_DATA_SIZE_NOT_SUPPORTED", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_FIRST_RECEIPT_TRANSACTION_TIME_FORMAT_INVALID
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_FIRST_RECEIPT_TRANSACTION_TIME_FORMAT_INVALID", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_fiscal_drive_failure
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_fiscal_drive_failure", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_fiscal_drive_locked
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_fiscal_drive_locked", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_illegal_argument
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_illegal_argument", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_InvalidPackageCode
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_InvalidPackageCode", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_LAST_TRANSACTION_TIME_FORMAT_INVALID
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_LAST_TRANSACTION_TIME_FORMAT_INVALID", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_LOCK_CHALLENGE_INVALID
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_LOCK_CHALLENGE_INVALID", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_LOCKED_FOREVER
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_LOCKED_FOREVER", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_MAINTENANCE_REQUIRED
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_MAINTENANCE_REQUIRED", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_multiple_card_pay
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_multiple_card_pay", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_network_error
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_network_error", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_no_refund_info_passed
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_no_refund_info_passed", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_NOT_ENOUGH_CARD_FOR_REFUND
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_NOT_ENOUGH_CARD_FOR_REFUND", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_NOT_ENOUGH_CASH_FOR_REFUND
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_NOT_ENOUGH_CASH_FOR_REFUND", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_NOT_ENOUGH_VAT_FOR_REFUND
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_NOT_ENOUGH_VAT_FOR_REFUND", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_not_valid_refund_info
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_not_valid_refund_info", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_OPEN_CLOSE_ZREPORT_WRONG_LENGTH
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_OPEN_CLOSE_ZREPORT_WRONG_LENGTH", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_OPEN_ZREPORT_TIME_PAST
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_OPEN_ZREPORT_TIME_PAST", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_purch_tax_invalid
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_purch_tax_invalid", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_purch_tax_not_set
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_purch_tax_not_set", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_RECEIPT_COUNT_ZERO
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_RECEIPT_COUNT_ZERO", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_RECEIPT_FORMAT_INVALID
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_RECEIPT_FORMAT_INVALID", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_RECEIPT_INDEX_OUT_OF_BOUNDS
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_RECEIPT_INDEX_OUT_OF_BOUNDS", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_RECEIPT_MEMORY_FULL
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_RECEIPT_MEMORY_FULL", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_RECEIPT_NOT_FOUND
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_RECEIPT_NOT_FOUND", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_RECEIPT_STORE_DAYS_LIMIT_EXCEEDED
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_RECEIPT_STORE_DAYS_LIMIT_EXCEEDED", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_RECEIPT_TIME_PAST
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_RECEIPT_TIME_PAST", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_RECEIPT_TOTAL_PRICE_MISMATCH
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_RECEIPT_TOTAL_PRICE_MISMATCH", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_RECEIPT_TOTAL_PRICE_OVERFLOW
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_RECEIPT_TOTAL_PRICE_OVERFLOW", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_RECEIPT_TOTAL_PRICE_ZERO
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_RECEIPT_TOTAL_PRICE_ZERO", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_RECEIPT_TRANSACTION_TIME_FORMAT_INVALID
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_RECEIPT_TRANSACTION_TIME_FORMAT_INVALID", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_SALE_REFUND_COUNT_OVERFLOW
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_SALE_REFUND_COUNT_OVERFLOW", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_subscription_not_paid
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_subscription_not_paid", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_try_later
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_try_later", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_unexpected_units
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_unexpected_units", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_UNKNOWN_ERROR
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_UNKNOWN_ERROR", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_unsupported_applet_version
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_unsupported_applet_version", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_ZREPORT_INDEX_OUT_OF_BOUNDS
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_ZREPORT_INDEX_OUT_OF_BOUNDS", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_ZREPORT_IS_ALREADY_OPEN
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_ZREPORT_IS_ALREADY_OPEN", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_ZREPORT_IS_NOT_OPEN
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_ZREPORT_IS_NOT_OPEN", resourceCulture);
            }
        }

        internal static string ResCode_res_err_fiscal_box_ZREPORT_OPEN_TIME_FORMAT_INVALID
        {
            get
            {
                return ResourceManager.GetString("ResCode_res_err_fiscal_box_ZREPORT_OPEN_TIME_FORMAT_INVALID", resourceCulture);
            }
        }
    }
}
