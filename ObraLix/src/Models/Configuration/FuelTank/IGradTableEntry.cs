/*
 * Defines a GradTable row with a fixed index and editable level, volume and delta values. It also
 * defines a factory that builds a row from a tank id, an index and a configurator.
 */
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;

namespace ObraLix.Models.Configuration.FuelTank
{
    public interface IGradTableEntry : IModel
    {
        uint Index { get; }


        IValidatableValue<double?> Level { get; }


        IValidatableValue<double?> Volume { get; }


        IValidatableValue<double?> Delta { get; }



        CoreCli.Result SetLevel(double? Level);

        CoreCli.Result SetVolume(double? Volume);

        CoreCli.Result SetDelta(double? Delta);

        void Update();

        CoreCli.Result Remove();
    }


    /// <summary>
    /// Create takes the configurator on each call rather than holding one.
    /// </summary>
    public interface IGradTableEntryFactory
    {


        IGradTableEntry Create(Id<CFuelTank> TankId, uint Index, IGkFuelTankConfigurator GkFuelTankConfigurator);
    }
}
