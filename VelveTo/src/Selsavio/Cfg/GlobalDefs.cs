/*
 * Holds process-wide settings for the library as static members of one struct: port numbers,
 * connector identifiers, database version codes, file and directory names, module and process
 * names, built-in accounts, cheque template tokens, localization codes and license switches. The
 * struct declares no instance fields, so it works only as a named container and creating an
 * instance adds nothing. The numeric and boolean settings are mutable static fields: any code in
 * the process can reassign them, and every later reader sees the new value. The strings are const,
 * so the compiler copies each value into every assembly that references it, and a changed literal
 * takes effect only after those assemblies are rebuilt. Static field initializers run in textual
 * order, and the derived database version fields further down depend on that order.
 */
namespace Selsavio.Cfg
{
    /// <summary>
    /// Различные глобальные настройки библиотеки.
    /// </summary>
    public struct GlobalDefs
    {
        /// <summary>
        /// Глобальные настройки коннекторов.
        /// 
        ///		"...this is a powerful capability that must be used with care to avoid
        ///		possibility of IDs colliding during startup..."
        ///		(http://opcfoundation.org/dataspace2007/downloads/Connection_Point_Documentation.doc)
        /// </summary>
        public static ushort gcPortRangeBegin = 44000;
        /// <summary>
        /// Production service ports start here and run up to 44120. Each service from 44010 onward
        /// has a listen port and a feedback port, and the feedback port is always the listen port
        /// plus one, for example 44010 and 44011. Because the fields are ushort, an initializer
        /// above 65535 would not compile.
        /// </summary>
        public static ushort gcWorkAutorizationBroadcastPort = 44001;
        /// <summary>
        /// The authorization listen and feedback ports follow the same plus-one rule: 44002 and
        /// 44003.
        /// </summary>
        public static ushort gcAutorizationListenPort = 44002;
        public static ushort gcAutorizationFeedbackPort = 44003;
        /// <summary>
        /// The PHP report server has only one port and no feedback partner. No field in this struct
        /// uses 44005 through 44009.
        /// </summary>
        public static ushort gcPhpReportServerPort = 44004;
        /// <summary>
        /// Ports 44010 to 44019 form five consecutive listen/feedback pairs with no gaps between
        /// them.
        /// </summary>
        public static ushort gcGkModuleProviderListenPort = 44010;
        public static ushort gcGkModuleProviderFeedbackPort = 44011;
        public static ushort gcConfiguratorProviderListenPort = 44012;
        public static ushort gcConfiguratorProviderFeedbackPort = 44013;
        public static ushort gcAccessProviderListenPort = 44014;
        public static ushort gcAccessProviderFeedbackPort = 44015;
        public static ushort gcGkGateProviderListenPort = 44016;
        public static ushort gcGkGateProviderFeedbackPort = 44017;
        public static ushort gcMobilePayTransportProviderListenPort = 44018;
        public static ushort gcMobilePayTransportProviderFeedbackPort = 44019;
        /// <summary>
        /// The three database-related services take 44030 to 44035. No field here assigns 44020
        /// through 44029.
        /// </summary>
        public static ushort gcDBaseRegistratorProviderListenPort = 44030;
        public static ushort gcDBaseRegistratorProviderFeedbackPort = 44031;
        public static ushort gcDBaseReporterProviderListenPort = 44032;
        public static ushort gcDBaseReporterProviderFeedbackPort = 44033;
        public static ushort gcDBaseGoodsManagerProviderListenPort = 44034;
        public static ushort gcDBaseGoodsManagerProviderFeedbackPort = 44035;

        /// <summary>
        /// The sales service sits alone at 44090/44091, well before the device block that starts at
        /// 44101.
        /// </summary>
        public static ushort gcSalesProviderListenPort = 44090;
        public static ushort gcSalesProviderFeedbackPort = 44091;
        /// <summary>
        /// The device services from Tank through TsTerminal fill 44101 to 44120 with no gaps. A new
        /// device pair therefore needs 44121/44122 or another free number. That number must stay
        /// clear of 44200, the demo base, and of the testing block from 44900.
        /// </summary>
        public static ushort gcTankProviderListenPort = 44101;
        public static ushort gcTankProviderFeedbackPort = 44102;
        public static ushort gcPumpProviderListenPort = 44103;
        public static ushort gcPumpProviderFeedbackPort = 44104;
        public static ushort gcFiscalRegProviderListenPort = 44105;
        public static ushort gcFiscalRegProviderFeedbackPort = 44106;
        public static ushort gcScannerProviderListenPort = 44107;
        public static ushort gcScannerProviderFeedbackPort = 44108;
        public static ushort gcTradeDisplayProviderListenPort = 44109;
        public static ushort gcTradeDisplayProviderFeedbackPort = 44110;
        public static ushort gcBankCardTerminalProviderListenPort = 44111;
        public static ushort gcBankCardTerminalProviderFeedbackPort = 44112;
        public static ushort gcBillAcceptorProviderListenPort = 44113;
        public static ushort gcBillAcceptorProviderFeedbackPort = 44114;
        public static ushort gcBarcodeCollectorProviderListenPort = 44115;
        public static ushort gcBarcodeCollectorProviderFeedbackPort = 44116;
        public static ushort gcPinPadProviderListenPort = 44117;
        public static ushort gcPinPadProviderFeedbackPort = 44118;
        public static ushort gcTsTerminalProviderListenPort = 44119;
        public static ushort gcTsTerminalProviderFeedbackPort = 44120;

        /// <summary>
        /// Стартовый порт для симулятора колонок.
        /// </summary>
        public static ushort gcDemoLeverMetersPortRangeBegin = 44200;

