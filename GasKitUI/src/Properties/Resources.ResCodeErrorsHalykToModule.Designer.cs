namespace GasKitUI.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        internal static string ResCode_res_err_halyk_ERR_INVALID_RRN {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_INVALID_RRN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_INVALID_TAG_RN {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_INVALID_TAG_RN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_INVALID_TRANSACTION_ID {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_INVALID_TRANSACTION_ID", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_IS_TOKEN_UPDATING {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_IS_TOKEN_UPDATING", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_IS_TRANSRUNNING {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_IS_TRANSRUNNING", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_NO_OPERATION_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_NO_OPERATION_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_NO_ORIG_TRANS {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_NO_ORIG_TRANS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_NO_TRANSACTIONS {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_NO_TRANSACTIONS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_NOT_ENOUGH_MONEY {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_NOT_ENOUGH_MONEY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_QR_DECLINED {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_QR_DECLINED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_QR_REFUND_INSUFFICIENT {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_QR_REFUND_INSUFFICIENT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_QR_UNAVAILABLE {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_QR_UNAVAILABLE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_RECV {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_RECV", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_TIMEOUT {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_TRANS_FAILED {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_TRANS_FAILED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_TRANSACTION_NOT_FOUND {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_TRANSACTION_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_UNKNOWN {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERR_USER_CANCEL {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERR_USER_CANCEL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERROR_AMOUNT {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERROR_AMOUNT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERROR_GENERATE_REFUND_QR_FAILED {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERROR_GENERATE_REFUND_QR_FAILED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERROR_QR_REFUND_FAILED {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERROR_QR_REFUND_FAILED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_halyk_ERROR_QR_REVERSAL_FAILED {
            get {
                return ResourceManager.GetString("ResCode_res_err_halyk_ERROR_QR_REVERSAL_FAILED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ICT3KT_AnswerTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_ICT3KT_AnswerTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ICT3KT_CardMiss {
            get {
                return ResourceManager.GetString("ResCode_res_err_ICT3KT_CardMiss", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ICT3KT_CmdExecFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_ICT3KT_CmdExecFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ICT3KT_InternalError {
            get {
                return ResourceManager.GetString("ResCode_res_err_ICT3KT_InternalError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ICT3KT_InvalidCommandFormat {
            get {
                return ResourceManager.GetString("ResCode_res_err_ICT3KT_InvalidCommandFormat", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ICT3KT_InvalidResponseFormat {
            get {
                return ResourceManager.GetString("ResCode_res_err_ICT3KT_InvalidResponseFormat", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ICT3KT_Nak {
            get {
                return ResourceManager.GetString("ResCode_res_err_ICT3KT_Nak", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ICT3KT_ReadFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_ICT3KT_ReadFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_ICT3KT_SendFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_ICT3KT_SendFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_CLIENT_CERT_NO_ACCESS_PRIVATE_KEY {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_CLIENT_CERT_NO_ACCESS_PRIVATE_KEY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_CLIENT_CERT_NO_PRIVATE_KEY {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_CLIENT_CERT_NO_PRIVATE_KEY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_HTTP_INVALID_SERVER_RESPONSE {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_HTTP_INVALID_SERVER_RESPONSE", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_INTERNET_CANNOT_CONNECT {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_INTERNET_CANNOT_CONNECT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_INTERNET_CLIENT_AUTH_CERT_NEEDED {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_INTERNET_CLIENT_AUTH_CERT_NEEDED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_INTERNET_CONNECTION_ABORTED {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_INTERNET_CONNECTION_ABORTED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_INTERNET_DECODING_FAILED {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_INTERNET_DECODING_FAILED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_INTERNET_INVALID_CA {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_INTERNET_INVALID_CA", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_INTERNET_INVALID_URL {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_INTERNET_INVALID_URL", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_INTERNET_NAME_NOT_RESOLVED {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_INTERNET_NAME_NOT_RESOLVED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_INTERNET_SEC_CERT_CN_INVALID {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_INTERNET_SEC_CERT_CN_INVALID", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_INTERNET_SEC_CERT_DATE_INVALID {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_INTERNET_SEC_CERT_DATE_INVALID", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_INTERNET_SECURITY_CHANNEL_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_INTERNET_SECURITY_CHANNEL_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_INTERNET_TIMEOUT {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_INTERNET_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_INTERNET_UNRECOGNIZED_SCHEME {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_INTERNET_UNRECOGNIZED_SCHEME", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_SEC_E_CERT_EXPIRED {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_SEC_E_CERT_EXPIRED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_SEC_E_CERT_UNKNOWN {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_SEC_E_CERT_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_inet_SEC_E_UNTRUSTED_ROOT {
            get {
                return ResourceManager.GetString("ResCode_res_err_inet_SEC_E_UNTRUSTED_ROOT", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_interprocess_InvalidPacketSignature {
            get {
                return ResourceManager.GetString("ResCode_res_err_interprocess_InvalidPacketSignature", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_interprocess_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_interprocess_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_interprocess_NotConnected {
            get {
                return ResourceManager.GetString("ResCode_res_err_interprocess_NotConnected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_interprocess_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_interprocess_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_interprocess_SendMessageFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_interprocess_SendMessageFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_interprocess_WrongCRC {
            get {
                return ResourceManager.GetString("ResCode_res_err_interprocess_WrongCRC", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_AuthFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_AuthFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_CouldntRegisterTransaction {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_CouldntRegisterTransaction", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_CouldntRegisterTransaction2 {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_CouldntRegisterTransaction2", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_ErrAcqInServiceProc {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_ErrAcqInServiceProc", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_InternalError {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_InternalError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_InvalidParams {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_InvalidParams", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_InvalidUrl {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_InvalidUrl", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_NoInternet {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_NoInternet", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_PaymentsBlocked {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_PaymentsBlocked", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_ProcessNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_ProcessNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_RequestNotPresentInV1 {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_RequestNotPresentInV1", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_SessionExpired {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_SessionExpired", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_TransactionFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_TransactionFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_TransactionNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_TransactionNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_TransactionUnableToActualize {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_TransactionUnableToActualize", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_kaspi_pay_UnsupportedTransPayMethod {
            get {
                return ResourceManager.GetString("ResCode_res_err_kaspi_pay_UnsupportedTransPayMethod", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_livnyutil_Fail {
            get {
                return ResourceManager.GetString("ResCode_res_err_livnyutil_Fail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerAckNack_NACK1_FCS {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerAckNack_NACK1_FCS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerAckNack_NACK2_INVALID_CMD {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerAckNack_NACK2_INVALID_CMD", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerAckNack_NACK3_INVALID_DATA {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerAckNack_NACK3_INVALID_DATA", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerAckNack_NACK4_RES_EXHAUST {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerAckNack_NACK4_RES_EXHAUST", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerAckNack_NACK5_HARD_ERROR {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerAckNack_NACK5_HARD_ERROR", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerAckNack_NACK6_CARD_MISS {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerAckNack_NACK6_CARD_MISS", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerAckNack_NACK7_INVALID_REPLAY {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerAckNack_NACK7_INVALID_REPLAY", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerAckNack_NACK8_AUTH_FAILED {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerAckNack_NACK8_AUTH_FAILED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerAckNack_NACK9_FAILED {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerAckNack_NACK9_FAILED", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerCommandCodeNotCompare {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerCommandCodeNotCompare", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerCommandIdNotCompare {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerCommandIdNotCompare", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerDataReadFail {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerDataReadFail", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerFcsNotCompare {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerFcsNotCompare", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerLengthError {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerLengthError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_AnswerLengthTooShort {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_AnswerLengthTooShort", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_CardMissing {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_CardMissing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_CouldNotGetKeyA {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_CouldNotGetKeyA", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_CouldNotGetKeyB {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_CouldNotGetKeyB", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_CouldNotGetTopDonKeyA {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_CouldNotGetTopDonKeyA", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_IllegalForUltralight {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_IllegalForUltralight", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_InvalidCardUID {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_InvalidCardUID", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_InvalidComPortBaudRate {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_InvalidComPortBaudRate", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_InvalidComPortNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_InvalidComPortNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_NotValidCmdType {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_NotValidCmdType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_OpenPortFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_OpenPortFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_ReadBufferTooSmall {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_ReadBufferTooSmall", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_ReadDataFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_ReadDataFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_SendBufferTooSmall {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_SendBufferTooSmall", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_SendDataFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_SendDataFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_StartByteNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_StartByteNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_StopByteNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_StopByteNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_TopDonCardStructVersion {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_TopDonCardStructVersion", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_TopDonMakeCardNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_TopDonMakeCardNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_TopDonParsingCardNumber {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_TopDonParsingCardNumber", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_UndefinedAnswerAckNackCode {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_UndefinedAnswerAckNackCode", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_Unknown {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_Unknown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_WaitAnswerTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_WaitAnswerTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_WriteCardDataTooLong {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_WriteCardDataTooLong", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mifareprox_WriteCardsDisableByDrvConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_mifareprox_WriteCardsDisableByDrvConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_MifareUem_CannotAuthorize {
            get {
                return ResourceManager.GetString("ResCode_res_err_MifareUem_CannotAuthorize", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_MifareUem_CannotInitializeReader {
            get {
                return ResourceManager.GetString("ResCode_res_err_MifareUem_CannotInitializeReader", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_MifareUem_CannotLoadLibrary {
            get {
                return ResourceManager.GetString("ResCode_res_err_MifareUem_CannotLoadLibrary", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_MifareUem_CannotReadCard {
            get {
                return ResourceManager.GetString("ResCode_res_err_MifareUem_CannotReadCard", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_MifareUem_CannotWriteCard {
            get {
                return ResourceManager.GetString("ResCode_res_err_MifareUem_CannotWriteCard", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_MifareUem_CardRemoved {
            get {
                return ResourceManager.GetString("ResCode_res_err_MifareUem_CardRemoved", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_MifareUem_Disconnected {
            get {
                return ResourceManager.GetString("ResCode_res_err_MifareUem_Disconnected", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_MifareUem_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_MifareUem_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_MifareUem_UnknownError {
            get {
                return ResourceManager.GetString("ResCode_res_err_MifareUem_UnknownError", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_MifareUem_WriteCardDataTooLong {
            get {
                return ResourceManager.GetString("ResCode_res_err_MifareUem_WriteCardDataTooLong", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_MifareUem_WriteCardsDisableByDrvConfig {
            get {
                return ResourceManager.GetString("ResCode_res_err_MifareUem_WriteCardsDisableByDrvConfig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mingte_AnswerNotValid {
            get {
                return ResourceManager.GetString("ResCode_res_err_mingte_AnswerNotValid", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mingte_EtxNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_mingte_EtxNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mingte_IdleState {
            get {
                return ResourceManager.GetString("ResCode_res_err_mingte_IdleState", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mingte_InvalidAnswerLen {
            get {
                return ResourceManager.GetString("ResCode_res_err_mingte_InvalidAnswerLen", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mingte_NotInitialized {
            get {
                return ResourceManager.GetString("ResCode_res_err_mingte_NotInitialized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mingte_OpenPortFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_mingte_OpenPortFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mingte_ReadDataFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_mingte_ReadDataFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mingte_SendDataFailed {
            get {
                return ResourceManager.GetString("ResCode_res_err_mingte_SendDataFailed", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mingte_StatusNotSuccess {
            get {
                return ResourceManager.GetString("ResCode_res_err_mingte_StatusNotSuccess", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mingte_StxNotFound {
            get {
                return ResourceManager.GetString("ResCode_res_err_mingte_StxNotFound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mingte_Unknown {
            get {
                return ResourceManager.GetString("ResCode_res_err_mingte_Unknown", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_mingte_WaitAnswerTimeout {
            get {
                return ResourceManager.GetString("ResCode_res_err_mingte_WaitAnswerTimeout", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_module_AgentNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_module_AgentNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_module_ArchiveManagerNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_module_ArchiveManagerNotReady", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_module_CommandUnsupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_module_CommandUnsupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_module_GkAutoUpdaterFinalized {
            get {
                return ResourceManager.GetString("ResCode_res_err_module_GkAutoUpdaterFinalized", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_module_InvalidParameter {
            get {
                return ResourceManager.GetString("ResCode_res_err_module_InvalidParameter", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_module_ModulesProviderNotReady {
            get {
                return ResourceManager.GetString("ResCode_res_err_module_ModulesProviderNotReady", resourceCulture);
            }
        }
    }
}
