namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    using ObraLix.Models.Common;

    public interface IAzt2NParams :
        IParams,
        IUpdatableModel<CPump>
    {
        #region PROPERTIES

        IValidatableValue<uint?> VolumeDigits { get; }

        IValidatableValue<bool?> IsAgat { get; }

        // Не ждать длительности состояния "Пистолет в работе"
        IValidatableValue<bool?> IsDontWaitForNozzleToStart { get; }

        // Не ждать длительности состояния "Пистолет поднят"
        IValidatableValue<bool?> IsDontWaitForNozzleToEnd { get; }

        // Не посылать "принудительный старт", а ждать CheckoutBeforeStart
        IValidatableValue<bool?> IsDontSendForceStart { get; }

        IValidatableValue<uint?> AfterStopDelay { get; }

        // Запретить приостановку
        IValidatableValue<bool?> IsDisablePause { get; }

        #endregion

        #region METHODS

        Result SetVolumeDigits(uint? VolumeDigits);

        Result SetIsAgat(bool? IsAgat);

        // Не ждать длительности состояния "Пистолет в работе"
        Result SetIsDontWaitForNozzleToStart(bool? IsDontWaitForNozzleToStart);

        // Не ждать длительности состояния "Пистолет поднят"
        Result SetIsDontWaitForNozzleToEnd(bool? IsDontWaitForNozzleToEnd);

        // Не посылать "принудительный старт", а ждать CheckoutBeforeStart
        Result SetIsDontSendForceStart(bool? IsDontSendForceStart);

        Result SetAfterStopDelay(uint? AfterStopDelay);

        // Запретить приостановку
        Result SetDisablePause(bool? DisablePause);


        #endregion
    }
}