        /// <summary>
        /// Last port number reserved for static. actually.
        /// </summary>
        public static ushort gcTestingPortRangeBegin = 44900;
        /// <summary>
        /// The testing ports occupy 44910 to 44972. None of them repeats a production port above,
        /// so both sets can be bound on one host without reusing a number. Ports 44901 to 44909 are
        /// not assigned by any field. The listen/feedback plus-one rule holds here as well, for
        /// example 44911 and 44912.
        /// </summary>
        public static ushort gcTestingAutorizationBroadcastPort = 44910;
        public static ushort gcTestingAutorizationListenPort = 44911;
        public static ushort gcTestingAutorizationFeedbackPort = 44912;
        /// <summary>
        /// The testing block has a second broadcast/listen/feedback triple, 44913 to 44915, that
        /// has no production counterpart.
        /// </summary>
        public static ushort gcTestingEverythingBroadcastPort = 44913;
        public static ushort gcTestingEverythingListenPort = 44914;
        public static ushort gcTestingEverythingFeedbackPort = 44915;
        public static ushort gcTestingAccessManagerListenPort = 44916;
        public static ushort gcTestingAccessManagerFeedbackPort = 44917;
        public static ushort gcTestingConfiguratorListenPort = 44918;
        public static ushort gcTestingConfiguratorFeedbackPort = 44919;
        public static ushort gcTestingDBaseRegistratorListenPort = 44920;
        public static ushort gcTestingDBaseRegistratorFeedbackPort = 44921;
        public static ushort gcTestingDBaseReporterListenPort = 44922;
        public static ushort gcTestingDBaseReporterFeedbackPort = 44923;
        public static ushort gcTestingDBaseGoodsManagerListenPort = 44924;
        public static ushort gcTestingDBaseGoodsManagerFeedbackPort = 44925;
        /// <summary>
        /// The FPump, FTank, Sales, GkGate and MobilePayTransport test pairs run from 44930 to
        /// 44939 without gaps. Ports 44926 to 44929 are left unassigned.
        /// </summary>
        public static ushort gcTestingFPumpListenPort = 44930;
        public static ushort gcTestingFPumpFeedbackPort = 44931;
        public static ushort gcTestingFTankListenPort = 44932;
        public static ushort gcTestingFTankFeedbackPort = 44933;
        public static ushort gcTestingSalesListenPort = 44934;
        public static ushort gcTestingSalesFeedbackPort = 44935;
        public static ushort gcTestingGkGateListenPort = 44936;
        public static ushort gcTestingGkGateFeedbackPort = 44937;
        public static ushort gcTestingMobilePayTransportListenPort = 44938;
        public static ushort gcTestingMobilePayTransportFeedbackPort = 44939;
        /// <summary>
        /// The device test pairs start at 44950, which leaves 44940 to 44949 unassigned.
        /// </summary>
        public static ushort gcTestingBankCardTerminalListenPort = 44950;
        public static ushort gcTestingBankCardTerminalFeedbackPort = 44951;
        public static ushort gcTestingFiscalRegListenPort = 44952;
        public static ushort gcTestingFiscalRegFeedbackPort = 44953;
        public static ushort gcTestingScannerListenPort = 44954;
        public static ushort gcTestingScannerFeedbackPort = 44955;
        public static ushort gcTestingTradeDisplayListenPort = 44956;
        public static ushort gcTestingTradeDisplayFeedbackPort = 44957;
        public static ushort gcTestingBillAcceptorListenPort = 44958;
        public static ushort gcTestingBillAcceptorFeedbackPort = 44959;
        public static ushort gcTestingBarcodeCollectorListenPort = 44960;
        public static ushort gcTestingBarcodeCollectorFeedbackPort = 44961;
        public static ushort gcTestingPinPadListenPort = 44962;
        public static ushort gcTestingPinPadFeedbackPort = 44963;
        /// <summary>
        /// In testing, the GkModule service gets two pairs, Authoriz and Activate. In production it
        /// has the single GkModuleProvider pair at 44010/44011.
        /// </summary>
        public static ushort gcTestingGkModuleAuthorizListenPort = 44964;
        public static ushort gcTestingGkModuleAuthorizFeedbackPort = 44965;
        public static ushort gcTestingGkModuleActivateListenPort = 44966;
        public static ushort gcTestingGkModuleActivateFeedbackPort = 44967;
        public static ushort gcTestingTsTerminalListenPort = 44968;
        public static ushort gcTestingTsTerminalFeedbackPort = 44969;

        /// <summary>
        /// This pair starts at 44971, so 44970 is unassigned, and it has no production counterpart
        /// in this struct.
        /// </summary>
        public static ushort gcTestingMobilePayIntegrityListenPort = 44971;
        public static ushort gcTestingMobilePayIntegrityFeedbackPort = 44972;

