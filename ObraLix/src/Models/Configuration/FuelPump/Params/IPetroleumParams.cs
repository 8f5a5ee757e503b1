/*
 * Extends IParams with four nullable unsigned settings numbered 0 to 3, each a validatable value
 * with its own setter. There is no indexed access, so code handling all four must name each member
 * in turn.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.Values.common.Value;

    public interface IPetroleumParams : IParams
    {
        IValidatableValue<uint?> CorrespondingNozzleAndHose0 { get; }
        CoreCli.Result SetCorrespondingNozzleAndHose0(uint? CorrespondingNozzleAndHose0);

        IValidatableValue<uint?> CorrespondingNozzleAndHose1 { get; }
        CoreCli.Result SetCorrespondingNozzleAndHose1(uint? CorrespondingNozzleAndHose1);

        IValidatableValue<uint?> CorrespondingNozzleAndHose2 { get; }
        CoreCli.Result SetCorrespondingNozzleAndHose2(uint? CorrespondingNozzleAndHose2);

        IValidatableValue<uint?> CorrespondingNozzleAndHose3 { get; }
        CoreCli.Result SetCorrespondingNozzleAndHose3(uint? CorrespondingNozzleAndHose3);
    }
}
