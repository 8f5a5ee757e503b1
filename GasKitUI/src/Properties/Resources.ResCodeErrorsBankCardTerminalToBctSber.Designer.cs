namespace GasKitUI.Properties
{
    internal partial class Resources
    {
        internal static string ResCode_res_err_bankcardterminal_CantDoReport => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_CantDoReport", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_CantDoZReport => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_CantDoZReport", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_CantGetSlipCopy => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_CantGetSlipCopy", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_CantLoadLibrary => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_CantLoadLibrary", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_CantReadCard => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_CantReadCard", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_CommandUnsupported => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_CommandUnsupported", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_ComPortNotOpened => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_ComPortNotOpened", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_DrvHelperInvalidData => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_DrvHelperInvalidData", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_DrvHelperInvalidDrvPtr => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_DrvHelperInvalidDrvPtr", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_DrvHelperNotInitialized => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_DrvHelperNotInitialized", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_DrvHelperNotReady => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_DrvHelperNotReady", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_DrvHelperThreadFinalized => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_DrvHelperThreadFinalized", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_DrvHelperThreadNotRunning => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_DrvHelperThreadNotRunning", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_DrvHelperWasDeInited => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_DrvHelperWasDeInited", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_Finalized => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_Finalized", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_IncorrectTransactionJobId => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_IncorrectTransactionJobId", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_InitDriverFailed => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_InitDriverFailed", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_InvalidBankCardTerminalId => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_InvalidBankCardTerminalId", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_InvalidBankCardTerminalMode => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_InvalidBankCardTerminalMode", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_InvalidParameter => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_InvalidParameter", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_NotInitialized => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_NotInitialized", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_ProtocolUnsupported => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_ProtocolUnsupported", resourceCulture);

        internal static string ResCode_res_err_bankcardterminal_WrongLibrary => 
            ResourceManager.GetString("ResCode_res_err_bankcardterminal_WrongLibrary", resourceCulture);

        internal static string ResCode_res_err_barcodecollector_AgentNotReady => 
            ResourceManager.GetString("ResCode_res_err_barcodecollector_AgentNotReady", resourceCulture);

        internal static string ResCode_res_err_barcodecollector_CommandUnsupported => 
            ResourceManager.GetString("ResCode_res_err_barcodecollector_CommandUnsupported", resourceCulture);

        internal static string ResCode_res_err_barcodecollector_InitDriverFailed => 
            ResourceManager.GetString("ResCode_res_err_barcodecollector_InitDriverFailed", resourceCulture);

        internal static string ResCode_res_err_barcodecollector_InternalError => 
            ResourceManager.GetString("ResCode_res_err_barcodecollector_InternalError", resourceCulture);

        internal static string ResCode_res_err_barcodecollector_InvalidBarcodeCollectorId => 
            ResourceManager.GetString("ResCode_res_err_barcodecollector_InvalidBarcodeCollectorId", resourceCulture);

        internal static string ResCode_res_err_barcodecollector_InvalidComPortBaudRate => 
            ResourceManager.GetString("ResCode_res_err_barcodecollector_InvalidComPortBaudRate", resourceCulture);

        internal static string ResCode_res_err_barcodecollector_InvalidComPortNumber => 
            ResourceManager.GetString("ResCode_res_err_barcodecollector_InvalidComPortNumber", resourceCulture);

        internal static string ResCode_res_err_barcodecollector_InvalidParameter => 
            ResourceManager.GetString("ResCode_res_err_barcodecollector_InvalidParameter", resourceCulture);

        internal static string ResCode_res_err_barcodecollector_NotInitialized => 
            ResourceManager.GetString("ResCode_res_err_barcodecollector_NotInitialized", resourceCulture);

        internal static string ResCode_res_err_barcodecollector_NotReady => 
            ResourceManager.GetString("ResCode_res_err_barcodecollector_NotReady", resourceCulture);

        internal static string ResCode_res_err_barcodecollector_OpenPortFailed => 
            ResourceManager.GetString("ResCode_res_err_barcodecollector_OpenPortFailed", resourceCulture);

        internal static string ResCode_res_err_barcodecollector_Unknown => 
            ResourceManager.GetString("ResCode_res_err_barcodecollector_Unknown", resourceCulture);

        internal static string ResCode_res_err_bct_azry_approved_offline => 
            ResourceManager.GetString("ResCode_res_err_bct_azry_approved_offline", resourceCulture);

        internal static string ResCode_res_err_bct_azry_declined => 
            ResourceManager.GetString("ResCode_res_err_bct_azry_declined", resourceCulture);

        internal static string ResCode_res_err_bct_azry_no_abort => 
            ResourceManager.GetString("ResCode_res_err_bct_azry_no_abort", resourceCulture);

        internal static string ResCode_res_err_bct_azry_no_connection => 
            ResourceManager.GetString("ResCode_res_err_bct_azry_no_connection", resourceCulture);

        internal static string ResCode_res_err_bct_azry_unknown => 
            ResourceManager.GetString("ResCode_res_err_bct_azry_unknown", resourceCulture);

        internal static string ResCode_res_err_bct_dushanbe_city_cannot_pay_multi_fuel => 
            ResourceManager.GetString("ResCode_res_err_bct_dushanbe_city_cannot_pay_multi_fuel", resourceCulture);

        internal static string ResCode_res_err_bct_dushanbe_city_dll_crashed => 
            ResourceManager.GetString("ResCode_res_err_bct_dushanbe_city_dll_crashed", resourceCulture);

        internal static string ResCode_res_err_bct_dushanbe_city_ERROR => 
            ResourceManager.GetString("ResCode_res_err_bct_dushanbe_city_ERROR", resourceCulture);

        internal static string ResCode_res_err_bct_dushanbe_city_incorrect_fuel_kind => 
            ResourceManager.GetString("ResCode_res_err_bct_dushanbe_city_incorrect_fuel_kind", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err101 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err101", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err102 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err102", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err103 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err103", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err104 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err104", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err105 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err105", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err106 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err106", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err107 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err107", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err108 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err108", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err109 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err109", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err110 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err110", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err12 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err12", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err13 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err13", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err14 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err14", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err15 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err15", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2000 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2000", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2001 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2001", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2002 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2002", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2003 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2003", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2004 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2004", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2005 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2005", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2006 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2006", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2007 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2007", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2008 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2008", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2009 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2009", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2010 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2010", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2011 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2011", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2012 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2012", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2013 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2013", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2014 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2014", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2015 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2015", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2016 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2016", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2017 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2017", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2018 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2018", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2019 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2019", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2020 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2020", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2021 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2021", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2022 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2022", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2023 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2023", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2024 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2024", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2025 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2025", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2026 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2026", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2027 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2027", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2028 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2028", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2029 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2029", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2030 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2030", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2031 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2031", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2032 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2032", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2033 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2033", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2034 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2034", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2035 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2035", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2036 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2036", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2037 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2037", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2038 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2038", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2039 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2039", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2040 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2040", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2041 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2041", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2042 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2042", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2043 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2043", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2044 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2044", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2045 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2045", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2046 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2046", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err21 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err21", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2100 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2100", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2101 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2101", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2102 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2102", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2103 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2103", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2104 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2104", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2107 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2107", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2108 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2108", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2109 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2109", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2110 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2110", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2120 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2120", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2121 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2121", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2122 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2122", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2123 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2123", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2124 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2124", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2125 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2125", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2126 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2126", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2127 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2127", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2201 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2201", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2203 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2203", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err23 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err23", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err230 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err230", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err231 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err231", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err232 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err232", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err233 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err233", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err234 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err234", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2404 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2404", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2405 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2405", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2406 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2406", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err250 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err250", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err251 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err251", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err252 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err252", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err253 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err253", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err254 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err254", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2601 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2601", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2606 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2606", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2607 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2607", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err2608 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err2608", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err3001 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err3001", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err3002 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err3002", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err3019 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err3019", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err3138 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err3138", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err3168 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err3168", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err34 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err34", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err35 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err35", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err36 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err36", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err360 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err360", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err361 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err361", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err362 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err362", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err363 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err363", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err364 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err364", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err365 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err365", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err366 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err366", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err37 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err37", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err38 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err38", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err380 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err380", resourceCulture);

        internal static string ResCode_res_err_bct_sber_Err381 => 
            ResourceManager.GetString("ResCode_res_err_bct_sber_Err381", resourceCulture);
    }
}