        /// <summary>
        /// Provider connector identifiers are uint values spaced 1000 apart. Those with leading
        /// digit 1 run from 101000 to 120000, and those with leading digit 2 run from 201000 to
        /// 210000.
        /// </summary>
        public static uint gcGkModuleProviderConnector = 101000;
        public static uint gcConfiguratorProviderConnector = 102000;
        public static uint gcAccessProviderConnector = 103000;
        public static uint gcGkGateProviderConnector = 104000;
        public static uint gcMobilePayTransportProviderConnector = 105000;
        public static uint gcDBaseRegistratorProviderConnector = 110000;
        public static uint gcDBaseReporterProviderConnector = 111000;
        public static uint gcDBaseGoodsManagerProviderConnector = 112000;
        public static uint gcSalesProviderConnector = 120000;
        /// <summary>
        /// The device providers from Tank through TsTerminal take 201000 to 210000 in the same
        /// order as their ports, 44101 to 44120.
        /// </summary>
        public static uint gcTankProviderConnector = 201000;
        public static uint gcPumpProviderConnector = 202000;
        public static uint gcFiscalRegProviderConnector = 203000;
        public static uint gcScannerProviderConnector = 204000;
        public static uint gcTradeDisplayProviderConnector = 205000;
        public static uint gcBankCardTerminalProviderConnector = 206000;
        public static uint gcBillAcceptorProviderConnector = 207000;
        public static uint gcBarcodeCollectorProviderConnector = 208000;
        public static uint gcPinPadProviderConnector = 209000;
        public static uint gcTsTerminalProviderConnector = 210000;
        /// <summary>
        /// Every consumer identifier here equals its provider identifier plus 1000000, for example
        /// gcFiscalRegProviderConnector 203000 and gcFiscalRegConsumerConnector 1203000. Keep that
        /// offset when adding a pair.
        /// </summary>
        public static uint gcGkModuleConsumerConnector = 1101000;
        public static uint gcConfiguratorConsumerConnector = 1102000;
        public static uint gcAccessConsumerConnector = 1103000;
        public static uint gcGkGateConsumerConnector = 1104000;
        public static uint gcMobilePayTransportConsumerConnector = 1105000;
        public static uint gcDBaseRegistratorConsumerConnector = 1110000;
        public static uint gcDBaseReporterConsumerConnector = 1111000;
        public static uint gcDBaseGoodsManagerConsumerConnector = 1112000;
        public static uint gcSalesConsumerConnector = 1120000;
        /// <summary>
        /// The device consumers run from 1201000 to 1210000, mirroring the provider values 201000
        /// to 210000.
        /// </summary>
        public static uint gcTankConsumerConnector = 1201000;
        public static uint gcPumpConsumerConnector = 1202000;
        public static uint gcFiscalRegConsumerConnector = 1203000;
        public static uint gcScannerConsumerConnector = 1204000;
        public static uint gcTradeDisplayConsumerConnector = 1205000;
        public static uint gcBankCardTerminalConsumerConnector = 1206000;
        public static uint gcBillAcceptorConsumerConnector = 1207000;
        public static uint gcBarcodeCollectorConsumerConnector = 1208000;
        public static uint gcPinPadConsumerConnector = 1209000;
        public static uint gcTsTerminalConsumerConnector = 1210000;

        /// <summary>
        /// Has the same value as gcSalesConsumerConnector (1120000), and no provider field pairs
        /// with it.
        /// </summary>
        public static uint gcGasKitUIConsumerConnector = 1120000;

        // Глобальные настройки файловой системы, собственных меток и форматов.

        public const string gcScannerDllDir = "";

        /// <summary>
        /// Log names for the tank and pump finder components. As consts, they are embedded in
        /// callers at compile time.
        /// </summary>
        public const string gcTankFinderLogName = "TankFinder";
        public const string gcPumpFinderLogName = "PumpFinder";


        /// <summary>
        /// Рабочий каталог сервера.
        /// </summary>
        public const string gcSalesServerWorkingDir = "";
        /// <summary>
        /// Файл сохраниения данных о текущих корзинах на сервере.
        /// </summary>
        public const string gcSalesServerBasketSaveFile = @"BasketsData.dat";
        /// <summary>
        /// Файл сохранения данных о расширенной бонусной программе.
        /// </summary>
        public const string gcSalesServerExtendedSaveFile = @"Extended.dat";
        /// <summary>
        /// Сохранять ли файл данных о расширенной бонусной программе.
        /// </summary>
        public static bool gcCreateSalesServerExtendedSaveFile = true;

        /// <summary>
        /// The extension is stored without a leading dot, like the other extension constants in
        /// this struct.
        /// </summary>
        public const string gcGkArchiveExt = @"gk_archive";
        public const string gcGkArchivePrefix = "GkArchive";


        /// <summary>
        /// Рабочий каталог файлового хранилища баз данных.
        /// </summary>
        public const string gcDbStorageWorkingDir = @"DbStorage";
        /// <summary>
        /// Каталог архивов БД
        /// </summary>
        public const string gcDbStorageArchivesDir = @"Archives";
        /// <summary>
        /// Каталог резервировния.
        /// </summary>
        public const string gcDbStorageBackupsDir = @"Backups";
        /// <summary>
        /// The storage directory and entry names above and here are all bare relative names with no
        /// path separators or dots.
        /// </summary>
        public const string gcDbStorageCurrentDB = @"current";
        public const string gcDbStorageDBaseExt = @"gk_db";

        /// <summary>
        /// Holds the same text as gcDbStorageDBaseExt. The two are separate constants, so changing
        /// one leaves the other unchanged.
        /// </summary>
        public const string gcDbFileExtForBRADETO = "gk_db";

        /// <summary>
        /// Рабочий каталог файлового хранилища данных.
        /// </summary>
        public const string gcGoodsStorageDir = "GoodsData";
        /// <summary>
        /// Unlike the extension constants, this file name includes its extension.
        /// </summary>
        public const string gcGoodsDataStorageFileName = "GoodsData.dat";

        /// <summary>
        /// A bare directory name with no separators, in the same style as the other storage
        /// directories.
        /// </summary>
        public const string gcDbPhpReporterDir = "PhpReporter";

