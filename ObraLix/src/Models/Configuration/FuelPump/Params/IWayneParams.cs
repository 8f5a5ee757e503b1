/*
 * Defines the TZendatorVersion enum and a pump parameter set of six nullable flags and one
 * unsigned timeout. Each parameter is a read-only validatable value with a setter that returns a
 * result.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.FuelPump.Params
{
    /// <summary>
    /// Undefined, Standard664 and Extended886 take the implicit values 0, 1 and 2, so the explicit
    /// 3 and 4 continue the sequence without gaps; reordering the first three would change their
    /// stored values.
    /// </summary>
    public enum TZendatorVersion
    {
        Undefined,
        Standard664,
        Extended886,
        // Names the ObraLix model callers use.
        NotVer890 = 3,
        Ver890 = 4,
    }

    public interface IWayneParams : IParams, IUpdatableModel<CPump>
    {
        IValidatableValue<bool?> IsSatellite { get; }

        CoreCli.Result SetIsSatellite(bool? IsSatellite);



        IValidatableValue<bool?> IsMultiplyPrice { get; }

        CoreCli.Result SetIsMultiplyPrice(bool? IsMultiplyPrice);



        IValidatableValue<bool?> IsIgnorMicroDisconnect { get; }

        CoreCli.Result SetIsIgnorMicroDisconnect(bool? IsIgnorMicroDisconnect);



        IValidatableValue<uint?> TransDataUnchangeTimeout { get; }

        CoreCli.Result SetTransDataUnchangeTimeout(uint? TransDataUnchangeTimeout);



        IValidatableValue<bool?> IsNoCountersQuery { get; }

        CoreCli.Result SetIsNoCountersQuery(bool? IsNoCountersQuery);



        IValidatableValue<bool?> IsStopWhenNonBegunTrans { get; }

        CoreCli.Result SetIsStopWhenNonBegunTrans(bool? IsStopWhenNonBegunTrans);



        IValidatableValue<bool?> IsMithraFueling { get; }

        CoreCli.Result SetIsMithraFueling(bool? IsMithraFueling);
    }
}
