/*
 * Extends IParams with a nullable unsigned density and two nullable flags. Each is read as a
 * validatable value and changed through its own setter.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;

    public interface IShelfParams : IParams
    {
        IValidatableValue<uint?> Density { get; }
        CoreCli.Result SetDensity(uint? Density);

        IValidatableValue<bool?> IsRequestPressure { get; }
        CoreCli.Result SetIsRequestPressure(bool? IsRequestPressure);

        IValidatableValue<bool?> IsUseDozeFromKeyboard { get; }
        CoreCli.Result SetIsUseDozeFromKeyboard(bool? IsUseDozeFromKeyboard);
    }
}
