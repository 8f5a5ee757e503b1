/*
 * Getters for another protocol's pump settings. Each value arrives through the passed updatable
 * holder, which is nullable so it can stay empty.
 */
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkAzt2NParams {
    void GetVolumeDigits(IUpdatableValue<uint?> Value);

    void GetIsAgat(IUpdatableValue<bool?> Value);

    void GetIsDontWaitForNozzleToStart(IUpdatableValue<bool?> Value);
    void GetIsDontWaitForNozzleToEnd(IUpdatableValue<bool?> Value);
    void GetIsDontSendForceStart(IUpdatableValue<bool?> Value);
    void GetAfterStopDelay(IUpdatableValue<uint?> Value);
    void GetDisablePause(IUpdatableValue<bool?> Value);
  }
}
