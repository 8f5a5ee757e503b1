/*
 * Lets a caller watch a device check: its latest result, whether it is running, and whether one
 * may start.
 */
using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkCheckable {
    void GetCurrentCheckState(IUpdatableValue<Result?> Value);
    void GetIsCheckRunning(IUpdatableValue<bool?> Value);
    void GetCanStartCheck(IUpdatableValue<bool?> Value);
  }
}
