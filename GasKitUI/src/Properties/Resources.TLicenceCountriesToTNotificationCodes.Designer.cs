namespace GasKitUI.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан при помощи StronglyTypedResourceBuilder
    // класс с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    internal partial class Resources {

        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SA {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SB {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SC {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SD {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SE {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SG {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SH {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SI {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SJ {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SK {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SL {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SM {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SN {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SO {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SR {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SS {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_ST {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_ST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SU {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SV {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SX {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SY {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_SZ {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_SZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TC {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TD {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TF {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TG {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TH {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TJ {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TK {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TL {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TM {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TN {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TO {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TR {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TT {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TV {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TW {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_TZ {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_TZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_UA {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_UA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_UG {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_UG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_UM {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_UM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_US {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_US", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_UY {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_UY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_UZ {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_UZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_VA {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_VA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_VC {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_VC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_VE {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_VE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_VG {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_VG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_VI {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_VI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_VN {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_VN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_VU {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_VU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_WF {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_WF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_WS {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_WS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_YE {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_YE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_YT {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_YT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_ZA {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_ZA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_ZM {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_ZM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_c_ZW {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_c_ZW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceCountriesIso3166_Undefined {
            get {
                return ResourceManager.GetString("TLicenceCountriesIso3166_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_CertificateCantCreateRootCertificate {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_CertificateCantCreateRootCertificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_CertificateChainInvalid {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_CertificateChainInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_CertificateChainLenghtInvalid {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_CertificateChainLenghtInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_CertificateChainStatusInvalid {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_CertificateChainStatusInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_CertificateCorrupt {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_CertificateCorrupt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_CertificateCreateFailed {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_CertificateCreateFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_CertificateExpired {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_CertificateExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_CertificateIssuerFingerprintInvalid {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_CertificateIssuerFingerprintInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_CertificateMachineIdentityInvalid {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_CertificateMachineIdentityInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_CertificateOnlineCheckFail {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_CertificateOnlineCheckFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_GasKitUpdateExpired {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_GasKitUpdateExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_GasKitVersionFail {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_GasKitVersionFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_GuardantKeyAbsent {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_GuardantKeyAbsent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_GuardantKeyExpired {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_GuardantKeyExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_TrialMode {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_TrialMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_Undefine {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_Undefine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceFailReason_LicenceFailReason_Unknown {
            get {
                return ResourceManager.GetString("TLicenceFailReason_LicenceFailReason_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceKind_LicenceKind_Certificate {
            get {
                return ResourceManager.GetString("TLicenceKind_LicenceKind_Certificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceKind_LicenceKind_DemoMode {
            get {
                return ResourceManager.GetString("TLicenceKind_LicenceKind_DemoMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceKind_LicenceKind_GuardantKey {
            get {
                return ResourceManager.GetString("TLicenceKind_LicenceKind_GuardantKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceKind_LicenceKind_TrialMode {
            get {
                return ResourceManager.GetString("TLicenceKind_LicenceKind_TrialMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceKind_LicenceKind_Undefine {
            get {
                return ResourceManager.GetString("TLicenceKind_LicenceKind_Undefine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceOnlineCheckStatus_LicenceOnlineCheckStatus_Active {
            get {
                return ResourceManager.GetString("TLicenceOnlineCheckStatus_LicenceOnlineCheckStatus_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceOnlineCheckStatus_LicenceOnlineCheckStatus_Disable {
            get {
                return ResourceManager.GetString("TLicenceOnlineCheckStatus_LicenceOnlineCheckStatus_Disable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceOnlineCheckStatus_LicenceOnlineCheckStatus_Idle {
            get {
                return ResourceManager.GetString("TLicenceOnlineCheckStatus_LicenceOnlineCheckStatus_Idle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceOnlineCheckStatus_LicenceOnlineCheckStatus_NotNeeded {
            get {
                return ResourceManager.GetString("TLicenceOnlineCheckStatus_LicenceOnlineCheckStatus_NotNeeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceOnlineCheckStatus_LicenceOnlineCheckStatus_Undefine {
            get {
                return ResourceManager.GetString("TLicenceOnlineCheckStatus_LicenceOnlineCheckStatus_Undefine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceRegional_LicenceRegional_Georgia {
            get {
                return ResourceManager.GetString("TLicenceRegional_LicenceRegional_Georgia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceRegional_LicenceRegional_Global {
            get {
                return ResourceManager.GetString("TLicenceRegional_LicenceRegional_Global", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceRegional_LicenceRegional_Kazakhstan {
            get {
                return ResourceManager.GetString("TLicenceRegional_LicenceRegional_Kazakhstan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceRegional_LicenceRegional_Kirgizia {
            get {
                return ResourceManager.GetString("TLicenceRegional_LicenceRegional_Kirgizia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceRegional_LicenceRegional_Russia {
            get {
                return ResourceManager.GetString("TLicenceRegional_LicenceRegional_Russia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceRegional_LicenceRegional_Tadjikistan {
            get {
                return ResourceManager.GetString("TLicenceRegional_LicenceRegional_Tadjikistan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceRegional_LicenceRegional_Undefine {
            get {
                return ResourceManager.GetString("TLicenceRegional_LicenceRegional_Undefine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceRegional_LicenceRegional_Uzbekistan {
            get {
                return ResourceManager.GetString("TLicenceRegional_LicenceRegional_Uzbekistan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceState_LicenceState_DemoMode {
            get {
                return ResourceManager.GetString("TLicenceState_LicenceState_DemoMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceState_LicenceState_FullValid {
            get {
                return ResourceManager.GetString("TLicenceState_LicenceState_FullValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceState_LicenceState_Restricted {
            get {
                return ResourceManager.GetString("TLicenceState_LicenceState_Restricted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceState_LicenceState_TemporaryValid {
            get {
                return ResourceManager.GetString("TLicenceState_LicenceState_TemporaryValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLicenceState_LicenceState_Undefine {
            get {
                return ResourceManager.GetString("TLicenceState_LicenceState_Undefine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLogLevels_LLDebug {
            get {
                return ResourceManager.GetString("TLogLevels_LLDebug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLogLevels_LLError {
            get {
                return ResourceManager.GetString("TLogLevels_LLError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLogLevels_LLFatal {
            get {
                return ResourceManager.GetString("TLogLevels_LLFatal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLogLevels_LLInfo {
            get {
                return ResourceManager.GetString("TLogLevels_LLInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLogLevels_LLNone {
            get {
                return ResourceManager.GetString("TLogLevels_LLNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLogLevels_LLTrace {
            get {
                return ResourceManager.GetString("TLogLevels_LLTrace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLogLevels_LLUndefined {
            get {
                return ResourceManager.GetString("TLogLevels_LLUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TLogLevels_LLWarning {
            get {
                return ResourceManager.GetString("TLogLevels_LLWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TMarkedGoodsPricePolicy_FMGPPAskOperator {
            get {
                return ResourceManager.GetString("TMarkedGoodsPricePolicy_FMGPPAskOperator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TMarkedGoodsPricePolicy_FMGPPUndefined {
            get {
                return ResourceManager.GetString("TMarkedGoodsPricePolicy_FMGPPUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TMarkedGoodsPricePolicy_FMGPPUseDatamatrix {
            get {
                return ResourceManager.GetString("TMarkedGoodsPricePolicy_FMGPPUseDatamatrix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TMarkedGoodsPricePolicy_FMGPPUseGasKit {
            get {
                return ResourceManager.GetString("TMarkedGoodsPricePolicy_FMGPPUseGasKit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TMifareScannerPortTypes_TMifareScannerPortType_ACR120_Usb {
            get {
                return ResourceManager.GetString("TMifareScannerPortTypes_TMifareScannerPortType_ACR120_Usb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TMifareScannerPortTypes_TMifareScannerPortType_MF_RW_232w_Com {
            get {
                return ResourceManager.GetString("TMifareScannerPortTypes_TMifareScannerPortType_MF_RW_232w_Com", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TMifareScannerPortTypes_TMifareScannerPortType_None {
            get {
                return ResourceManager.GetString("TMifareScannerPortTypes_TMifareScannerPortType_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TModuleTypes_MTGasKitUI {
            get {
                return ResourceManager.GetString("TModuleTypes_MTGasKitUI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TModuleTypes_MTGkDBaseServer {
            get {
                return ResourceManager.GetString("TModuleTypes_MTGkDBaseServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TModuleTypes_MTGkFPumpServer {
            get {
                return ResourceManager.GetString("TModuleTypes_MTGkFPumpServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TModuleTypes_MTGkFTankServer {
            get {
                return ResourceManager.GetString("TModuleTypes_MTGkFTankServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TModuleTypes_MTGkGateServer {
            get {
                return ResourceManager.GetString("TModuleTypes_MTGkGateServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TModuleTypes_MTGkMngrServer {
            get {
                return ResourceManager.GetString("TModuleTypes_MTGkMngrServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TModuleTypes_MTGkSalesServer {
            get {
                return ResourceManager.GetString("TModuleTypes_MTGkSalesServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TModuleTypes_MTGkTerminal {
            get {
                return ResourceManager.GetString("TModuleTypes_MTGkTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TModuleTypes_MTGkTradeEqServer {
            get {
                return ResourceManager.GetString("TModuleTypes_MTGkTradeEqServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TModuleTypes_MTTerminal {
            get {
                return ResourceManager.GetString("TModuleTypes_MTTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TModuleTypes_MTUndefined {
            get {
                return ResourceManager.GetString("TModuleTypes_MTUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNodeTypes_AZS {
            get {
                return ResourceManager.GetString("TNodeTypes_AZS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNodeTypes_Debt {
            get {
                return ResourceManager.GetString("TNodeTypes_Debt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNodeTypes_Inventory {
            get {
                return ResourceManager.GetString("TNodeTypes_Inventory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNodeTypes_Reprice {
            get {
                return ResourceManager.GetString("TNodeTypes_Reprice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNodeTypes_Sale {
            get {
                return ResourceManager.GetString("TNodeTypes_Sale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNodeTypes_Supplier {
            get {
                return ResourceManager.GetString("TNodeTypes_Supplier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNodeTypes_Undefined {
            get {
                return ResourceManager.GetString("TNodeTypes_Undefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNodeTypes_Warehouse {
            get {
                return ResourceManager.GetString("TNodeTypes_Warehouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageActivateNewPayModeFail {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageActivateNewPayModeFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageActivateNewPayModeFail_obsolete {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageActivateNewPayModeFail_obsolete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageBasketAnotherCardRescaned {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageBasketAnotherCardRescaned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageBasketGoodsReturnSalePmDisabled {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageBasketGoodsReturnSalePmDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageBasketInvalidForcedMarkedCode {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageBasketInvalidForcedMarkedCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageBasketSomeOverlimit {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageBasketSomeOverlimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageConfirmationsRangeBegin {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageConfirmationsRangeBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageDenyCloseBasketWithoutCheque {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageDenyCloseBasketWithoutCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageDuplicatedForcedMarkedCode {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageDuplicatedForcedMarkedCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageErrorsRangeBegin {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageErrorsRangeBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageFrFailBasketCloseWithoutSaleCheque {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageFrFailBasketCloseWithoutSaleCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageFrFailBasketCloseWithoutStornoCheque {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageFrFailBasketCloseWithoutStornoCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageFuelPricesWasChanged {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageFuelPricesWasChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageNeedPrintSaleCheque {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageNeedPrintSaleCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageNeedPrintStornoCheque {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageNeedPrintStornoCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageNeedStartPump {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageNeedStartPump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageNoFuelSalesPermissionsForWp {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageNoFuelSalesPermissionsForWp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageNoGoodsSalesPermissionsForWp {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageNoGoodsSalesPermissionsForWp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageNoStornoBasketCloseWithoutStornoCheque {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageNoStornoBasketCloseWithoutStornoCheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageOtherRangeBegin {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageOtherRangeBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageQuestionsRangeBegin {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageQuestionsRangeBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageWarningsRangeBegin {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageWarningsRangeBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageWpFuelSalesLicenceRestrictions {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageWpFuelSalesLicenceRestrictions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCMessageWpGoodsSalesLicenceRestrictions {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCMessageWpGoodsSalesLicenceRestrictions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку из Cult_ru-RU.
        /// </summary>
        internal static string TNotificationMessageCodes_NMCUndefined {
            get {
                return ResourceManager.GetString("TNotificationMessageCodes_NMCUndefined", resourceCulture);
            }
        }
    }
}
