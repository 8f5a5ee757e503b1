/*
 * Extends IParams with three settings, each with its own setter: a nullable unsigned pre-value, a
 * nullable protocol version and a nullable nozzle-sensor flag. It also exposes an observable list
 * of protocol versions.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using System.Collections.ObjectModel;
    using CoreCs.Values.common.Value;
    using VelveTo.Configurator;

    public interface ILanfengParams : IParams
    {
        IValidatableValue<uint?> PreValue { get; }
        CoreCli.Result SetPreValue(uint? PreValue);

        IValidatableValue<TPumpLanfengProtocolVersions?> ProtocolVersion { get; }
        CoreCli.Result SetProtocolVersion(TPumpLanfengProtocolVersions? ProtocolVersion);

        IValidatableValue<bool?> IsIgnoreNozzleSensor { get; }
        CoreCli.Result SetIsIgnoreNozzleSensor(bool? IsIgnoreNozzleSensor);

        /// <summary>
        /// Holds items of the same type that SetProtocolVersion takes, and being observable it
        /// notifies listeners when items are added or removed.
        /// </summary>
        ObservableCollection<TPumpLanfengProtocolVersions?> AppropriateProtocolVersions { get; }
    }
}
