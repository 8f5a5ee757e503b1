/*
 * Exposes FusionIP as a string and a nullable satellite flag, both read-only validatable values;
 * each is changed through its paired setter, which returns a result.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.FuelPump.Params
{
    public interface IWayneFusionParams : IParams, IUpdatableModel<CPump>
    {
        IValidatableValue<string> FusionIP { get; }

        CoreCli.Result SetFusionIP(string FusionIP);



        IValidatableValue<bool?> IsSatelliteMode { get; }

        CoreCli.Result SetIsSatelliteMode(bool? IsSatelliteMode);
    }
}