        /// <summary>
        /// Рабочий каталог конфигуратора.
        /// </summary>
        public const string gcConfigManagerWorkingDir = "Config";
        /// <summary>
        /// Имя файла модуля-сервера конфигуратора.
        /// </summary>
        public const string gcConfigStorageFileName = "Config.dat";
        /// <summary>
        /// Рабочий каталог файлового хранилища локализации модуля АРМ
        /// </summary>
        public const string gcConfigManagerLocalizeDir = "Localization";
        /// <summary>
        /// Расширение текстового файла локализации
        /// </summary>
        public const string gcConfigManagerLocalizeFileExt = "txt";
        /// <summary>
        /// Варианты возврата в методе GetVersion
        /// </summary>
        public static uint gcDbVersion10 = 0x10000;
        /// <summary>
        /// A version code keeps the major number in the high 16 bits and the minor number in the
        /// low 16 bits. For example, 0x1000A is 65546: shifting right by 16 gives major 1, and
        /// masking with 0xFFFF gives minor 10, matching the suffix 110 in its name. Because the
        /// major number sits in the high bits, plain numeric comparison orders by major number
        /// first.
        /// </summary>
        public static uint gcDbVersion11 = 0x10001;
        public static uint gcDbVersion12 = 0x10002;
        public static uint gcDbVersion13 = 0x10003;
        public static uint gcDbVersion14 = 0x10004;
        public static uint gcDbVersion15 = 0x10005;
        public static uint gcDbVersion16 = 0x10006;
        public static uint gcDbVersion17 = 0x10007;
        public static uint gcDbVersion18 = 0x10008;
        public static uint gcDbVersion19 = 0x10009;
        /// <summary>
        /// Minor numbers above 9 are written in hex, so 10 through 14 become 0x1000A through
        /// 0x1000E.
        /// </summary>
        public static uint gcDbVersion110 = 0x1000A;
        public static uint gcDbVersion111 = 0x1000B;
        public static uint gcDbVersion112 = 0x1000C;
        public static uint gcDbVersion113 = 0x1000D;
        public static uint gcDbVersion114 = 0x1000E;
        /// <summary>
        /// Major version 2 starts at 0x20000, which is 131072. It is larger than every major-1
        /// code, including 0x1000E (65550).
        /// </summary>
        public static uint gcDbVersion20 = 0x20000;
        public static uint gcDbVersion21 = 0x20001;
        public static uint gcDbVersion22 = 0x20002;
        public static uint gcDbVersion23 = 0x20003;
        public static uint gcDbVersion30 = 0x30000;
        public static uint gcDbVersion31 = 0x30001;
        /// <summary>
        /// Major versions 3 and 4 follow the same layout: 0x30000 to 0x30001, and 0x40000 to
        /// 0x40003.
        /// </summary>
        public static uint gcDbVersion40 = 0x40000;
        public static uint gcDbVersion41 = 0x40001;
        public static uint gcDbVersion42 = 0x40002;
        public static uint gcDbVersion43 = 0x40003;
        /// <summary>
        /// The only code with major number 5. gcDbVersion below takes its value.
        /// </summary>
        public static uint gcDbVersion50 = 0x50000;

        /// <summary>
        /// Для удобства сводим все баз данных к версиям одного типа
        /// </summary>
        public static uint gcLastDbVersion1 = gcDbVersion114;
        /// <summary>
        /// These fields, like gcLastDbVersion1 above, copy a code once at type initialization.
        /// Later reassigning gcDbVersion114 or gcDbVersion23 does not update them. Each one holds
        /// the highest minor number defined for its major version: 1.14, 2.3, 3.1 and 4.3.
        /// </summary>
        public static uint gcLastDbVersion2 = gcDbVersion23;
        public static uint gcLastDbVersion3 = gcDbVersion31;
        public static uint gcLastDbVersion4 = gcDbVersion43;
        /// <summary>
        /// This only works because gcDbVersion50 is declared above. If this line were moved before
        /// it, the initializer would read the default value zero, since static initializers run in
        /// textual order.
        /// </summary>
        public static uint gcDbVersion = gcDbVersion50;

        /// <summary>
        /// A mutable static uint with a value of 200. Code in the process can reassign it at
        /// runtime.
        /// </summary>
        public static uint gcTotalMetaDataCountLimit = 200;

        /// <summary>
        /// Seven localization file base names with no extension. The extension is kept separately
        /// in gcConfigManagerLocalizeFileExt, without a dot. There are fewer names here than
        /// language codes below.
        /// </summary>
        public const string gcLocalizeFileNameEnglish = "english";
        public const string gcLocalizeFileNameRussian = "russian";
        public const string gcLocalizeFileNameBelorussian = "belorussian";
        public const string gcLocalizeFileNameKazakh = "kazakh";
        public const string gcLocalizeFileNameKirgiz = "kirgiz";
        public const string gcLocalizeFileNameUzbek = "uzbek";
        public const string gcLocalizeFileNameGeorgia = "georgia";

        /// <summary>
        /// Специальные идентификаторы модуля.
        /// </summary>
        public const string gcUndefinedModuleName = @"Undefined";
        /// <summary>
        /// Module identifier strings. The value does not always match the field name:
        /// gcGkPumpServerModuleName holds "GkFPumpServer", and gcGkTankServerModuleName holds
        /// "GkFTankServer".
        /// </summary>
        public const string gcWorkPlaceModuleName = @"GasKitUI";
        public const string gcGkTerminalModuleName = @"GkTerminal";
        public const string gcGkMngrServerModuleName = @"GkMngrServer";
        public const string gcGkSalesServerModuleName = @"GkSalesServer";
        public const string gcGkDBaseServerModuleName = @"GkDBaseServer";

