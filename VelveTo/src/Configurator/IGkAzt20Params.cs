/*
 * Read-only view of one protocol's pump settings. Each getter pushes its current value into the
 * caller's updatable holder instead of returning it. The nullable element types let that holder
 * carry no value.
 */
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkAzt20Params {
    void GetControllerKind(IUpdatableValue<TAzt20ControllerKind?> Value);

    void GetRounding(IUpdatableValue<TAzt20Rounding?> Value);

    void GetIsDisablePause(IUpdatableValue<bool?> Value);

    void GetVolumeDigits(IUpdatableValue<uint?> Value);

    void GetPriceDigits(IUpdatableValue<uint?> Value);

    void GetSumDigits(IUpdatableValue<uint?> Value);
    void GetAfterStopDelay(IUpdatableValue<uint?> Value);
    void GetDensity(IUpdatableValue<uint?> Value);
    /// <summary>
    /// The start and end nozzle-wait switches are separate getters, so each phase can be read on
    /// its own.
    /// </summary>
    void GetIsDontWaitForNozzleToStart(IUpdatableValue<bool?> Value);
    void GetIsDontWaitForNozzleToEnd(IUpdatableValue<bool?> Value);
    void GetIsDontSendForceStart(IUpdatableValue<bool?> Value);
  }
}
