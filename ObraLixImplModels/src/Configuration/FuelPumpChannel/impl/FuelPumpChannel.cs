/*
 * Keeps a live view of one pump channel's settings, serial port parameters, module binding, and
 * allowed choices, all read from the channel configurator. UpdateDeviceState pulls the channel by
 * Id and copies each setting into a private observable value or collection. The setters do not
 * touch those values. They forward the new value, with this Id, to the configurator. The local
 * copies change only the next time UpdateDeviceState reads the channel back. Device search is also
 * delegated by Id, and its search data is built once in the constructor.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Catel.Collections;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.Findable.Data;
using ObraLix.Models.Configuration.FuelPumpChannel;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Helpers;
using LibCoreCli;
using CoreCli;
using CoreCli.Log;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.FuelPumpChannel.impl
{
    /// <summary>
    /// The base class is given the generic configurator type. Pump-specific calls go through the
    /// narrowed reference kept by the constructor.
    /// </summary>
    internal class FuelPumpChannel
        : FindableConfiguratorModel<CPumpChannel, IGkConfigurator<CPumpChannel>>, IFuelPumpChannel
    {
        /// <summary>
        /// The base constructor receives the Id, configurator and log before this body runs. The
        /// body then keeps the same configurator under the pump-specific interface and builds the
        /// search data.
        /// </summary>
        public FuelPumpChannel(Id<CPumpChannel> PumpChannelId, IGkConfigurator<CPumpChannel> GkPumpChannelConfigurator, ILog Log) 
            : base(PumpChannelId, GkPumpChannelConfigurator, Log)
        {
            // The "as" cast yields null, not an exception, when the configurator does not
            // implement the pump-specific interface. Every setter and the find and stop-finding
            // methods call through this reference.
            m_GkPumpChannelConfigurator = GkPumpChannelConfigurator as IGkFuelPumpChannelConfigurator;

            // The search data is created once, from the channel Id and the configurator, and is
            // exposed through SpecificSearchData.
            m_FindableData.Value = new PumpsChannelFindableData(Id, GkPumpChannelConfigurator);
        }

        /// <summary>
        /// Refreshes every exposed value and list from the configurator's current copy of this
        /// channel.
        /// </summary>
        protected override void UpdateDeviceState(IGkConfigurator<CPumpChannel> GkPumpChannelConfigurator)
        {
            // The "as" cast makes both cases null: a missing item and an item that is not a fuel
            // pump channel.
            IGkFuelPumpChannel PumpChannel = GkPumpChannelConfigurator.FetchItem(Id) as IGkFuelPumpChannel;

            // On null, the method returns early, so all values and lists keep whatever they held
            // from the last successful refresh.
            if (PumpChannel == null)
            {
                return;
            }

            // Each getter is handed the target value object and writes the channel's current
            // setting into it. The values are therefore filled in place, not replaced by new
            // objects.
            PumpChannel.GetModuleId(m_ModuleId);
            PumpChannel.GetProtocol(m_Protocol);
            PumpChannel.GetComPortNumber(m_ComPortNumber);
            PumpChannel.GetComPortBaudRate(m_ComPortBaudRate);
            PumpChannel.GetComPortIsEcho(m_ComPortEcho);
            PumpChannel.GetComPortIsNeedSetupTopazCmd(m_ComPortSetupTopaz);
            PumpChannel.GetComPortIsOnFailReopen(m_ComPortIsOnFailReopen);
            PumpChannel.GetIsExtendedComPortParams(m_IsExtendedComPortParams);
            PumpChannel.GetComPortParity(m_ComPortParity);
            PumpChannel.GetComPortStopBits(m_ComPortStopBits);
            PumpChannel.GetComPortDataBits(m_ComPortDataBits);
            PumpChannel.GetUserComment(m_UserComment);
            PumpChannel.GetNetworkAddress(m_NetworkAddress);
            PumpChannel.GetChannelType(m_ChannelType);
            
            // Suspending notifications while the module ids are replaced means observers get one
            // batched change instead of one event per removed or added item.
            using (m_AppropriateModuleIds.SuspendChangeNotifications())
            {
                // ReplaceTo rewrites the whole collection from the channel's list, so ids no
                // longer offered disappear.
                PumpChannel.GetAppropriateModuleIds().ReplaceTo(m_AppropriateModuleIds);
            }

            // The protocol and baud-rate choices are refreshed through UpdateList rather than
            // under a suspension block.
            m_AppropriateProtocols.UpdateList(PumpChannel.GetAppropriateProtocols());
            m_AllowedBaudRates.UpdateList(PumpChannel.GetAllowedBaudRates());
        }

        public Result SetModuleId(Id<CModule> ModuleId)
        {
            return m_GkPumpChannelConfigurator.SetModuleId(Id, ModuleId);
        }

        /// <summary>
        /// This setter and the other nullable-typed setters follow the same pattern. A null
        /// argument returns WRONG_PARAMETERS without calling the configurator. Otherwise, the
        /// unwrapped value is sent with this channel's Id.
        /// </summary>
        public Result SetProtocol(TPumpProtocols? Protocol)
        {
            if (Protocol == null)
            {
                return (Result)ResCode.WRONG_PARAMETERS;
            }

            return m_GkPumpChannelConfigurator.SetChannelProtocol(Id, Protocol.Value);
        }

        public Result SetComPortNumber(uint? ComPortNumber)
        {
            if (ComPortNumber == null)
            {
                return (Result)ResCode.WRONG_PARAMETERS;
            }

            return m_GkPumpChannelConfigurator.SetChannelComPortNumber(Id, ComPortNumber.Value);
        }

        public Result SetComPortBaudRate(uint? ComPortBaudRate)
        {
            if (ComPortBaudRate == null)
            {
                return (Result)ResCode.WRONG_PARAMETERS;
            }

            return m_GkPumpChannelConfigurator.SetChannelComPortBaudRate(Id, ComPortBaudRate.Value);
        }

        public Result SetComPortEcho(bool? ComPortEcho)
        {
            if (ComPortEcho == null)
            {
                return (Result)ResCode.WRONG_PARAMETERS;
            }

            return m_GkPumpChannelConfigurator.SetChannelComPortEcho(Id, ComPortEcho.Value);
        }

        public Result SetComPortSetupTopaz(bool? ComPortSetupTopaz)
        {
            if (ComPortSetupTopaz == null)
            {
                return (Result)ResCode.WRONG_PARAMETERS;
            }

            return m_GkPumpChannelConfigurator.SetChannelComPortSetupTOPAZ(Id, ComPortSetupTopaz.Value);
        }

        public Result SetComPortIsOnFailReopen(bool? ComPortIsOnFailReopen)
        {
            if (ComPortIsOnFailReopen == null)
            {
                return (Result)ResCode.WRONG_PARAMETERS;
            }

            return m_GkPumpChannelConfigurator.SetChannelComPortIsOnFailReopen(Id, ComPortIsOnFailReopen.Value);
        }

        public Result SetIsExtendedComPortParams(bool? IsExtendedComPortParams)
        {
            if (IsExtendedComPortParams == null)
            {
                return (Result)ResCode.WRONG_PARAMETERS;
            }

            return m_GkPumpChannelConfigurator.SetChannelIsExtendedComPortParams(Id, IsExtendedComPortParams.Value);
        }

        public Result SetComPortParity(TComPortParity? ComPortParity)
        {
            if (ComPortParity == null)
            {
                return (Result)ResCode.WRONG_PARAMETERS;
            }

            return m_GkPumpChannelConfigurator.SetChannelComPortParity(Id, ComPortParity.Value);
        }

        public Result SetComPortStopBits(TComPortStopBits? ComPortStopBits)
        {
            if (ComPortStopBits == null)
            {
                return (Result)ResCode.WRONG_PARAMETERS;
            }

            return m_GkPumpChannelConfigurator.SetChannelComPortStopBits(Id, ComPortStopBits.Value);
        }

        public Result SetComPortDataBits(TComPortDataBits? ComPortDataBits)
        {
            if (ComPortDataBits == null)
            {
                return (Result)ResCode.WRONG_PARAMETERS;
            }

            return m_GkPumpChannelConfigurator.SetChannelComPortDataBits(Id, ComPortDataBits.Value);
        }

        /// <summary>
        /// Unlike the nullable setters, this one passes the string on unchecked, including null or
        /// empty, and leaves any handling of it to the configurator.
        /// </summary>
        public Result SetUserComment(string UserComment)
        {
            return m_GkPumpChannelConfigurator.SetChannelUserComment(Id, UserComment);
        }

        /// <summary>
        /// The network address is passed through unchecked, just like the user comment.
        /// </summary>
        public Result SetNetworkAddress(string NetworkAddress)
        {
            return m_GkPumpChannelConfigurator.SetChannelNetworkAddress(Id, NetworkAddress);
        }

        /// <summary>
        /// Searching is done by the configurator for this Id. The result comes back as the
        /// configurator's Result unchanged.
        /// </summary>
        public override Result FindDevice()
        {
            return m_GkPumpChannelConfigurator.FindDevice(Id);
        }

        public override Result StopFindingDevice()
        {
            return m_GkPumpChannelConfigurator.StopFindingDevice(Id);
        }


        /// <summary>
        /// Each value property returns the same private instance for the object's lifetime. A
        /// binding made once sees every later refresh.
        /// </summary>
        public IValidatableValue<TPumpProtocols?> Protocol
        {
            get { return m_Protocol; }
        }

        public IValidatableValue<uint?> ComPortNumber
        {
            get { return m_ComPortNumber; }
        }

        public IValidatableValue<uint?> ComPortBaudRate
        {
            get { return m_ComPortBaudRate; }
        }

        public IValidatableValue<bool?> ComPortEcho
        {
            get { return m_ComPortEcho; }
        }

        public IValidatableValue<bool?> ComPortSetupTopaz
        {
            get { return m_ComPortSetupTopaz; }
        }

        public IValidatableValue<bool?> ComPortIsOnFailReopen
        {
            get { return m_ComPortIsOnFailReopen; }
        }

        public IValidatableValue<bool?> IsExtendedComPortParams
        {
            get { return m_IsExtendedComPortParams; }
        }

        public IValidatableValue<TComPortParity?> ComPortParity
        {
            get { return m_ComPortParity; }
        }

        public IValidatableValue<TComPortStopBits?> ComPortStopBits
        {
            get { return m_ComPortStopBits; }
        }

        public IValidatableValue<TComPortDataBits?> ComPortDataBits
        {
            get { return m_ComPortDataBits; }
        }

        public IValidatableValue<string> UserComment
        {
            get { return m_UserComment; }
        }

        public IValidatableValue<string> NetworkAddress
        {
            get { return m_NetworkAddress; }
        }

        public IValidatableValue<Id<CModule>> ModuleId
        {
            get { return m_ModuleId; }
        }

        /// <summary>
        /// Holds the module ids this channel may be bound to, as filled by UpdateDeviceState.
        /// </summary>
        public ObservableCollection<Id<CModule>> AppropriateModuleIds
        {
            get { return m_AppropriateModuleIds; }
        }

        public ObservableCollection<TPumpProtocols?> AppropriateProtocols
        {
            get { return m_AppropriateProtocols; }
        }

        public ObservableCollection<uint?> AllowedBaudRates
        {
            get { return m_AllowedBaudRates; }
        }

        /// <summary>
        /// Exposed as a plain IValue with no matching setter, so the channel type can only change
        /// through a refresh.
        /// </summary>
        public IValue<TChannelType?> ChannelType
        {
            get { return m_ChannelType; }
        }

        /// <summary>
        /// Returns the holder filled in the constructor. The holder itself is created when the
        /// field is initialised.
        /// </summary>
        public override IValue<IFindableData> SpecificSearchData
        {
            get { return m_FindableData; }
        }

        /// <summary>
        /// This is the constructor's narrowed copy of the configurator, used for every write and
        /// for device search.
        /// </summary>
        private readonly IGkFuelPumpChannelConfigurator m_GkPumpChannelConfigurator;

        /// <summary>
        /// Each value starts empty and is filled only by UpdateDeviceState.
        /// </summary>
        private readonly ValidatableValue<uint?> m_ComPortNumber = new ValidatableValue<uint?>();
        private readonly ValidatableValue<uint?> m_ComPortBaudRate = new ValidatableValue<uint?>();
        private readonly ValidatableValue<bool?> m_ComPortEcho = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_ComPortSetupTopaz = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_ComPortIsOnFailReopen = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsExtendedComPortParams = new ValidatableValue<bool?>();
        private readonly ValidatableValue<TComPortParity?> m_ComPortParity = new ValidatableValue<TComPortParity?>();
        private readonly ValidatableValue<TComPortStopBits?> m_ComPortStopBits = new ValidatableValue<TComPortStopBits?>();
        private readonly ValidatableValue<TComPortDataBits?> m_ComPortDataBits = new ValidatableValue<TComPortDataBits?>();
        private readonly ValidatableValue<TPumpProtocols?> m_Protocol = new ValidatableValue<TPumpProtocols?>();

        private readonly ValidatableValue<Id<CModule>> m_ModuleId = new ValidatableValue<Id<CModule>>();
        private readonly FastObservableCollection<Id<CModule>> m_AppropriateModuleIds = new FastObservableCollection<Id<CModule>>();
        private readonly FastObservableCollection<TPumpProtocols?> m_AppropriateProtocols = new FastObservableCollection<TPumpProtocols?>();

        private readonly ValidatableValue<string> m_UserComment = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_NetworkAddress = new ValidatableValue<string>();

        /// <summary>
        /// Holds the search data set in the constructor. Nothing else in this class assigns it.
        /// </summary>
        private readonly DispatcherEditableValue<IFindableData> m_FindableData = new DispatcherEditableValue<IFindableData>();

        private readonly FastObservableCollection<uint?> m_AllowedBaudRates = new FastObservableCollection<uint?>();

        /// <summary>
        /// The channel type is held as a validatable value internally but exposed only through the
        /// read-only ChannelType property.
        /// </summary>
        private readonly ValidatableValue<TChannelType?> m_ChannelType = new ValidatableValue<TChannelType?>();
    }
}
