/*
 * Holds the Demo parameter set of a pump: two nullable unsigned values and three nullable flags,
 * each paired with a setter that returns a Result, so IFuelPump.Params can hold it as an IParams.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Common;

    public interface IDemoParams :
        IParams,
        IUpdatableModel<CPump>
    {
        #region PROPERTIES

        IValidatableValue<uint?> FillingLimit { get; }

        IValidatableValue<bool?> IsForbidAutoNozzles { get; }

        IValidatableValue<bool?> IsForbidOrderBySum { get; }

        IValidatableValue<bool?> IsGenerateFakePressure { get; }

        IValidatableValue<uint?> ImpulseSize { get; }

        #endregion

        #region METHODS

        /// <summary>
        /// FillingLimit and ImpulseSize are uint?, so negative numbers can't be passed, but null
        /// can.
        /// </summary>
        Result SetFillingLimit(uint? FillingLimit);

        Result SetIsForbidAutoNozzles(bool? IsForbidAutoNozzles);

        Result SetIsForbidOrderBySum(bool? IsForbidOrderBySum);

        Result SetIsGenerateFakePressure(bool? IsGenerateFakePressure);

        Result SetImpulseSize(uint? ImpulseSize);

        #endregion
    }
}
