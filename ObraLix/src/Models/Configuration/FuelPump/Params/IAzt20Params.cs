namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using VelveTo.Configurator;
    using ObraLix.Models.Common;

    public interface IAzt20Params :
        IParams,
        IUpdatableModel<CPump>
    {
        #region PROPERTIES

        IValidatableValue<TAzt20ControllerKind?> ControllerKind { get; }

        IValidatableValue<TAzt20Rounding?> Rounding { get; }

        IValidatableValue<bool?> IsDisablePause { get; }

        IValidatableValue<uint?> VolumeDigits { get; }

        IValidatableValue<uint?> PriceDigits { get; }

        IValidatableValue<uint?> SumDigits { get; }

        IValidatableValue<uint?> AfterStopDelay { get; }

        IValidatableValue<uint?> Density { get; }

        // Не ждать длительности состояния "Пистолет в работе"
        IValidatableValue<bool?> IsDontWaitForNozzleToStart { get; }

        // Не ждать длительности состояния "Пистолет поднят"
        IValidatableValue<bool?> IsDontWaitForNozzleToEnd { get; }

        // Не посылать "принудительный старт", а ждать CheckoutBeforeStart
        IValidatableValue<bool?> IsDontSendForceStart { get; }

        #endregion

        #region METHODS

        Result SetControllerKind(TAzt20ControllerKind? ControllerKind);

        Result SetRounding(TAzt20Rounding? Rounding);

        Result SetIsDisablePause(bool? IsDisablePause);

        Result SetVolumeDigits(uint? VolumeDigits);

        Result SetPriceDigits(uint? PriceDigits);

        Result SetSumDigits(uint? SumDigits);

        Result SetAfterStopDelay(uint? AfterStopDelay);

        Result SetDensity(uint? Density);

        // Не ждать длительности состояния "Пистолет в работе"
        Result SetIsDontWaitForNozzleToStart(bool? IsDontWaitForNozzleToStart);

        // Не ждать длительности состояния "Пистолет поднят"
        Result SetIsDontWaitForNozzleToEnd(bool? IsDontWaitForNozzleToEnd);

        // Не посылать "принудительный старт", а ждать CheckoutBeforeStart
        Result SetIsDontSendForceStart(bool? IsDontSendForceStart);

        #endregion
    }
}
