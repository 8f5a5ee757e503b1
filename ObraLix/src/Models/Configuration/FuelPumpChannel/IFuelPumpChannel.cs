/*
 * Describes a pump channel's configuration as read-only values with setters returning results:
 * protocol, COM port settings, network address, comment and owning module. Observable collections
 * list the modules, protocols and baud rates offered for selection. The interface also combines
 * configurator, updatable, validatable and findable contracts over CPumpChannel.
 */
using ObraLix.Models.Common;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FuelPumpChannel
{
    public interface IFuelPumpChannel : IConfiguratorModel<CPumpChannel>, IUpdatableModel<CPumpChannel>, IValidatableConfiguratorModel, IFindable
    {
        IValidatableValue<TPumpProtocols?> Protocol { get; }


        /// <summary>
        /// ChannelType is a plain IValue with no setter, unlike the validatable members, so this
        /// interface gives no way to change it.
        /// </summary>
        IValue<TChannelType?> ChannelType { get; }


        IValidatableValue<uint?> ComPortNumber { get; }

        IValidatableValue<uint?> ComPortBaudRate { get; }

        IValidatableValue<bool?> ComPortEcho { get; }


        IValidatableValue<bool?> ComPortSetupTopaz { get; }


        IValidatableValue<bool?> ComPortIsOnFailReopen { get; }


        IValidatableValue<bool?> IsExtendedComPortParams { get; }


        IValidatableValue<TComPortParity?> ComPortParity { get; }


        IValidatableValue<TComPortStopBits?> ComPortStopBits { get; }


        IValidatableValue<TComPortDataBits?> ComPortDataBits { get; }



        /// <summary>
        /// NetworkAddress and UserComment are strings, so null is possible without a nullable
        /// wrapper.
        /// </summary>
        IValidatableValue<string> NetworkAddress { get; }


        IValidatableValue<string> UserComment { get; }

        IValidatableValue<Id<CModule>> ModuleId { get; }



        System.Collections.ObjectModel.ObservableCollection<Id<CModule>> AppropriateModuleIds { get; }


        System.Collections.ObjectModel.ObservableCollection<TPumpProtocols?> AppropriateProtocols { get; }


        /// <summary>
        /// Holds uint? elements, the same type ComPortBaudRate and SetComPortBaudRate use, so a
        /// listed entry can be passed straight to the setter.
        /// </summary>
        System.Collections.ObjectModel.ObservableCollection<uint?> AllowedBaudRates { get; }



        CoreCli.Result SetModuleId(Id<CModule> ModuleId);

        CoreCli.Result SetProtocol(TPumpProtocols? Protocol);


        CoreCli.Result SetComPortNumber(uint? ComPortNumber);

        CoreCli.Result SetComPortBaudRate(uint? ComPortBaudRate);

        CoreCli.Result SetComPortEcho(bool? ComPortEcho);


        CoreCli.Result SetComPortSetupTopaz(bool? ComPortSetupTopaz);

        CoreCli.Result SetComPortIsOnFailReopen(bool? ComPortIsOnFailReopen);


        CoreCli.Result SetIsExtendedComPortParams(bool? IsExtendedComPortParams);

        CoreCli.Result SetComPortParity(TComPortParity? ComPortParity);

        CoreCli.Result SetComPortStopBits(TComPortStopBits? ComPortStopBits);

        CoreCli.Result SetComPortDataBits(TComPortDataBits? ComPortDataBits);


        CoreCli.Result SetNetworkAddress(string NetworkAddress);


        CoreCli.Result SetUserComment(string UserComment);


    }
}
