/*
 * Holds the BlueSkyMP parameter set of a pump as six nullable flags. Since it extends IParams,
 * IFuelPump.Params can hold it, and each flag has one setter that returns a Result.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Common;

    public interface IBlueSkyMPParams :
        IParams,
        IUpdatableModel<CPump>
    {
        #region PROPERTIES

        IValidatableValue<bool?> IsNewFirmfare { get; }

        IValidatableValue<bool?> IsNeedCtrlBeforeDose { get; }

        IValidatableValue<bool?> IsNeedCtrlBeforeStart { get; }

        IValidatableValue<bool?> IsDisableSetPrice { get; }

        /// <summary>
        /// IsAllowSetPriceOnNozzleUp, IsSetDozeMustOnNozzleDown and IsDisableSetPrice are separate
        /// values, and this interface sets no rule between them.
        /// </summary>
        IValidatableValue<bool?> IsAllowSetPriceOnNozzleUp { get; }

        IValidatableValue<bool?> IsSetDozeMustOnNozzleDown { get; }

        #endregion

        #region METHODS

        /// <summary>
        /// Each setter takes bool?, so the model can receive three states: true, false and null.
        /// </summary>
        Result SetIsNewFirmfare(bool? IsNewFirmfare);

        Result SetIsNeedCtrlBeforeDose(bool? IsNeedCtrlBeforeDose);

        Result SetIsNeedCtrlBeforeStart(bool? IsNeedCtrlBeforeStart);

        Result SetIsDisableSetPrice(bool? IsDisableSetPrice);

        Result SetIsAllowSetPriceOnNozzleUp(bool? IsAllowSetPriceOnNozzleUp);

        Result SetIsSetDozeMustOnNozzleDown(bool? IsSetDozeMustOnNozzleDown);

        #endregion
    }
}
