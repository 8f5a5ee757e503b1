/*
 * Exposes four nullable pump flags as read-only validatable values, each paired with a setter
 * returning a result; the setters are the only write path this interface offers.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.FuelPump.Params
{
    public interface IUNSGParams : IParams, IUpdatableModel<CPump>
    {
        IValidatableValue<bool?> IsGasCylinderFueling { get; }

        CoreCli.Result SetIsGasCylinderFueling(bool? IsGasCylinderFueling);



        /// <summary>
        /// Shares its name with the UZSG interface's flag, but the two are separate members of
        /// unrelated interfaces.
        /// </summary>
        IValidatableValue<bool?> IsDoNotSendStartCmd { get; }

        CoreCli.Result SetIsDoNotSendStartCmd(bool? IsDoNotSendStartCmd);



        IValidatableValue<bool?> IsSynchNozzleWithWeightMachine { get; }

        CoreCli.Result SetIsSynchNozzleWithWeightMachine(bool? IsSynchNozzleWithWeightMachine);



        IValidatableValue<bool?> IsPanoilWorkaround { get; }

        CoreCli.Result SetIsPanoilWorkaround(bool? IsPanoilWorkaround);
    }
}
