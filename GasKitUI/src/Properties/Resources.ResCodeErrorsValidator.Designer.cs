namespace GasKitUI.Properties
{

    internal partial class Resources {
        
        internal static string ResCode_res_err_validator_NoDBaseModule {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoDBaseModule", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoDBaseModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoDBaseModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoFiscalRegModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoFiscalRegModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoFrPayTypeName {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoFrPayTypeName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoFrTaxSectionName {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoFrTaxSectionName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoFuelKinds {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoFuelKinds", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoGateModule {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoGateModule", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoGnoIntegrationInLicence {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoGnoIntegrationInLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoLmChannelId {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoLmChannelId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoMngrModules {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoMngrModules", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NonManualDefaultPayModeId {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NonManualDefaultPayModeId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoNozzlesInPump {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoNozzlesInPump", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoPayModes {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoPayModes", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoPayTypeBinding {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoPayTypeBinding", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoPayTypeForFiscalReg {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoPayTypeForFiscalReg", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoPayTypesInFr {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoPayTypesInFr", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoPinPadModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoPinPadModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoProtocol {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoProtocol", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoPumpChannelId {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoPumpChannelId", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoPumpModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoPumpModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoPumpModules {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoPumpModules", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoPumps {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoPumps", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoPumpsDefinedInDriver {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoPumpsDefinedInDriver", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoRoleName {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoRoleName", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoSaleManagerModule {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoSaleManagerModule", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoSaleManagerModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoSaleManagerModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoScannerModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoScannerModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoTankModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoTankModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoTankModules {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoTankModules", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoTanks {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoTanks", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoTanksDefinedInDriver {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoTanksDefinedInDriver", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoTradeDisplayModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoTradeDisplayModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoTradeModules {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoTradeModules", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoTsTerminalModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoTsTerminalModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoUserParams {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoUserParams", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoWorkPlaceModuleData {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoWorkPlaceModuleData", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NoWorkPlaces {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NoWorkPlaces", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NozAddressNotUnique {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NozAddressNotUnique", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_NumNotUnique {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_NumNotUnique", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_PayModeHasToAllowSomething {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_PayModeHasToAllowSomething", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_PayModeTypeDoesntAllowGoods {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_PayModeTypeDoesntAllowGoods", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_PetroleumParamsDuplicateNozzleToHose {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_PetroleumParamsDuplicateNozzleToHose", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_PetroleumParamsNozzleToHose {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_PetroleumParamsNozzleToHose", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_PetrolPlusLoyaltyNotSupported {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_PetrolPlusLoyaltyNotSupported", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_ProtocolNotAllowedForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_ProtocolNotAllowedForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_RoleNameNotUnique {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_RoleNameNotUnique", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_SankiParamsHubPortNum {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_SankiParamsHubPortNum", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_SaveLmIntervalTooBig {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_SaveLmIntervalTooBig", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_ScannerBindingConfilct {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_ScannerBindingConfilct", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_SellingFuelNotAllowedForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_SellingFuelNotAllowedForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_SellingGoodsNotAllowedForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_SellingGoodsNotAllowedForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_BriririxParamsSlowdownVolume {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_BriririxParamsSlowdownVolume", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_SimplePumpHandlerNoScanners {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_SimplePumpHandlerNoScanners", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TokheimParamsCountersDecimalPos {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TokheimParamsCountersDecimalPos", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TokheimParamsMoneyDecimalPos {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TokheimParamsMoneyDecimalPos", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TokheimParamsVolumeDecimalPos {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TokheimParamsVolumeDecimalPos", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyComputersForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyComputersForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyFuelWorkPlacesForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyFuelWorkPlacesForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyGoodsWorkPlacesForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyGoodsWorkPlacesForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyModulesForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyModulesForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesAdast {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesAdast", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesAscomm {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesAscomm", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesAzt20 {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesAzt20", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesBlueSky {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesBlueSky", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesBlueSkyMP {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesBlueSkyMP", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesCenstar {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesCenstar", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesCSCP_V102 {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesCSCP_V102", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesDLink2 {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesDLink2", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesDoms {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesDoms", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesEagleStar {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesEagleStar", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesEC2000 {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesEC2000", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesEuroPump {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesEuroPump", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesFornovo {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesFornovo", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesFusion {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesFusion", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesGascomm {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesGascomm", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesZendator {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesZendator", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesGraf {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesGraf", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesHongYang {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesHongYang", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesHQHP {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesHQHP", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesIskra {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesIskra", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesJinxing {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesJinxing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesJinxingCom {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesJinxingCom", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesKoreaEne {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesKoreaEne", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesKwangShin {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesKwangShin", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesLanfeng {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesLanfeng", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesLivny {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesLivny", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesPetroleum {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesPetroleum", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesPumpControlGC22 {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesPumpControlGC22", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesS4Dart {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesS4Dart", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesSanki {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesSanki", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesShelf {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesShelf", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesBriririx {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesBriririx", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesTA_KZN {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesTA_KZN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesTim {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesTim", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesTokheim {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesTokheim", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesUDO {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesUDO", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesUNSG {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesUNSG", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesUZSG {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesUZSG", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesWayne {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesWayne", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyNozzlesZcheng {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyNozzlesZcheng", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_TooManyTerminalsForLicence {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_TooManyTerminalsForLicence", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UnboundFiscalReg {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UnboundFiscalReg", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UnconfiguredModule {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UnconfiguredModule", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UndefinedFiscalReg {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UndefinedFiscalReg", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UndefinedFiscalRegBound {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UndefinedFiscalRegBound", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UndefinedFiscalRegInTaxSecion {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UndefinedFiscalRegInTaxSecion", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UndefinedFiscalRegPayType {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UndefinedFiscalRegPayType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UndefinedLmChannel {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UndefinedLmChannel", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UndefinedMoneyType {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UndefinedMoneyType", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UndefinedPump {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UndefinedPump", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UndefinedPumpChannel {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UndefinedPumpChannel", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UndefinedScanner {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UndefinedScanner", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UndefinedWorkPlace {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UndefinedWorkPlace", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_UsbScannerPrefixesNotUnique {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_UsbScannerPrefixesNotUnique", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WayneFusionParamsFusionIp {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WayneFusionParamsFusionIp", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressAdast {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressAdast", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressAscomm {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressAscomm", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressAzt20 {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressAzt20", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressBlueSky {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressBlueSky", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressBlueSkyMP {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressBlueSkyMP", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressCenstar {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressCenstar", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressCSCP_V102 {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressCSCP_V102", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressDLink2 {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressDLink2", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressDoms {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressDoms", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressEagleStar {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressEagleStar", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressEC2000 {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressEC2000", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressEuroPump {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressEuroPump", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressFornovo {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressFornovo", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressFusion {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressFusion", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressZendator {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressZendator", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressGraf {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressGraf", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressHongYang {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressHongYang", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressHQHP {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressHQHP", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressIskra {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressIskra", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressJinxing {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressJinxing", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressJinxingCom {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressJinxingCom", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressKoreaEne {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressKoreaEne", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressKwangShin {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressKwangShin", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressLanfeng {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressLanfeng", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressLivny {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressLivny", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressPetroleum {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressPetroleum", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressPumpControlGC22 {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressPumpControlGC22", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressS4Dart {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressS4Dart", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressSanki {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressSanki", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressShelf {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressShelf", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressBriririx {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressBriririx", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressTA_KZN {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressTA_KZN", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressTokheim {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressTokheim", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressUDO {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressUDO", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressUZSG {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressUZSG", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressWayne {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressWayne", resourceCulture);
            }
        }
        
        internal static string ResCode_res_err_validator_WrongAddressZcheng {
            get {
                return ResourceManager.GetString("ResCode_res_err_validator_WrongAddressZcheng", resourceCulture);
            }
        }
    }
}
