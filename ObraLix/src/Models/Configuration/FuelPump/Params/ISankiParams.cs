/*
 * Extends IParams with a nullable hub port number and a nullable protocol kind, each with its own
 * setter.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using System.Collections.ObjectModel;
    using CoreCs.Values.common.Value;
    using VelveTo.Configurator;

    public interface ISankiParams : IParams
    {
        IValidatableValue<uint?> HubPortNum { get; }
        CoreCli.Result SetHubPortNum(uint? HubPortNum);

        IValidatableValue<TPumpSankiProtocolKinds?> SankiProtocol { get; }
        CoreCli.Result SetSankiProtocol(TPumpSankiProtocolKinds? SankiProtocol);

        /// <summary>
        /// Holds items of the type SetSankiProtocol accepts, and notifies listeners when items are
        /// added or removed.
        /// </summary>
        ObservableCollection<TPumpSankiProtocolKinds?> AppropriateSankiProtocols { get; }
    }
}
