/*
 * Mirrors one scanner device's settings from a configurator into observable value holders and
 * sends edits back to that configurator. UpdateDeviceData fetches the device by Id, copies each
 * setting into its holder, refreshes the lists of allowed modules and protocols, and rebuilds the
 * protocol-specific Params object when the protocol changes. The USB start-check flag is derived
 * from Params after every refresh. Each setter forwards to the scanner configurator with this
 * model's Id.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.Scanner;
using VelveTo.ConfiguratorV2;
using LibCoreCli;
using CoreCli.Log;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.impl;
using VelveTo;
using ObraLix.Models.Configuration.Scanner.Params;

namespace ObraLixImpl.Models.Configuration.Scanner.impl
{
  class Scanner : CheckableConfiguratorModel<CScanner, IGkConfigurator<CScanner>>, IScanner
  {
    /// <summary>
    /// Result of an as-cast on the constructor's configurator, so it is null when that object does
    /// not implement IGkScannerConfigurator; all setters and the params factory use it.
    /// </summary>
    private readonly IGkScannerConfigurator m_GkScannerConfigurator;
    private readonly IParamsFactory m_ParamsFactory;

    private readonly ValidatableValue<string> m_UserComment = new ValidatableValue<string>();
    private readonly ValidatableValue<bool?> m_AutoScan = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_CardControl = new ValidatableValue<bool?>();
    private readonly ValidatableValue<Id<CModule>> m_ModuleId = new ValidatableValue<Id<CModule>>();
    private readonly ValidatableValue<TScannerProtocols?> m_Protocol = new ValidatableValue<TScannerProtocols?>();
    private readonly ValidatableValue<Num<CScanner>> m_Num = new ValidatableValue<Num<CScanner>>();
    private readonly ValidatableValue<bool?> m_CheckIsReadyToScan = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsUsbCanStartCheck = new ValidatableValue<bool?>();

    private readonly FastObservableCollection<Id<CModule>> m_AppropriateModuleIds = new FastObservableCollection<Id<CModule>>();
    private readonly FastObservableCollection<TScannerProtocols?> m_AppropriateProtocols = new FastObservableCollection<TScannerProtocols?>();
    /// <summary>
    /// Params is a registered Catel property, so assigning it raises a property-change
    /// notification, whereas the value holders below are plain fields.
    /// </summary>
    public static readonly PropertyData ParamsProperty = RegisterProperty<Scanner, IParams>(model => model.Params);

    public Scanner(Id<CScanner> Id, IGkConfigurator<CScanner> ScannerConfigrator, ILog Log, IParamsFactory ParamsFactory)
      :base(Id, ScannerConfigrator, Log)
    {
      m_ParamsFactory = ParamsFactory;
      m_GkScannerConfigurator = ScannerConfigrator as IGkScannerConfigurator;
    }

    #region Implementation of IScanner

    public IValidatableValue<string> UserComment
    {
      get { return m_UserComment; }
    }

    public IValidatableValue<bool?> AutoScan
    {
      get { return m_AutoScan; }
    }

    public IValidatableValue<bool?> CardControl
    {
      get { return m_CardControl; }
    }

    public IValue<bool?> CheckIsReadyToScan
    {
      get { return m_CheckIsReadyToScan; }
    }

    public IValidatableValue<Num<CScanner>> Num
    {
      get { return m_Num; }
    }

    public IValidatableValue<Id<CModule>> ModuleId
    {
      get { return m_ModuleId; }
    }

    public ObservableCollection<Id<CModule>> AppropriateModuleIds
    {
      get { return m_AppropriateModuleIds; }
    }

    public IValidatableValue<TScannerProtocols?> Protocol
    {
      get { return m_Protocol; }
    }

    public ObservableCollection<TScannerProtocols?> AppropriateProtocols
    {
      get { return m_AppropriateProtocols; }
    }

    public IParams Params
    {
      get { return GetValue<IParams>(ParamsProperty); }
      private set { SetValue(ParamsProperty, value); }
    }

    public IValidatableValue<bool?> IsUsbCanStartCheck
    {
      get { return m_IsUsbCanStartCheck; }
    }

    #endregion
    protected override void UpdateDeviceData(IGkConfigurator<CScanner> GkScannerConfigurator)
    {
      // When the fetched item is missing or not an IGkScanner, the whole refresh is skipped and
      // every holder keeps its previous value.
      var scanner = GkScannerConfigurator.FetchItem(Id) as IGkScanner;

      if (scanner == null) return;
      // The old protocol must be read before GetProtocol overwrites m_Protocol; otherwise
      // UpdateParamsObject could not tell whether the protocol changed.
      TScannerProtocols? oldProtocol = Protocol.Value;
      scanner.GetProtocol(m_Protocol);
      UpdateParamsObject(oldProtocol, Protocol.Value);
      scanner.GetIsAutoScan(m_AutoScan);
      scanner.GetIsCardControl(m_CardControl);
      scanner.GetModuleId(m_ModuleId);
      scanner.GetNum(m_Num);
      scanner.GetUserComment(m_UserComment);
      scanner.GetCheckIsReadyToScan(m_CheckIsReadyToScan);
      // Per-item change notifications are held back while the module list is replaced, so
      // listeners are not notified once for every element.
      using (m_AppropriateModuleIds.SuspendChangeNotifications())
        scanner.GetAppropriateModuleIds().ReplaceTo(m_AppropriateModuleIds);
      m_AppropriateProtocols.UpdateList(scanner.GetAppropriateProtocols());
    }

    void UpdateParamsObject(TScannerProtocols? OldProtocol, TScannerProtocols? NewProtocol)
    {
      // Without a protocol there is nothing to build parameters for, so Params is cleared and the
      // USB flag is forced to false.
      if (!NewProtocol.HasValue)
      {
        Params = null;
        m_IsUsbCanStartCheck.Value = false;
        return;
      }
      // Params is rebuilt only on a protocol change. For example, refreshing twice with the same
      // protocol keeps the existing object and only calls its Update.
      if (OldProtocol != NewProtocol)
        Params = m_ParamsFactory.Create(NewProtocol.Value, Id, m_GkScannerConfigurator);
      // The factory may return null for a protocol it does not handle, which leaves the flag
      // false.
      if (Params == null)
      {
        m_IsUsbCanStartCheck.Value = false;
        return;
      }
      // Update runs on both new and reused Params before the flag is computed, so the check reads
      // current values.
      Params.Update();
      m_IsUsbCanStartCheck.Value = CheckForUsbCanStartCheck();
    }

    /// <summary>
    /// Returns true only when Params is an IUsbParams whose UsbScannerKind is anything other than
    /// USBSKUndefined.
    /// </summary>
    bool CheckForUsbCanStartCheck()
    {
      if (Params == null)
        return false;
      var usbParams = Params as IUsbParams;
      if (usbParams == null)
        return false;
      if (usbParams.UsbScannerKind.GetVal() == TUsbScannerKinds.USBSKUndefined)
        return false;
      return true;
    }

    /// <summary>
    /// The comment, module id and number setters pass their argument through without a null check.
    /// </summary>
    public Result SetUserComment(string UserComment)
    {
      return m_GkScannerConfigurator.SetUserCommet(Id, UserComment);
    }

    /// <summary>
    /// A null protocol returns WRN_PARAMS without contacting the configurator; AutoScan and
    /// CardControl below follow the same pattern.
    /// </summary>
    public Result SetProtocol(TScannerProtocols? Protocol)
    {
      if (!Protocol.HasValue)
        return ResCode.WRN_PARAMS;
      return m_GkScannerConfigurator.SetProtocol(Id, Protocol.Value);
    }

    public Result SetAutoScan(bool? AutoScan)
    {
      if (!AutoScan.HasValue)
        return ResCode.WRN_PARAMS;
      return m_GkScannerConfigurator.SetAutoScan(Id, AutoScan.Value);
    }

    public Result SetCardControl(bool? CardControl)
    {
      if (!CardControl.HasValue)
        return ResCode.WRN_PARAMS;
      return m_GkScannerConfigurator.SetCardControl(Id, CardControl.Value);
    }

    public Result SetModuleId(Id<CModule> ModuleId)
    {
      return m_GkScannerConfigurator.SetModuleId(Id, ModuleId);
    }

    /// <summary>
    /// The device-state check and its stop are delegated to the configurator by this scanner's Id.
    /// </summary>
    public override Result CheckDeviceState()
    {
      return m_GkScannerConfigurator.CheckDeviceState(Id);
    }

    public override Result StopCheckingDeviceState()
    {
      return m_GkScannerConfigurator.StopCheckingDeviceState(Id);
    }

    public Result SetNum(Num<CScanner> Num)
    {
      return m_GkScannerConfigurator.SetNum(Id, Num);
    }
  }
}
