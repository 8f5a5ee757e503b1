/*
 * Defines how a configured fiscal registrar is read. Besides its own settings, it exposes indexed
 * collections: pay types, tax sections, and bindings from pay modes, fuel kinds and departments to
 * those. Each collection has a count, a lookup by index and a lookup by its natural key. Scalar
 * settings arrive through caller-filled IUpdatableValue holders, and protocol-specific settings
 * sit behind separate parameter objects. Binding errors are listed separately for each binding
 * kind, in addition to the general GetErrors.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator.FiscalReg
{
  public interface IGkFiscalReg : IGkConfiguratorItem, IGkCheckable,
    IGkFindable
  {
    Id<CFiscalReg> GetId();

    uint GetPayTypeCount();
    IGkFiscalRegPayType GetPayType( Num<CFrPayType> PayTypeNum );
    IGkFiscalRegPayType GetPayType( uint Index );
    /// <summary>
    /// Cash and non-cash bindings are keyed by the pay mode Id. The two
    /// GetAppropriate...PayTypesToBind lists offer the pay type numbers available for the other
    /// side of each binding.
    /// </summary>
    uint GetCashPayTypeBindingsCount();
    IGkFiscalRegPayModeToCashPayTypeBinding GetCashPayTypeBindings( Id<CPayMode> Id );
    IGkFiscalRegPayModeToCashPayTypeBinding GetCashPayTypeBindings( uint Index );
    uint GetNonCashPayTypeBindingsCount();
    IGkFiscalRegPayModeToNonCashPayTypeBinding GetNonCashPayTypeBindings( Id<CPayMode> Id );
    IGkFiscalRegPayModeToNonCashPayTypeBinding GetNonCashPayTypeBindings( uint Index );

    uint GetTaxSectionCount();
    IGkFiscalRegTaxSection GetTaxSection( Num<CFrTaxSection> Num );
    IGkFiscalRegTaxSection GetTaxSection( uint Index );

    /// <summary>
    /// The prepaid fuel kind bindings have no count of their own. GetFuelKindTaxBindingsCount is
    /// the only bound shown for both by-index overloads.
    /// </summary>
    uint GetFuelKindTaxBindingsCount();
    IGkFiscalRegFuelKindToTaxSectionBinding GetFuelKindTaxBindings( Id<CFuelKind> FuelKindId );
    IGkFiscalRegFuelKindToTaxSectionBinding GetFuelKindTaxBindings( uint Index );
    IGkFiscalRegFuelKindToTaxSectionBinding GetFuelKindTaxBindings_Prepaid( Id<CFuelKind> FuelKindId );
    IGkFiscalRegFuelKindToTaxSectionBinding GetFuelKindTaxBindings_Prepaid( uint Index );

    uint GetDepartmentTaxBindingsCount();
    IGkFiscalRegDepartmentToTaxSectionBinding GetDepartmentTaxBindings( Id<CDepartmentCfg> DepartmentId );
    IGkFiscalRegDepartmentToTaxSectionBinding GetDepartmentTaxBindings( uint Index );

    void GetModuleId( IUpdatableValue<Id<CModule>> Value );
    void GetNum( IUpdatableValue<Num<CFiscalReg>> Value );
    void GetProtocol( IUpdatableValue<TFiscalRegProtocols?> Value );
    void GetIsLocked( IUpdatableValue<bool?> Value );
    void GetFiscalRegOwner( IUpdatableValue<string> Value );
    void GetComPortNumber( IUpdatableValue<uint?> Value );
    void GetComPortBaudRate( IUpdatableValue<uint?> Value );

    void GetPrintBeforeXZ( IUpdatableValue<bool?> Value );
    void GetLineWidth( IUpdatableValue<int?> Value );
    void GetOnlyElectronChq( IUpdatableValue<bool?> Value );
    /// <summary>
    /// The advance pay type is chosen by Num&lt;CFrPayType&gt;, the same key that GetPayType
    /// accepts.
    /// </summary>
    void GetAdvancePayTypeNum( IUpdatableValue<Num<CFrPayType>> Value );
    /// <summary>
    /// Each registered tax system is reported through its own nullable flag rather than as a single
    /// enum value.
    /// </summary>
    void GetRegisteredTaxSystemOsn( IUpdatableValue<bool?> Value );
    void GetRegisteredTaxSystemUsnInc( IUpdatableValue<bool?> Value );
    void GetRegisteredTaxSystemUsnIncOut( IUpdatableValue<bool?> Value );
    void GetRegisteredTaxSystemEnvd( IUpdatableValue<bool?> Value );
    void GetRegisteredTaxSystemEsn( IUpdatableValue<bool?> Value );
    void GetRegisteredTaxSystemPsn( IUpdatableValue<bool?> Value );

    IList<Id<CModule>> GetAppropriateModuleIds();
    IList<Num<CFrPayType>> GetAppropriateCashPayTypesToBind();
    IList<Num<CFrPayType>> GetAppropriateNonCashPayTypesToBind();
    IList<TFiscalRegProtocols> GetAppropriateProtocols();

    /// <summary>
    /// The marking-check settings are an enable flag and a token, followed by two endpoints that
    /// each have their own use flag and URL. The offline group below adds a separate enable flag,
    /// URL, login and password.
    /// </summary>
    void GetIsGisMtCheckEnable( IUpdatableValue<bool?> Value );
    void GetGisMtToken( IUpdatableValue<string> Value );
    void GetIsUseGisMtTsPiot( IUpdatableValue<bool?> Value );
    void GetGisMtTsPiotUrl( IUpdatableValue<string> Value );
    void GetIsUseGisMtOnline( IUpdatableValue<bool?> Value );
    void GetGisMtOnlineUrl( IUpdatableValue<string> Value );

    void GetIsGisMtOfflineEnable( IUpdatableValue<bool?> Value );
    void GetGisMtOfflineUrl( IUpdatableValue<string> Value );
    void GetGisMtOfflineLogin( IUpdatableValue<string> Value );
    void GetGisMtOfflinePassword( IUpdatableValue<string> Value );

    IList<Result> GetAllCashPayTypeBindingErrors();
    IList<Result> GetAllNonCashPayTypeBindingErrors();
    IList<Result> GetAllFuelKindTaxBindingErrors();
    IList<Result> GetAllFuelKindTaxBindingErrors_Prepaid();
    IList<Result> GetAllDepartmentTaxBindingErrors();

    /// <summary>
    /// These values report the progress of a device search over ports and baud rates. For each of
    /// the two, they give the current step and the total count, plus the actual port number and
    /// baud rate at the current step.
    /// </summary>
    void GetCheckCurrentPort( IUpdatableValue<uint?> Value );
    void GetCheckTotalPorts( IUpdatableValue<uint?> Value );
    void GetCheckCurrentBaudRate( IUpdatableValue<uint?> Value );
    void GetCheckTotalBaudRates( IUpdatableValue<uint?> Value );
    void GetCheckCurrentPortValue( IUpdatableValue<uint?> Value );
    void GetCheckCurrentBaudRateValue( IUpdatableValue<uint?> Value );

    /// <summary>
    /// These are capability flags. Printer enumeration pairs with
    /// GetAppropriateReceiptPrinterNames, which returns the names available for selection.
    /// </summary>
    void GetCanDeviceDoFind( IUpdatableValue<bool?> Value );
    void GetCanDeviceEnumPrinters( IUpdatableValue<bool?> Value );
    IList<string> GetAppropriateReceiptPrinterNames();

    void GetIsFiscalTemplateEditable( IUpdatableValue<bool?> Value );
    void GetTemplatePreviewWidth( IUpdatableValue<uint?> Value );

    /// <summary>
    /// Template tokens are walked by index up to GetTemplateTokenCount, and each one yields a name
    /// and a text.
    /// </summary>
    uint GetTemplateTokenCount();
    string GetTemplateTokenName( uint Index );
    string GetTemplateTokenText( uint Index );

    void GetFiscalTemplateCanEdit( IUpdatableValue<bool?> Value );
    /// <summary>
    /// The fiscal template is a list of strings read one at a time by index.
    /// GetFiscalTemplatePreview supplies the preview, and GetTemplatePreviewWidth gives its width.
    /// </summary>
    uint GetFiscalTemplateStringCount();
    void GetFiscalTemplateString( uint Index, IUpdatableValue<string> Value );
    void GetFiscalTemplatePreview( IUpdatableValue<string> Value );

    IList<Result> GetErrors();

    IGkShtrichParams GetShtrichParams();
    IGkRrElectroParams GetRrElectroParams();
    IGkPrimParams GetPrimParams();
    IGkFelixParams GetFelixParams();
    IGkFelix80FParams GetFelix80FParams();
    IGkAtolDto9Params GetAtolDto9Params();
    IGkAtolDto10Params GetAtolDto10Params();
    IGkDemoParams GetDemoParams();
    IGkReceiptPrinterParams GetReceiptPrinterParams();
    IGkFarozParams GetFarozParams();
    IGkFiscalBoxParams GetFiscalBoxParams();
    IGkFiscatParams GetFiscatParams();
    IGkAzryParams GetAzryParams();
  }

  /// <summary>
  /// These are the demo device's settings. The FFD version is chosen from
  /// GetAppropriateOfdFfdVersions.
  /// </summary>
  public interface IGkDemoParams
  {
    void GetFailSum( LibCoreCli.IUpdatableValue<double?> Value );
    void GetIsClearMoney( LibCoreCli.IUpdatableValue<bool?> Value );
    void GetOfdFfdVersion( LibCoreCli.IUpdatableValue<TOfdFfdVersions?> Value );
    void GetIsNonFiscalPrinter( LibCoreCli.IUpdatableValue<bool?> Value );
    void GetIsForcedMarkedCodeFail( LibCoreCli.IUpdatableValue<bool?> Value );
    IList<TOfdFfdVersions> GetAppropriateOfdFfdVersions();
  }

  public interface IGkFarozParams
  {
    void GetURL( LibCoreCli.IUpdatableValue<string> Value );
    void GetDeviceID( LibCoreCli.IUpdatableValue<string> Value );
  }

  public interface IGkFiscalBoxParams
  {
    void GetURL( LibCoreCli.IUpdatableValue<string> Value );
  }

  public interface IGkAzryParams
  {
    void GetPort( LibCoreCli.IUpdatableValue<string> Value );
    void GetTerminalNumber( LibCoreCli.IUpdatableValue<string> Value );
  }

  public interface IGkFelixParams
  {
    void GetPassword( IUpdatableValue<string> Value );
    void GetAccessPassword( IUpdatableValue<string> Value );
    void GetLeftMargin( IUpdatableValue<int?> Value );
    void GetIsZBuffer( IUpdatableValue<bool?> Value );
    void GetNoCut( IUpdatableValue<bool?> Value );
  }

  public interface IGkFelix80FParams
  {
    void GetPassword( IUpdatableValue<string> Value );
    void GetAccessPassword( IUpdatableValue<string> Value );
  }

  public interface IGkAtolDto9Params
  {
    void GetIsZBuffer( IUpdatableValue<bool?> Value );
    void GetNoCut( IUpdatableValue<bool?> Value );
  }

  public interface IGkAtolDto10Params
  {
    void GetExtDrvPath( IUpdatableValue<string> Value );
  }
}
