/*
 * Two switch getters for one protocol, each delivered through a nullable updatable holder.
 */
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkBlueSkyParams {
    void GetIsNozzleSensorInstalled(IUpdatableValue<bool?> Value);

    void GetIsOrderDoze(IUpdatableValue<bool?> Value);
  }
}
