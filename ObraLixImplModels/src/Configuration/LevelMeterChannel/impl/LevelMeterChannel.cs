/*
 * Models one level-meter channel configuration item, identified by Id, as a set of observable
 * values that mirror the item held by a configurator. UpdateDeviceState fetches the item and
 * copies each field into a private value holder. It also replaces the lists of appropriate
 * modules, protocols and allowed baud rates. The Set methods and the search calls do not write
 * those holders. They forward to the configurator under this channel's Id and return its Result,
 * so a change shows up locally only after the state is fetched again. Search progress is exposed
 * through a findable-data object created in the constructor.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel;
using Catel.Collections;
using Catel.IoC;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common.Findable.Data;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLixImpl.Models.Configuration.LevelMeterChannel.impl;

namespace ObraLixImpl.Models.Configuration.LevelMeterChannel.impl
{
  internal class LevelMeterChannel : FindableConfiguratorModel<CLevelMeterChannel, IGkConfigurator<CLevelMeterChannel>>, ILevelMeterChannel
  {
    //------------------------------------------------------------------------
    public LevelMeterChannel(Id<CLevelMeterChannel> Id, IGkConfigurator<CLevelMeterChannel> GkLevelMeterChannelConfigurator, ILog Log) : base(Id, GkLevelMeterChannelConfigurator, Log)
    {
      // The setters, FindDevice and StopFindingDevice all go through this field, so the
      // configurator passed in must also implement IGkLevelMeterChannelConfigurator; `as` leaves
      // the field null when it does not.
      m_GkLevelMeterChannelConfigurator = GkLevelMeterChannelConfigurator as IGkLevelMeterChannelConfigurator;
      // The findable data reads from the same configurator and Id as this model, and
      // SpecificSearchData hands it out wrapped in m_FindableData.
      m_FindableData.Value = new LevelMetersChannelFindableData(Id, GkLevelMeterChannelConfigurator);
      Init();
    }

    private void Init()
    {
    }

    //------------------------------------------------------------------------
    protected override void UpdateDeviceState(IGkConfigurator<CLevelMeterChannel> GkLevelMeterChannelConfigurator)
    {
      // The fetched item must be an IGkLevelMeterChannel. If the Id is unknown or the item has
      // another type, the cast gives null, and the method returns with every local value kept as
      // it was.
      var item = GkLevelMeterChannelConfigurator.FetchItem(Id) as IGkLevelMeterChannel;

      if (item == null)
        return;
      
      // Each getter is given the matching value holder, so the holders themselves are filled and
      // callers bound to the public properties see the new values without the properties being
      // replaced.
      item.GetProtocol(m_Protocol);
			item.GetModuleId(m_ModuleId);
      item.GetComPortNumber(m_ComPortNumber);
			item.GetComPortBaudRate(m_ComPortBaudRate);
			item.GetComPortIsOnFailReopen(m_ComPortIsOnFailReopen);
			item.GetIsReceiveDataFromPumps(m_ReceiveDataFromPumps);
			item.GetUserComment(m_UserComment);
			item.GetIsExtendedComPortParams(m_IsExtendedComPortParams);
			item.GetComPortParity(m_ComPortParity);
			item.GetComPortStopBits(m_ComPortStopBits);
			item.GetComPortDataBits(m_ComPortDataBits);
			item.GetNetworkAddress(m_NetworkAddress);
			item.GetChannelType(m_ChannelType);

			// Catel's SuspendChangeNotifications holds back the collection's change events until
			// the using block disposes it. Replacing the whole content then raises one batched
			// notification instead of one per removed and added id.
			using (m_AppropriateModuleIds.SuspendChangeNotifications())
      {
				Generic.ReplaceTo(item.GetAppropriateModuleIds(), m_AppropriateModuleIds);
      }
			using (m_AppropriateProtocols.SuspendChangeNotifications())
      {
				Generic.ReplaceTo(item.GetAppropriateProtocols(), m_AppropriateProtocols);
      }
			// The allowed baud rates go through UpdateModelHelper.UpdateList rather than a
			// suspended ReplaceTo like the two lists above.
			UpdateModelHelper.UpdateList(m_AllowedBaudRates, item.GetAllowedBaudRates());
    }

    /// <summary>
    /// The module id is forwarded without any check; only the nullable setters below reject a
    /// missing value.
    /// </summary>
    public Result SetModuleId(Id<CModule> ModuleId)
    {
      return m_GkLevelMeterChannelConfigurator.SetModuleId(Id, ModuleId);
    }

    /// <summary>
    /// Every nullable setter in this class follows this pattern. A null argument returns
    /// Result.General.Invalid without calling the configurator; otherwise the unwrapped value is
    /// sent with this channel's Id. For example, SetComPortNumber(null) gives Invalid, while
    /// SetComPortNumber(3) forwards 3.
    /// </summary>
    public Result SetProtocol(TLevelMeterProtocols? Protocol)
    {
      if(!Protocol.HasValue)
        return Result.General.Invalid;
        
      return m_GkLevelMeterChannelConfigurator.SetChannelProtocol(Id, Protocol.Value);
    }

    public Result SetComPortNumber(uint? ComPortNumber)
    {
      if(!ComPortNumber.HasValue)
				return Result.General.Invalid;
      return m_GkLevelMeterChannelConfigurator.SetChannelComPortNumber(Id, ComPortNumber.Value);
    }

    public Result SetComPortBaudRate(uint? ComPortBaudRate)
    {
      if(!ComPortBaudRate.HasValue)
				return Result.General.Invalid;
      return m_GkLevelMeterChannelConfigurator.SetChannelComPortBaudRate(Id, ComPortBaudRate.Value);
    }

    public Result SetComPortIsOnFailReopen(bool? ComPortIsOnFailReopen)
    {
      if(!ComPortIsOnFailReopen.HasValue)
				return Result.General.Invalid;
      return m_GkLevelMeterChannelConfigurator.SetChannelComPortIsOnFailReopen(Id, ComPortIsOnFailReopen.Value);
    }

    public Result SetIsExtendedComPortParams(bool? IsExtendedComPortParams)
    {
      if(!IsExtendedComPortParams.HasValue)
				return Result.General.Invalid;
      return m_GkLevelMeterChannelConfigurator.SetChannelIsExtendedComPortParams(Id, IsExtendedComPortParams.Value);
    }

    public Result SetComPortParity(TComPortParity? ComPortParity)
    {
      if(!ComPortParity.HasValue)
				return Result.General.Invalid;
      return m_GkLevelMeterChannelConfigurator.SetChannelComPortParity(Id, ComPortParity.Value);
    }

    public Result SetComPortStopBits(TComPortStopBits? ComPortStopBits)
    {
      if(!ComPortStopBits.HasValue)
				return Result.General.Invalid;
      return m_GkLevelMeterChannelConfigurator.SetChannelComPortStopBits(Id, ComPortStopBits.Value);
    }

    public Result SetComPortDataBits(TComPortDataBits? ComPortDataBits)
    {
      if(!ComPortDataBits.HasValue)
				return Result.General.Invalid;
      return m_GkLevelMeterChannelConfigurator.SetChannelComPortDataBits(Id, ComPortDataBits.Value);
    }

    /// <summary>
    /// The comment string is passed through as given, null or empty included, with no check in this
    /// class.
    /// </summary>
    public Result SetUserComment(string UserComment)
    {
      return m_GkLevelMeterChannelConfigurator.SetChannelUserComment(Id, UserComment);
    }

    public Result SetReceiveDataFromPumps(bool? ReceiveDataFromPumps)
    {
      if(!ReceiveDataFromPumps.HasValue)
				return Result.General.Invalid;
      return m_GkLevelMeterChannelConfigurator.SetChannelReceiveDataFromPumps(Id, ReceiveDataFromPumps.Value);
    }

		/// <summary>
		/// Like SetUserComment, the address string is forwarded without a null check.
		/// </summary>
		public Result SetNetworkAddress(string NetworkAddress)
		{
			return m_GkLevelMeterChannelConfigurator.SetChannelNetworkAddress(Id, NetworkAddress);
		}

    /// <summary>
    /// Starting and stopping a search are delegated per Id to the configurator; the progress values
    /// are read separately through SpecificSearchData.
    /// </summary>
    public override Result FindDevice()
    {
      return m_GkLevelMeterChannelConfigurator.FindDevice(Id);
    }

    public override Result StopFindingDevice()
    {
      return m_GkLevelMeterChannelConfigurator.StopFindingDevice(Id);
    }
    //------------------------------------------------------------------------
    public IValidatableValue<uint?> ComPortBaudRate { get { return m_ComPortBaudRate; } }
    public IValidatableValue<uint?> ComPortNumber { get { return m_ComPortNumber; } }
    public IValidatableValue<bool?> ComPortIsOnFailReopen { get { return m_ComPortIsOnFailReopen; } }
    public IValidatableValue<bool?> IsExtendedComPortParams { get { return m_IsExtendedComPortParams; } }
    public IValidatableValue<TComPortParity?> ComPortParity { get { return m_ComPortParity; } }
    public IValidatableValue<TComPortStopBits?> ComPortStopBits { get { return m_ComPortStopBits; } }
    public IValidatableValue<TComPortDataBits?> ComPortDataBits { get { return m_ComPortDataBits; } }
    public IValidatableValue<Id<CModule>> ModuleId { get { return m_ModuleId; } }
    public IValidatableValue<string> UserComment { get { return m_UserComment; } }
    public IValidatableValue<bool?> ReceiveDataFromPumps { get { return m_ReceiveDataFromPumps; } }
    public IValidatableValue<string> NetworkAddress { get { return m_NetworkAddress; } }
    public ObservableCollection<Id<CModule>> AppropriateModuleIds { get { return m_AppropriateModuleIds; } }
    public IValidatableValue<TLevelMeterProtocols?> Protocol { get { return m_Protocol; } }
    public ObservableCollection<TLevelMeterProtocols?> AppropriateProtocols { get { return m_AppropriateProtocols; } }
    public ObservableCollection<uint?> AllowedBaudRates { get { return m_AllowedBaudRates; } }
    /// <summary>
    /// ChannelType is exposed as a plain IValue and has no setter here, so callers can only read
    /// what UpdateDeviceState copied from the item.
    /// </summary>
    public IValue<TChannelType?> ChannelType { get { return m_ChannelType; } }

		/// <summary>
		/// Always returns the same holder; its value is the LevelMetersChannelFindableData assigned
		/// in the constructor.
		/// </summary>
		public override IValue<IFindableData> SpecificSearchData
		{
			get { return m_FindableData; }
		}

    //------------------------------------------------------------------------
    private readonly ValidatableValue<uint?> m_ComPortBaudRate = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_ComPortNumber = new ValidatableValue<uint?>();
    private readonly ValidatableValue<bool?> m_ComPortIsOnFailReopen = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsExtendedComPortParams = new ValidatableValue<bool?>();
    private readonly ValidatableValue<TComPortParity?> m_ComPortParity = new ValidatableValue<TComPortParity?>();
    private readonly ValidatableValue<TComPortStopBits?> m_ComPortStopBits = new ValidatableValue<TComPortStopBits?>();
    private readonly ValidatableValue<TComPortDataBits?> m_ComPortDataBits = new ValidatableValue<TComPortDataBits?>();
    private readonly ValidatableValue<Id<CModule>> m_ModuleId = new ValidatableValue<Id<CModule>>();
    private readonly ValidatableValue<string> m_UserComment = new ValidatableValue<string>();
    private readonly ValidatableValue<bool?> m_ReceiveDataFromPumps = new ValidatableValue<bool?>();
    private readonly ValidatableValue<string> m_NetworkAddress = new ValidatableValue<string>();
    /// <summary>
    /// FastObservableCollection is used for the lists so that UpdateDeviceState can suspend change
    /// notifications while it replaces their content.
    /// </summary>
    private readonly FastObservableCollection<Id<CModule>> m_AppropriateModuleIds = new FastObservableCollection<Id<CModule>>();
    private readonly ValidatableValue<TLevelMeterProtocols?> m_Protocol = new ValidatableValue<TLevelMeterProtocols?>();
    private readonly FastObservableCollection<TLevelMeterProtocols?> m_AppropriateProtocols = new FastObservableCollection<TLevelMeterProtocols?>();
    /// <summary>
    /// The holder for the search data is a DispatcherEditableValue, unlike the ValidatableValue
    /// fields around it.
    /// </summary>
    private readonly DispatcherEditableValue<IFindableData> m_FindableData = new DispatcherEditableValue<IFindableData>();
    private readonly FastObservableCollection<uint?> m_AllowedBaudRates = new FastObservableCollection<uint?>();
    private readonly ValidatableValue<TChannelType?> m_ChannelType = new ValidatableValue<TChannelType?>();
    private readonly IGkLevelMeterChannelConfigurator m_GkLevelMeterChannelConfigurator;
  }
}