        /// <summary>
        /// The pump and tank values carry an extra F that their field names lack.
        /// </summary>
        public const string gcGkPumpServerModuleName = @"GkFPumpServer";
        public const string gcGkTankServerModuleName = @"GkFTankServer";
        public const string gcGkTradeEqServerModuleName = @"GkTradeEqServer";
        public const string gcGkGateServerModuleName = @"GkGateServer";
        /// <summary>
        /// A window class name made of a module prefix and a fixed unique suffix.
        /// </summary>
        public const string gcGkSplashScreenWndClass = @"GkSplashScreen_EE72958D_020A_4D82_BD57_E7C3C930CF75";
        public const string gcGkPhpReporterLauncherName = @"GkPhpReporterLauncher";
        /// <summary>
        /// //Библиотека Fiscalman.dll не используется более.
        /// </summary>
        public const string gcGkFiscalRegProcName = @"GkFiscalRegProc";

        /// <summary>
        /// Специальные описания модулей.
        /// </summary>
        public const string gcDispatcherModuleComment = @"Диспетчер";
        /// <summary>
        /// Russian display captions for the modules. They pair with the module identifiers by
        /// topic, not by any shared key.
        /// </summary>
        public const string gcWorkPlaceModuleComment = @"РМ";
        public const string gcPumpServerModuleComment = @"Модуль ТРК";
        public const string gcTankServerModuleComment = @"Модуль емкостей";
        public const string gcTradeEqServerModuleComment = @"Модуль торгового оборудования";
        public const string gcSalesServerModuleComment = @"Сервер продаж";
        public const string gcDBaseModuleComment = @"Сервер базы данных";
        public const string gcGkGateServerModuleComment = @"Сервер интернет-шлюза";

        /// <summary>
        /// Специальные имена процессов.
        /// </summary>
        public const string gcGasKitLauncherAppInterProcess = @"_obsolete_GasKitLauncher_81187D82_86A4_4996_AE6D_D1036EB6C97E";
        /// <summary>
        /// Each inter-process name is a module name, an underscore and a fixed unique suffix, and
        /// all ten values are distinct. Because they are consts embedded at compile time, every
        /// process that uses one must be rebuilt for a change to reach all of them.
        /// </summary>
        public const string gcGasKitUIAppInterProcess = @"GasKitUI_7BBF44AF_164E_4BF1_B223_B22396BB30F8";
        public const string gcGkTerminalAppInterProcess = @"GkTerminal_9F11A22F_5828_4FF5_B077_62E8E75CBA6D";
        public const string gcGkMngrAppInterProcess = @"GkMngrServer_E1F59D64_63DE_4E53_97FB_C4B693323778";
        public const string gcSalesServerAppInterProcess = @"GkSalesServer_3CAE7617_595C_4D76_8C34_CECA281B9E8B";
        public const string gcDBaseAppInterProcess = @"GkDBaseServer_8C540727_EBDA_4666_936B_449B1541D2F7";
        public const string gcPumpServerAppInterProcess = @"GkFPumpServer_FCCD0036_E42F_4C30_BFBF_BDF2591F30BB";
        public const string gcTankServerAppInterProcess = @"GkFTankServer_56577E4C_7172_4620_ACEB_86A36A2DC949";
        public const string gcTradeEqServerAppInterProcess = @"GkTradeEqServer_49648A04_E0D2_4E67_9600_76FE2A54F1A0";
        public const string gcGkGateServerAppInterProcess = @"GkGateServer_6657C076_E121_46E1_9AEB_E306649C1BEE";

        /// <summary>
        /// Ключ для запуска с апп. процессом.
        /// </summary>
        public const string gcAppInterProcessCmdLineKey = @"AppInterProcess";
        /// <summary>
        /// Тип сокращния суммы.
        /// </summary>
        public const string gcPayModeDiscountTypeFixed = "Fixed";

        /// <summary>
        /// Названия ролей пользователей системы.
        /// </summary>
        public const string gcRoleNameConfigurator = @"Конфигуратор";
        /// <summary>
        /// Three Russian role names, with three English counterparts marked by _eng. The spaces
        /// before the equals signs are only for alignment.
        /// </summary>
        public const string gcRoleNameSupervisor   = @"Старший оператор";
        public const string gcRoleNameOperator     = @"Оператор";
        public const string gcRoleNameConfigurator_eng = @"Configurator";
        public const string gcRoleNameSupervisor_eng = @"Supervisor";
        public const string gcRoleNameOperator_eng = @"Operator";

        /// <summary>
        /// Данные встроенной учетной записи
        ///
        /// Возможные изменения данных данной "учетки" являются для нас НЕЖЕЛАТЕЛЬНЫМИ.
        ///
        /// Если такие изменения все-таки будут вноситься, то при этом ВСЕГДА ОБЯЗАТЕЛЬНО
        /// также необходимо вносить соответствующие изменения во ВСЕ версии приложения, выпускаемые
        /// после указанного изменения!!!
        /// </summary>
        public const string gcDefaultUserLogin      = @"Configurator";
        /// <summary>
        /// The login, password and full name of the built-in account are consts, so each
        /// referencing assembly holds its own copy of the text until it is rebuilt.
        /// </summary>
        public const string gcDefaultUserPassword   = @"12345";
        public const string gcDefaultUserFullName   = @"Default Configurator";

