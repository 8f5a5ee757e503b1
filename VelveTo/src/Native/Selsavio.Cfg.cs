// Native types of the VelveTo assembly, opaque to the managed code (pointer targets, offsets).

namespace Selsavio.Cfg.CWorkPlaceDef
{
  //  NativeCppEnum
  internal enum TSoundEffects : int
  {
  }

  //  NativeCppEnum
  internal enum TUILayout : int
  {
  }

  //  NativeCppEnum
  internal enum TUIPumpIconsPlacement : int
  {
  }

  //  NativeCppEnum
  internal enum TUserActions : int
  {
  }

  //  NativeCppEnum
  internal enum TUserScreen : int
  {
  }
}

namespace Selsavio.Cfg.Configurator.Validated
{
  //  NativeCppClass
  unsafe internal partial struct AhvHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AhvSource
  {
    public ParamField Param;
    public struct ParamField { public struct FlagsField { public int ReadOnly; } public FlagsField Flags; }
  }

  //  NativeCppClass
  unsafe internal partial struct AmpHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AmpSource
  {
    public ParamField Param;
    public struct ParamField { public struct FlagsField { public int ReadOnly; } public FlagsField Flags; }
  }

  //  NativeCppClass
  unsafe internal partial struct AmuHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AmuSource
  {
    public ParamField Param;
    public struct ParamField { public struct FlagsField { public int ReadOnly; } public FlagsField Flags; }
  }

