/*
 * Exposes two nullable pump flags as read-only validatable values, each paired with a setter that
 * returns a result for the change.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.FuelPump.Params
{
    public interface ITimParams : IParams, IUpdatableModel<CPump>
    {
        IValidatableValue<bool?> IsSetDoseFromTrk { get; }

        CoreCli.Result SetIsSetDoseFromTrk(bool? IsSetDoseFromTrk);

        IValidatableValue<bool?> IsStartFromTrk { get; }

        CoreCli.Result SetIsStartFromTrk(bool? IsStartFromTrk);
    }
}