        /// <summary>
        /// Тестовый оператор, временный случай, до введения конфигурации
        /// профиля пользователя.
        /// </summary>
        public const string gcOperatorIvanovUserLogin    = @"Иван Иванов";
        /// <summary>
        /// Four fields describe the test operator: login, password, full name and the shorter name
        /// used on cheques.
        /// </summary>
        public const string gcOperatorIvanovUserPassword = @"123";
        public const string gcOperatorIvanovUserFullName = @"Иванов Иван Иванович";
        public const string gcOperatorIvanovUserChequeName = @"Иванов И.И.";

        /// <summary>
        /// The robot account uses the same login, password and full-name layout as the built-in
        /// account.
        /// </summary>
        public const string gcRobotUserLogin        = "GasKit Robot";
        public const string gcRobotUserPassword     = ":)";
        public const string gcRobotUserFullName     = "GasKit";
        /// <summary>
        /// At 2000000001, this is exactly one above gcMaximumAutoId, so it lies outside the
        /// auto-identifier range.
        /// </summary>
        public static uint gcRobotUserWorkPlace     = 2000000001;

        /// <summary>
        /// Both bounds fit in uint, and 2000000000 is also below int.MaxValue (2147483647), so
        /// identifiers in this range fit in a signed int too.
        /// </summary>
        public static uint gcMinimumAutoId          = 100000000;
        public static uint gcMaximumAutoId          = 2000000000;

        /// <summary>
        /// The unchecked cast is required because converting a negative constant to uint is
        /// otherwise a compile error. The result is 4294967293 (0xFFFFFFFD), uint.MaxValue minus 2,
        /// and both fields hold it. It is above gcMaximumAutoId.
        /// </summary>
        public static uint gcTestPumpBasket = unchecked((uint)(-3));
        public static uint gcTestPumpPurchase = unchecked((uint)(-3));

        /// <summary>
        /// Payment type captions numbered 0 and 1, in Russian capitals.
        /// </summary>
        public const string gcFiscalRegPayType0 = "НАЛИЧНЫМИ";
        public const string gcFiscalRegPayType1 = "ПЛАТ.КАРТОЙ";

        /// <summary>
        /// The default payment mode name, in Russian.
        /// </summary>
        public const string gcDefaultPayModeName = @"Наличные";

        /// <summary>
        /// Each cheque placeholder is an upper-case name wrapped in percent signs. The closing
        /// percent sign keeps "%QTY%" from matching inside "%QTY_PRC_SUM%" and "%TOTAL%" from
        /// matching inside "%FUELTOTAL%". Keep that shape when adding tokens.
        /// </summary>
        public const string gc_ChequeTemplate_DocNum = "%DOCNUM%";
        public const string gc_ChequeTemplate_PayTpInfo = "%PAYTPINFO%";
        public const string gc_ChequeTemplate_CardNum = "%CARDNUM%";
        public const string gc_ChequeTemplate_Time = "%TIME%";
        public const string gc_ChequeTemplate_FuelSum = "%FUELSUM%";
        public const string gc_ChequeTemplate_GoodsSum = "%GOODSSUM%";
        /// <summary>
        /// Three groups of tokens repeat the fuel, goods and all split: sums, discounts, then
        /// totals.
        /// </summary>
        public const string gc_ChequeTemplate_AllSum = "%ALLSUM%";
        public const string gc_ChequeTemplate_FuelDiscount = "%FUELDISCOUNT%";
        public const string gc_ChequeTemplate_GoodsDiscount = "%GOODSDISCOUNT%";
        public const string gc_ChequeTemplate_AllDiscount = "%ALLDISCOUNT%";
        public const string gc_ChequeTemplate_FuelTotal = "%FUELTOTAL%";
        public const string gc_ChequeTemplate_GoodsTotal = "%GOODSTOTAL%";
        public const string gc_ChequeTemplate_Total = "%TOTAL%";
        public const string gc_ChequeTemplate_MoneyIn = "%MONEYIN%";
        public const string gc_ChequeTemplate_Change = "%CHANGE%";
        /// <summary>
        /// Some token texts differ from their field names, for example AddInfo is "%ADD_INFO%" and
        /// UniqueId is "%UNIQUE_ID%".
        /// </summary>
        public const string gc_ChequeTemplate_AddInfo = "%ADD_INFO%";
        public const string gc_ChequeTemplate_UniqueId = "%UNIQUE_ID%";
        public const string gc_ChequeTemplate_OpType = "%OPTYPE%";
        public const string gc_ChequeTemplate_Line = "%LINE%";
        /// <summary>
        /// Firm maps to "%FIRM_NAME%" and AZS maps to "%AZS_NAME%", so search by the token text,
        /// not the field name.
        /// </summary>
        public const string gc_ChequeTemplate_Firm = "%FIRM_NAME%";
        public const string gc_ChequeTemplate_AZS = "%AZS_NAME%";
        public const string gc_ChequeTemplate_Address = "%ADDRESS%";
        public const string gc_ChequeTemplate_Operator = "%OPERATOR%"; 
        public const string gc_ChequeTemplate_For = "%FOR%"; 
        public const string gc_ChequeTemplate_Goods = "%GOODS%"; 
        public const string gc_ChequeTemplate_Quantity = "%QTY%"; 
        public const string gc_ChequeTemplate_Price = "%PRICE%"; 
        /// <summary>
        /// AmountPrice maps to "%QTY_PRC_SUM%", which has no separate field for its parts.
        /// </summary>
        public const string gc_ChequeTemplate_AmountPrice = "%QTY_PRC_SUM%"; 
        public const string gc_ChequeTemplate_PurchDiscount = "%PURCH_DISCOUNT%";
        public const string gc_ChequeTemplate_Value = "%VALUE%";
        public const string gc_ChequeTemplate_End = "%END%";
        /// <summary>
        /// The bonus tokens use BONUS in the singular, unlike their field names.
        /// </summary>
        public const string gc_ChequeTemplate_PaidByBonuses = "%PAID_BY_BONUS%";
        public const string gc_ChequeTemplate_GivenBonuses = "%GIVEN_BONUS%";
        /// <summary>
        /// The token text uses CHECK while the field name uses Cheque.
        /// </summary>
        public const string gc_ChequeTemplate_ChequeTypeFull = "%CHECK_TYPE_FULL%";
        public const string gc_ChequeTemplate_Payments = "%PAYMENTS%";
        public const string gc_ChequeTemplate_Taxes = "%TAXES%";
        /// <summary>
        /// Three tokens for fuel tests: order, measure and delta.
        /// </summary>
        public const string gc_ChequeTemplate_FuelTestOrder = "%TEST_ORD%";
        public const string gc_ChequeTemplate_FuelTestMeasure = "%MEASURE%";
        public const string gc_ChequeTemplate_FuelTestDelta = "%DELTA%";
        /// <summary>
        /// These two field names end in Req, but their token texts are "%CUT%" and "%DOC_TITLE%".
        /// </summary>
        public const string gc_ChequeTemplate_CutReq = "%CUT%";
        public const string gc_ChequeTemplate_DocTitleReq = "%DOC_TITLE%";