  //  NativeCppClass
  unsafe internal partial struct AnkHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct AnkSource
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CChequeTemplateTokens
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAdastPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAdastPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedArcus2BankCardTerminalParamsConfig
  {
    public TerminalField Terminal;
    public struct TerminalField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedArcus2BankCardTerminalParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAscommPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAscommPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAtolBarcodeCollectorParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAtolBarcodeCollectorParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAtolDto10FiscalRegParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAzryBankCardTerminalParamsConfig
  {
    public ServerUrlField ServerUrl;
    public IsVirtualModeField IsVirtualMode;
    public struct ServerUrlField { public int fState; }
    public struct IsVirtualModeField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAzryBankCardTerminalParamsConfigEditor
  {
    public int StateChange;
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAzt20PumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAzt20PumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAzt2NPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedAzt2NPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedBankCardPayModeParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedBankCardPayModeParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedBankCardTerminalConfig
  {
    public IncassationEnabledField IncassationEnabled;
    public InternetLoginField InternetLogin;
    public InternetPasswordField InternetPassword;
    public VatValueField VatValue;
    public DigitainsHostIPField DigitainsHostIP;
    public int Sber;
    public int Uniteller;
    public int NorrodexMerchantApi;
    public Atol11FDVersionField Atol11FDVersion;
    public Atol11FDMinCheckPrintTime_secField Atol11FDMinCheckPrintTime_sec;
    public Atol11FDTypeDownloadingFFD12Field Atol11FDTypeDownloadingFFD12;
    public int DushanbeCity;
    public int SberbankFuelBusiness;
    public int CBT;
    public int Trpos;
    public int PetrolPlus;
    public int TinkoffSBP;
    public AtolKkmTerminalsField AtolKkmTerminals;
    public int Azry;
    public int Halyk;
    public struct IncassationEnabledField { public int fState; }
    public struct InternetLoginField { public int fState; }
    public struct InternetPasswordField { public int fState; }
    public struct VatValueField { public int fState; }
    public struct DigitainsHostIPField { public int fState; }
    public struct Atol11FDVersionField { public int fState; }
    public struct Atol11FDMinCheckPrintTime_secField { public int fState; }
    public struct Atol11FDTypeDownloadingFFD12Field { public int fState; }
    public struct AtolKkmTerminalsField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedBarcodeCollectorConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedBlueSkyMPPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedBlueSkyMPPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedBlueSkyPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedBlueSkyPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedBriririxPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedBriririxPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedCBTBankCardTerminalParamsConfig
  {
    public MerchantAcceptorIdField MerchantAcceptorId;
    public DeviceCommunicationProtocolField DeviceCommunicationProtocol;
    public struct MerchantAcceptorIdField { public int fState; }
    public struct DeviceCommunicationProtocolField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedCBTBankCardTerminalParamsConfigEditor
  {
    public int StateChange;
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedCenstarPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedCenstarPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedCipherLabBarcodeCollectorParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedCipherLabBarcodeCollectorParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedCleverenceBarcodeCollectorParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedCleverenceBarcodeCollectorParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedDemoBankCardTerminalParamsConfig
  {
    public EnabledField Enabled;
    public struct EnabledField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedDemoBankCardTerminalParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedDemoBarcodeCollectorParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedDemoPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedDemoPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedDemoTsTerminalParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedDepartmentConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedDiscountConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedDomsPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedDomsPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedDushanbeCityBankCardTerminalParamsConfig
  {
    public IPField IP;
    public PortField Port;
    public TerminalNumberField TerminalNumber;
    public struct IPField { public int fState; }
    public struct PortField { public int fState; }
    public struct TerminalNumberField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedDushanbeCityBankCardTerminalParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedEC2000PumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedEC2000PumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedEpsonTradeDisplayParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedEpsonTradeDisplayParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedEuroPumpPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedEuroPumpPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedFiscalBoxFiscalRegParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedFiscatFiscalRegParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedFixedDiscountParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedFixedDiscountParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedFornovoPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedFornovoPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedFuelBusinessSberbankBankCardTerminalParamsConfig
  {
    public TerminalField Terminal;
    public MerchantPasswordField MerchantPassword;
    public MerchantSvidField MerchantSvid;
    public MerchantHandKeyField MerchantHandKey;
    public MerchantHandKeyCRCField MerchantHandKeyCRC;
    public StationIdentField StationIdent;
    public ResponseTimeout_mSecField ResponseTimeout_mSec;
    public ShiftOpenTimeout_mSecField ShiftOpenTimeout_mSec;
    public ShiftCloseTimeout_mSecField ShiftCloseTimeout_mSec;
    public SpecialResponseTimeout_mSecField SpecialResponseTimeout_mSec;
    public CancelResponseTimeout_mSecField CancelResponseTimeout_mSec;
    public struct TerminalField { public int fState; }
    public struct MerchantPasswordField { public int fState; }
    public struct MerchantSvidField { public int fState; }
    public struct MerchantHandKeyField { public int fState; }
    public struct MerchantHandKeyCRCField { public int fState; }
    public struct StationIdentField { public int fState; }
    public struct ResponseTimeout_mSecField { public int fState; }
    public struct ShiftOpenTimeout_mSecField { public int fState; }
    public struct ShiftCloseTimeout_mSecField { public int fState; }
    public struct SpecialResponseTimeout_mSecField { public int fState; }
    public struct CancelResponseTimeout_mSecField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedFuelBusinessSberbankBankCardTerminalParamsConfigEditor
  {
    public int StateChange;
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedFuelBusinessSberbankPayModeParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedFuelBusinessSberbankPayModeParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedFuelTankConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedGascommPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedGascommPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedGkTerminalConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedGrafPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedHalykBankCardTerminalParamsConfig
  {
    public ServerUrlField ServerUrl;
    public IsVirtualModeField IsVirtualMode;
    public struct ServerUrlField { public int fState; }
    public struct IsVirtualModeField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedHalykBankCardTerminalParamsConfigEditor
  {
    public int StateChange;
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedHotKeyConfigData
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedHotKeysConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedInpasBankCardTerminalParamsConfig
  {
    public IPField IP;
    public struct IPField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedInpasBankCardTerminalParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedIskraPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedIskraPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedJinxingComPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedJinxingComPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedKaspiPayBankCardTerminalParamsConfig
  {
    public EnableMultiMerchantField EnableMultiMerchant;
    public struct EnableMultiMerchantField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedKaspiPayBankCardTerminalParamsConfigEditor
  {
    public int StateChange;
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedKoreaEnePumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedKoreaEnePumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedKwangShinPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedKwangShinPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedLanfengPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedLanfengPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedLitreFundTerminalPayModeParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedLivnyPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedLivnyPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedLocalCardsPayModeParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedMobilePayUnitControllerParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedNorrodexMerchantApiBankCardTerminalParamsConfig
  {
    public IPField IP;
    public PortField Port;
    public TerminalNameField TerminalName;
    public MerchantNameField MerchantName;
    public UseTestModeField UseTestMode;
    public struct IPField { public int fState; }
    public struct PortField { public int fState; }
    public struct TerminalNameField { public int fState; }
    public struct MerchantNameField { public int fState; }
    public struct UseTestModeField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedNorrodexMerchantApiBankCardTerminalParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedNozzleConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPBFBankCardTerminalParamsConfig
  {
    public ClientCardReaderField ClientCardReader;
    public struct ClientCardReaderField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPBFBankCardTerminalParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPayModeConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPetrolPlusBankCardTerminalParamsConfig
  {
    public CommunicationTypeField CommunicationType;
    public PrivateKeyField PrivateKey;
    public IpTcpAddressField IpTcpAddress;
    public ExternalTimeOutField ExternalTimeOut;
    public struct CommunicationTypeField { public int fState; }
    public struct PrivateKeyField { public int fState; }
    public struct IpTcpAddressField { public int fState; }
    public struct ExternalTimeOutField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPetrolPlusBankCardTerminalParamsConfigEditor
  {
    public int StateChange;
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPetrolPlusPayModeParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPetrolPlusPurseToFuelKindBindingConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPetrolPlusPurseToFuelKindBindingConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPetroleumPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPetroleumPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPumpConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPumpControlGC22PumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPumpControlGC22PumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedPumpMonitorUnitControllerParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedReportElementConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedReportFormConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedS4DartPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedS4DartPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSalerConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSankiAztPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSankiAztPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSankiPumpParamsConfig
  {
    //  NativeCppEnum
    internal enum TProtocolKinds : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSankiPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSberBankCardTerminalParamsConfig
  {
    public TransactionTypeField TransactionType;
    public CurrencyCodeField CurrencyCode;
    public OperatorIdField OperatorId;
    public struct TransactionTypeField { public int fState; }
    public struct CurrencyCodeField { public int fState; }
    public struct OperatorIdField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSberBankCardTerminalParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedShelfPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedShelfPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSimplePayModeParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSimplePumpHandlerUnitControllerParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSolroZoCardsPayModeCardParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSolroZoCardsPayModeCardParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSolroZoCardsPayModeParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedSoundEffectConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTA_KZNPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTA_KZNPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTatsunoPDEPumpParamsConfig
  {
    //  NativeCppEnum
    internal enum TNumberWidth : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTatsunoPDEPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTatsunoStandardPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTatsunoStandardPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTimPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTimPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTinkoffSBPBankCardTerminalParamsConfig
  {
    public TerminalIdField TerminalId;
    public TokenField Token;
    public ServerUrlField ServerUrl;
    public ServerUrlWithoutHttpPrefixField ServerUrlWithoutHttpPrefix;
    public TestModeField TestMode;
    public struct TerminalIdField { public int fState; }
    public struct TokenField { public int fState; }
    public struct ServerUrlField { public int fState; }
    public struct ServerUrlWithoutHttpPrefixField { public int fState; }
    public struct TestModeField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTinkoffSBPBankCardTerminalParamsConfigEditor
  {
    public int StateChange;
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTokheimPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTokheimPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTradeDisplayConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTrposBankCardTerminalParamsConfig
  {
    public IPField IP;
    public PortField Port;
    public struct IPField { public int fState; }
    public struct PortField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTrposBankCardTerminalParamsConfigEditor
  {
    public int StateChange;
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTs002TsTerminalParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTs002TsTerminalParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTsTerminalConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedTsTerminalUnitControllerParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedUNSGPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedUNSGPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedUZSGPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedUZSGPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedUnitellerBankCardTerminalParamsConfig
  {
    public IPField IP;
    public PortField Port;
    public PasswordField Password;
    public struct IPField { public int fState; }
    public struct PortField { public int fState; }
    public struct PasswordField { public int fState; }
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedUnitellerBankCardTerminalParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedVersionConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedWayneFusionLmParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedWayneFusionPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedWayneFusionPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedWaynePumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedWaynePumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedZendatorPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CValidatedZendatorPumpParamsConfigEditor
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CollectorConfigBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigEntryInfo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigError
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigPointerHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigRefA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigRefB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigRefC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigRefD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigRefE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigValidationError
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConfigValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DniFlagHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DnjFlagHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DnkFlagHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DnlFlagHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct DnpFlagHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EilRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElbHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EleHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElhHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ElkHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct EnaRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ErwRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IAccessRoleConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IBaseDeviceConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IFuelKindConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IFuelPumpConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IGeneralConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IHotKeysConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ILevelMeterConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ILmChannelConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IModuleConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IPayModeConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IPinPadConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IReportConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IReportFormConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ISalerConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IScannerConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IServiceFuelerWpConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ITerminalConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ITradeDisplayConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ITsTerminalConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IUnitControllerConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IUserConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IVersionsConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct IWorkPlaceConfigurator
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LevelMeterHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct LevelMeterSource
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NonZeroHolderA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NonZeroHolderB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NonZeroHolderC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NonZeroHolderD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NonZeroHolderE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NonZeroHolderF
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NonZeroHolderG
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NonZeroHolderH
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NonZeroHolderI
  {
  }

  //  NativeCppClass
  unsafe internal partial struct NonZeroHolderJ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct OrderSumHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayModeHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct PayModeRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ProtocolHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ProtocolPtr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ProtocolRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Record44
  {
  }

  //  NativeCppClass
  unsafe internal partial struct Record52
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RecordA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct RecordB
  {
  }

  //  NativeCppEnum
  internal enum TActivationKind : int
  {
  }

  //  NativeCppEnum
  internal enum TAlarmLevelControlKind : int
  {
  }

  //  NativeCppEnum
  internal enum TBankCardTerminalProtocols : int
  {
  }

  //  NativeCppEnum
  internal enum TBarcodeCollectorProtocols : int
  {
  }

  //  NativeCppEnum
  internal enum TBillAcceptorProtocols : int
  {
  }

  //  NativeCppEnum
  internal enum TBillSecurityModes : int
  {
  }

  //  NativeCppEnum
  internal enum TBillStateTypes : int
  {
  }

  //  NativeCppEnum
  internal enum TChannelType : int
  {
  }

  //  NativeCppEnum
  internal enum TChequeKind : int
  {
  }

  //  NativeCppEnum
  internal enum TComPortDataBits : int
  {
  }

  //  NativeCppEnum
  internal enum TComPortParity : int
  {
  }

  //  NativeCppEnum
  internal enum TComPortStopBits : int
  {
  }

  //  NativeCppEnum
  internal enum TCurrencies : int
  {
  }

  //  NativeCppEnum
  internal enum TDiscountTypes : int
  {
  }

  //  NativeCppEnum
  internal enum TFiscalRegProtocols : int
  {
  }

  //  NativeCppEnum
  internal enum TFuelKindFuelCfg : int
  {
  }

  //  NativeCppEnum
  internal enum TFuelOrderBySumEnable : int
  {
  }

  //  NativeCppEnum
  internal enum TFuelTankControlPolicy : int
  {
  }

  //  NativeCppEnum
  internal enum TLanguagesCfg : int
  {
  }

  //  NativeCppEnum
  internal enum TLevelMeterProtocols : int
  {
  }

  //  NativeCppEnum
  internal enum TLogLevels : int
  {
  }

  //  NativeCppEnum
  internal enum TMarkedGoodsPricePolicy : int
  {
  }

  //  NativeCppEnum
  internal enum TMifareScannerPortTypes : int
  {
  }

  //  NativeCppEnum
  internal enum TModuleTypes : int
  {
  }

  //  NativeCppEnum
  internal enum TOrderSumMode : int
  {
  }

  //  NativeCppEnum
  internal enum TPayKind : int
  {
  }

  //  NativeCppEnum
  internal enum TPayModeDeviceCheckKind : int
  {
  }

  //  NativeCppEnum
  internal enum TPayModePriceSource : int
  {
  }

  //  NativeCppEnum
  internal enum TPayModeTemplateSource : int
  {
  }

  //  NativeCppEnum
  internal enum TPayModeTypes : int
  {
  }

  //  NativeCppEnum
  internal enum TPinPadProtocols : int
  {
  }

  //  NativeCppEnum
  internal enum TPumpProtocols : int
  {
  }

  //  NativeCppEnum
  internal enum TReportPeriodKinds : int
  {
  }

  //  NativeCppEnum
  internal enum TReportRangeKinds : int
  {
  }

  //  NativeCppEnum
  internal enum TScannerProtocols : int
  {
  }

  //  NativeCppEnum
  internal enum TStornoKind : int
  {
  }

  //  NativeCppEnum
  internal enum TTaxSystem : int
  {
  }

  //  NativeCppEnum
  internal enum TTradeDisplayProtocols : int
  {
  }

  //  NativeCppEnum
  internal enum TTsTerminalProtocols : int
  {
  }

  //  NativeCppEnum
  internal enum TUnitControllerKind : int
  {
  }

  //  NativeCppEnum
  internal enum TUnitControllerMobilePayAppKind : int
  {
  }

  //  NativeCppEnum
  internal enum TUserScreen : int
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedAnaRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedAsqHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedAst
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedAstHolder
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedAvaHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedAvbHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBbwRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBindingSpan
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBitfieldA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBitfieldB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBitfieldC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBitfieldD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBitfieldE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBitfieldF
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBlockH
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBlockJ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBlockN
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBlockP
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBpvRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBufferHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedBufferView
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCardConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCbxPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCcfPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCcrPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCcxPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCdbPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCdrPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCdzPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCedPumpParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCollectorConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCollectorList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedConfigExtras
  {
    //  NativeCppClass
    unsafe internal partial struct CErrorAggregator
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedConfigObject
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedConfigRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedControlEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCountHolder2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCountedList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCounterM
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCounterR
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCounterS
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedCounterT
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedDemoEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedDeviceList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedDlgRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedDlkRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedDlsRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedEieRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedEiiRecord
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedEntryFlags
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedEntryH
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedEntryK
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedEntryList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedEntryM
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedEntryV
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedEntryY
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedEpo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedErrorNode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedErrorSourceA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedErrorSourceB
  {
    public ParamField Param;
    public struct ParamField { public struct FlagsField { public int ReadOnly; } public FlagsField Flags; }
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedErrorSourceB2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedErrorSourceC
  {
    public ParamField Param;
    public struct ParamField { public struct FlagsField { public int ReadOnly; } public FlagsField Flags; }
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedErrorSourceC2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedFlagRecordG
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedFlagRecordH
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedFuelList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedGroupHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedHandle
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedHandle2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedHandle3
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedHandleA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedHandleB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedHandleC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedHandleD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedHandleE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedId
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedIndex
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedIssueNode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedItem
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedItemHeader
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedItemRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedKey
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedListA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedListB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedMonitorBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedNoticeNode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedObjA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedObjA2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedObjB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedObjB2
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedObjC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedObjD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedObjE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedObjectB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedObjectC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedParamsConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedPayModeConfigJ
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedPriceEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedPumpConfigBxo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedPumpConfigCev
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedPumpList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedRecord68
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedRecordA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedRecordB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedRecordC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedRecordConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedRecordD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedRecordE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedRecordF
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedRef
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedRefD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedRefE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedSalerEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedShapeConfig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedSimplePayBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedSlotA
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedSlotB
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedSlotC
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedSlotD
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedSlotE
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedSlotF
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedSlotG
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedSlotH
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedStatusEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedTankList
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedTerminalEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedTerminalFlag
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedTerminalValue
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedTypeEntry
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidatedWarningNode
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ValidationError
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ags
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ahk
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ahv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ajm
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ajn
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ajo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ajp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ajq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ajr
  {
  }

  //  NativeCppClass
  unsafe internal partial struct amp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ank
  {
  }

  //  NativeCppClass
  unsafe internal partial struct aqb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct bmx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cah
  {
  }

  //  NativeCppClass
  unsafe internal partial struct cbx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dkb
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dkx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dua
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dup
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dvo
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dvp
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dvq
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dvv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dvy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dwv
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dww
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dwx
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dwy
  {
  }

  //  NativeCppClass
  unsafe internal partial struct dxh
  {
  }

  //  NativeCppClass
  unsafe internal partial struct iig
  {
  }

  //  NativeCppClass
  unsafe internal partial struct iij
  {
  }
}

namespace Selsavio.Cfg.Configurator
{
  //  NativeCppClass
  unsafe internal partial struct CSimplePumpHandlerUnitControllerParamsConfig
  {
    //  NativeCppEnum
    internal enum TUnitControllerSimplePumpHandlerKind : int
    {
    }
  }
}

namespace Selsavio.Cfg.Keyboard
{
  //  NativeCppClass
  unsafe internal partial struct CKeystroke
  {
    //  NativeCppClass
    unsafe internal partial struct CDataFlags
    {
    }
  }
}

namespace Selsavio.Cfg
{
  //  NativeCppClass
  unsafe internal partial struct CAccessUserPassword
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CBankCardTerminalDef
  {
    //  NativeCppEnum
    internal enum TCardTerminalProcessingKinds : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigAzt20PumpParams
  {
    //  NativeCppEnum
    internal enum TControllerKind : int
    {
    }

    //  NativeCppEnum
    internal enum TRounding : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigCipherLabBarcodeCollectorParams
  {
    //  NativeCppEnum
    internal enum TConnectionType : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigComPort
  {
    //  NativeCppClass
    unsafe internal partial struct CProperties
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigConsumerSocketConnection
  {
    //  NativeCppClass
    unsafe internal partial struct ConsumerSocketConnectionReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct kv
    {
    }

    //  NativeCppClass
    unsafe internal partial struct kw
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigConsumersForWorkPlace
  {
    //  NativeCppClass
    unsafe internal partial struct ConsumersReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct abk
    {
    }

    //  NativeCppClass
    unsafe internal partial struct abl
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigDemoBankCardTerminalParams
  {
    //  NativeCppEnum
    internal enum TSimulationKind : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigFiscalRegFnParams
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigFiscalRegForWorkPlace
  {
    //  NativeCppClass
    unsafe internal partial struct CPayType
    {
      //  NativeCppClass
      unsafe internal partial struct PayTypeReader
      {
      }

      //  NativeCppClass
      unsafe internal partial struct abe
      {
      }

      //  NativeCppClass
      unsafe internal partial struct abf
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CTaxSection
    {
      //  NativeCppClass
      unsafe internal partial struct TaxSectionReader
      {
      }

      //  NativeCppClass
      unsafe internal partial struct abg
      {
      }

      //  NativeCppClass
      unsafe internal partial struct abh
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct FiscalRegReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct abj
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigFixedDiscountParams
  {
    //  NativeCppClass
    unsafe internal partial struct CDiscount
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigGradTable
  {
    //  NativeCppClass
    unsafe internal partial struct CGradTableEntry
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigHotKey
  {
    //  NativeCppClass
    unsafe internal partial struct CKeyParams
    {
    }

    //  NativeCppClass
    unsafe internal partial struct HotKeyReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct aas
    {
    }

    //  NativeCppClass
    unsafe internal partial struct aat
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigHotKeys
  {
    //  NativeCppClass
    unsafe internal partial struct HotKeysVersion
    {
    }

    //  NativeCppClass
    unsafe internal partial struct aau
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigIskraPumpParams
  {
    //  NativeCppEnum
    internal enum TProtocols : int
    {
    }

    //  NativeCppEnum
    internal enum TRounding : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigLanfengPumpParams
  {
    //  NativeCppEnum
    internal enum TProtocolVersion : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigLevelMeterDrvParams
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigLog
  {
    //  NativeCppClass
    unsafe internal partial struct LogReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct aar
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigMobilePayUnitControllerParams
  {
    //  NativeCppClass
    unsafe internal partial struct CClient
    {
      //  NativeCppClass
      unsafe internal partial struct CBankCardPayments
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigModuleIdInfo
  {
    //  NativeCppClass
    unsafe internal partial struct ModuleIdInfoReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct zy
    {
    }

    //  NativeCppClass
    unsafe internal partial struct zz
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigModuleIdentificator
  {
    //  NativeCppClass
    unsafe internal partial struct ModuleIdentificatorReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct aaa
    {
    }

    //  NativeCppClass
    unsafe internal partial struct aab
    {
    }
  }

  //  NativeCppClass
  unsafe public partial struct CConfigMsgConsumer
  {
    //  NativeCppClass
    unsafe internal partial struct MsgConsumerVersion
    {
    }

    //  NativeCppClass
    unsafe internal partial struct kz
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigProviderSocketConnection
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigPumpAdditionalImportedData
  {
    //  NativeCppClass
    unsafe internal partial struct CPumpData
    {
      //  NativeCppClass
      unsafe internal partial struct CNozzleData
      {
      }
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigPumpComPort
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigPumpDriver
  {
    //  NativeCppClass
    unsafe internal partial struct CConnectionConfig
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigPumpDrvParams
  {
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigPumpNozzle
  {
    //  NativeCppClass
    unsafe internal partial struct CProperties
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigReportTemplate
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ReportTemplateVersion
    {
    }

    //  NativeCppClass
    unsafe internal partial struct aax
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigSalesAdditionalImportedData
  {
    //  NativeCppClass
    unsafe internal partial struct CFuelPriceData
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CFuelPriceData_SpecCopy
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CLocalCard
    {
      //  NativeCppClass
      unsafe internal partial struct CFlags
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CFuel
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CFuel_SpecCopy
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CLocalCard_SpecCopy
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CLocalGroup
    {
      //  NativeCppClass
      unsafe internal partial struct CFuel
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CFuel_SpecCopy
      {
      }

      //  NativeCppClass
      unsafe internal partial struct CStatus
      {
      }
    }

    //  NativeCppClass
    unsafe internal partial struct CLocalGroup_SpecCopy
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigSalesFuelPump
  {
    //  NativeCppClass
    unsafe internal partial struct CNozzleData
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigSankiAztPumpParams
  {
    //  NativeCppEnum
    internal enum TRounding : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigSoundEffect
  {
    //  NativeCppClass
    unsafe internal partial struct SoundEffectReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct aba
    {
    }

    //  NativeCppClass
    unsafe internal partial struct abb
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigTA_KZNPumpParams
  {
    //  NativeCppEnum
    internal enum TRounding : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigTatsunoStandardPumpParams
  {
    //  NativeCppEnum
    internal enum TControllerKind : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigTokheimPumpParams
  {
    //  NativeCppEnum
    internal enum TRounding : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigUZSGPumpParams
  {
    //  NativeCppEnum
    internal enum TControllerKind : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigUsbScannerParams
  {
    //  NativeCppClass
    unsafe internal partial struct CKeyStroke
    {
    }

    //  NativeCppEnum
    internal enum TUsbMagneticCardReaderTracks : int
    {
    }

    //  NativeCppEnum
    internal enum TUsbScannerKinds : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CConfigUserActualForWorkPlace
  {
    //  NativeCppClass
    unsafe internal partial struct CFlags
    {
    }

    //  NativeCppClass
    unsafe internal partial struct UserActualReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct abc
    {
    }

    //  NativeCppClass
    unsafe internal partial struct abd
    {
    }
  }

  //  NativeCppClass
  unsafe public partial struct CConfigWorkPlace
  {
    //  NativeCppClass
    unsafe internal partial struct CParameters
    {
    }

    //  NativeCppClass
    unsafe internal partial struct CPreferences
    {
    }

    //  NativeCppClass
    unsafe internal partial struct WorkPlaceConfigBlockA
    {
    }

    //  NativeCppClass
    unsafe internal partial struct WorkPlaceConfigBlockB
    {
    }

    //  NativeCppClass
    unsafe internal partial struct WorkPlaceReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct WorkPlaceRecord
    {
    }

    //  NativeCppClass
    unsafe internal partial struct yn
    {
    }

    //  NativeCppClass
    unsafe internal partial struct yr
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CLanguagesDef
  {
    //  NativeCppEnum
    internal enum TLanguageKinds : int
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct COldConfigSocketConnection_obsolete
  {
    //  NativeCppClass
    unsafe internal partial struct OldSocketConnectionReader
    {
    }

    //  NativeCppClass
    unsafe internal partial struct kt
    {
    }

    //  NativeCppClass
    unsafe internal partial struct ku
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CSelectorUserSalesParamsStruct
  {
    //  NativeCppClass
    unsafe internal partial struct CUserSalesParams
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct CWindowParams
  {
    //  NativeCppClass
    unsafe internal partial struct WindowParamsBlock
    {
    }

    //  NativeCppClass
    unsafe internal partial struct abq
    {
    }
  }

  //  NativeCppClass
  unsafe internal partial struct ConnectionConfigCore
  {
  }

  //  NativeCppClass
  unsafe internal partial struct ConnectionSettingsBase
  {
  }

  //  NativeCppClass
  unsafe internal partial struct SelectorStuff
  {
    //  NativeCppClass
    unsafe internal partial struct CSelectorCondition
    {
    }
  }

  //  NativeCppEnum
  internal enum TOfdFfdVersion : int
  {
  }

  //  NativeCppClass
  unsafe internal partial struct gbw
  {
  }
}
