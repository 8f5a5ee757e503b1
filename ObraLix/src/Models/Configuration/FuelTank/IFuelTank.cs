/*
 * Describes a fuel tank's configuration: fuel kind, level and volume limits, alarm volume, lock
 * flag, level-control kind and a GradTable. Most members pair a read-only validatable value with a
 * setter returning a result; LevelMeterId and GradTable have no setter here.
 */
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.FuelTank
{
    public interface IFuelTank : IConfiguratorModel<CFuelTank>, IUpdatableModel<CFuelTank>,
                                 IValidatableConfiguratorModel, INumable<CFuelTank>
    {
        IValue<Id<CLevelMeter>> LevelMeterId { get; }

        IValidatableValue<Id<CFuelKind>> FuelKindId { get; }


        /// <summary>
        /// Each limit has its own setter, so min and max are changed one call at a time.
        /// </summary>
        IValidatableValue<double?> MaxLevel { get; }


        IValidatableValue<double?> MinLevel { get; }

        IValidatableValue<double?> MaxVolume { get; }

        IValidatableValue<double?> MinVolume { get; }

        IValidatableValue<double?> AlarmVolume { get; }

        /// <summary>
        /// Edited through its own methods rather than through a setter on the tank.
        /// </summary>
        IGradTable GradTable { get; }


        IValidatableValue<bool?> IsLocked { get; }


        IValidatableValue<TAlarmLevelControlKind?> LevelControlKind { get; }


        CoreCli.Result SetLevelControlKind(TAlarmLevelControlKind? LevelControlKind);

        CoreCli.Result SetIsLocked(bool? IsLocked);


        CoreCli.Result SetFuelKindId(Id<CFuelKind> FuelKindId);

        CoreCli.Result SetMaxLevel(double? MaxLevel);


        CoreCli.Result SetMinLevel(double? MinLevel);


        CoreCli.Result SetMaxVolume(double? MaxVolume);


        CoreCli.Result SetMinVolume(double? MinVolume);


        CoreCli.Result SetAlarmVolume(double? AlarmVolume);
    }
}