        /// <summary>
        /// The loopback IPv4 literal and the standard local host name, both consts.
        /// </summary>
        public const string gcLocalHostAddress = @"127.0.0.1";
        public const string gcLocalHostName = @"localhost";


        /// <summary>
        /// Префикс для идентификации карт, управляемых из внешних систем.
        /// </summary>
        public const string gcTopDonCardNumberPrefix = "GasKit_TopDon_Integration_";

        /// <summary>
        /// Compile-time concatenation folds these pieces into one const string of eight numbered
        /// steps separated by CR LF. Steps 4 and 6 each wrap across two pieces, and the last step
        /// has no trailing line break.
        /// </summary>
        public const string gcDefaultReturnChequeScreenHint =
            "Порядок оформления возврата товара:\r\n" +
            "1. Проверить количество и товарный вид возвращаемого товара;\r\n" +
            "2. Ввести количество возврата напротив возвращаемых товарных позиций;\r\n" +
            "3. Записать в журнал возвратов дату и сумму возврата;\r\n" +
            "4. Покупатель должен поставить в журнале возвратов свою подпись и ее\r\n" +
            "расшифровку;\r\n" +
            "5. Изъять у покупателя чек продажи или вычеркнуть из него возвращенные позиции;\r\n" +
            "6. Напечатать чек возврата и положить его в папку возвратов (не отдавать\r\n" +
            "покупателю!);\r\n" +
            "7. Убрать возвращенный товар за прилавок;\r\n" +
            "8. Выдать покупателю сумму возврата.";

        /// <summary>
        /// Nine steps in the same CR LF layout. Compared with the hint above, it adds steps for
        /// entering the purchase date and a price when the field is empty, and it drops the step
        /// about taking back the sale cheque.
        /// </summary>
        public const string gcDefaultFreeReturnChequeScreenHint =
            "Порядок оформления свободного возврата товара:\r\n" +
            "1. Проверить количество и товарный вид возвращаемого товара;\r\n" +
            "2. Ввести дату покупки товара;\r\n" +
            "3. Добавить в таблицу товар и ввести количество;\r\n" +
            "4. Если поле цены пустое, то узнать цену на момент покупки и ввести ее;\r\n" +
            "5. Записать в журнал возвратов дату и сумму возврата;\r\n" +
            "6. Покупатель должен поставить в журнале возвратов свою подпись и ее\r\n" +
            "расшифровку;\r\n" +
            "7. Напечатать чек возврата и положить его в папку возвратов (не отдавать\r\n" +
            "покупателю!);\r\n" +
            "8. Убрать возвращенный товар за прилавок;\r\n" +
            "9. Выдать покупателю сумму возврата.";

        /// <summary>
        /// Two lines joined by one CR LF, with no trailing line break.
        /// </summary>
        public const string gcDefaultReturnFindChequeScreenHint =
            "Если чека нет или он не найден, но доказано, что товар был продан в вашем\r\n" +
            "магазине, то можно оформить свободный возврат товара.";


        /// <summary>
        /// Specific colors.
        /// </summary>
        public static uint ColorFuel01 = 0x2325D2;
        /// <summary>
        /// Sixteen colour values in total, counting ColorFuel01 above and ColorFuel16 below. Each
        /// fits in 24 bits, so the top byte is always zero. They are mutable statics.
        /// </summary>
        public static uint ColorFuel02 = 0x2176F4;
        public static uint ColorFuel03 = 0x15C4FC;
        public static uint ColorFuel04 = 0x06AE55;
        public static uint ColorFuel05 = 0x0E2493; 
        public static uint ColorFuel06 = 0x0E7A93;
        public static uint ColorFuel07 = 0x457330;
        public static uint ColorFuel08 = 0x4EAE06;
        public static uint ColorFuel09 = 0x6D1EC1;
        public static uint ColorFuel10 = 0xD55B00;
        public static uint ColorFuel11 = 0xEFAD00;
        public static uint ColorFuel12 = 0x646464;
        public static uint ColorFuel13 = 0x971278;
        public static uint ColorFuel14 = 0x922E2E;
        /// <summary>
        /// The last value before the black entry. Black, ColorFuel16, is the only all-zero value in
        /// the set.
        /// </summary>
        public static uint ColorFuel15 = 0xAA8800;
        /// <summary>
        /// Ч -- Черный.
        /// </summary>
        public static uint ColorFuel16 = 0x000000;

        // Определения ассоциированных типов нефтепродуктов.

        /// <summary>
        /// Бензин АИ-80.
        /// </summary>
        public const string gcFuelShortName_A80 = "А-80";
        /// <summary>
        /// Each fuel has three strings: a short name, a full name and a name printed on cheques.
        /// </summary>
        public const string gcFuelFullName_A80 = "Автобензин А-80 Евро";
        public const string gcFuelChequeName_A80 = "А-80 Евро";

        /// <summary>
        /// Бензин АИ-92.
        /// </summary>
        public const string gcFuelShortName_A92 = "А-92";
        /// <summary>
        /// The same three-string layout is used for A-92.
        /// </summary>
        public const string gcFuelFullName_A92 = "Автобензин А-92 Евро";
        public const string gcFuelChequeName_A92 = "А-92 Евро";

        /// <summary>
        /// Бензин АИ-95.
        /// </summary>
        public const string gcFuelShortName_A95 = "А-95";
        /// <summary>
        /// The same three-string layout is used for A-95.
        /// </summary>
        public const string gcFuelFullName_A95 = "Автобензин А-95 Евро";
        public const string gcFuelChequeName_A95 = "А-95 Евро";

        /// <summary>
        /// For this fuel the full name and the cheque name are the same text.
        /// </summary>
        public const string gcFuelShortName_DT = "ДТ";
        public const string gcFuelFullName_DT = "Дизельное топливо";
        public const string gcFuelChequeName_DT = "Дизельное топливо";

        /// <summary>
        /// Station, address, company and support phone strings. As consts, they are compiled into
        /// every caller.
        /// </summary>
        public const string gcStationName = "АЗС";
        public const string gcStationAddress = "Топливный проезд, д.1";
        public const string gcCompanyName = "ООО \"Ромашка\"";
        public const string gcSupportPhone = "911";

        /// <summary>
        /// Список языков локализации системы.
        /// </summary>
        public const string gcStrLangEnglish = "en";
        /// <summary>
        /// Thirteen two-letter language codes. Only seven languages have a localization file name
        /// above, and the Georgian entries pair "ka" with the file name "georgia".
        /// </summary>
        public const string gcStrLangRussian = "ru";
        public const string gcStrLangByelorussian = "be";
        public const string gcStrLangKazakh = "kk";
        public const string gcStrLangKirghiz = "ky";
        public const string gcStrLangUzbek = "uz";
        public const string gcStrLangUkrainian = "uk";
        public const string gcStrLangAzerbaijani = "az";
        public const string gcStrLangArmenian = "hy";
        public const string gcStrLangMoldavian = "mo";
        public const string gcStrLangTajik = "tg";
        public const string gcStrLangTurkmen = "tk";
        /// <summary>
        /// This is the last code, and its field name uses Georgia, matching
        /// gcLocalizeFileNameGeorgia.
        /// </summary>
        public const string gcStrLangGeorgia = "ka";

        // Доп. данные, низкий приоритет.

        public static ushort gcDashboard10Port = 1888;

        /// <summary>
        /// Имена клиентских команд для тестирования.
        /// </summary>
        public const string gcTestLocalProcessingSetImportedData               =  "test LocalProcessingSetImportedData {56339183-63D9-4FF4-B451-5ECFEFFC4161}+{951783F3-984E-4A43-BA3B-9502f9bdcaad}/?/*";

        /// <summary>
        /// Both test command strings start with the word test and a space, followed by a fixed name
        /// and suffix. They are consts, so the literal is embedded in each caller.
        /// </summary>
        public const string gcTestWorkPlaceModuleChallengePhrase               =  "test GasKitUI-ChallengePhrase-057E32F4-3FFC-4104-9394-2D184FD217F6";

        /// <summary>
        /// Комментарии сброса корзин.
        /// </summary>
        public const string gcBasketResetCommentAutoClose                       = "AutoClose";
        /// <summary>
        /// Seven English basket-reset comment strings. As consts, changing one requires rebuilding
        /// every assembly that uses it.
        /// </summary>
        public const string gcBasketResetCommentByOperator                      = "Close by operator command";
        public const string gcBasketResetCommentGkTerminal                      = "Close by GkTerminal";
        public const string gcBasketResetCommentUnitController                  = "Close by UnitController";
        public const string gcBasketResetCommentMergedWith                      = "Merged with basket";
        public const string gcBasketResetCommentForceClose                      = "Force close basket!";
        public const string gcBasketResetCommentHideEmpty                       = "Hide empty basket";

        /// <summary>
        /// A single const marker string for one payment source.
        /// </summary>
        public const string gcPaymentWasSberbankTBK                             = "TBK-Sberbank";

        /// <summary>
        /// Принудительное сообщение из настроек конфигурации.
        /// </summary>
        public static bool gcSendDbToBradetoProhibitedByLicenceSupportExpired = false;
        /// <summary>
        /// Of the six license switches, only this one starts as true and the other five start as
        /// false. They are mutable statics, so configuration code can flip any of them at runtime.
        /// </summary>
        public static bool gcMobilePayProhibitWorkByLicenceSupportExpired = true;
        public static bool gcDashboardProhibitedByLicenceSupportExpired = false;
        public static bool gcDashboard2ProhibitedByLicenceSupportExpired = false;
        public static bool gcPumpCountersProhibitedByLicenceSupportExpired = false;
        public static bool gcFuelTankDataProhibitedByLicenceSupportExpired = false;
    }

}
