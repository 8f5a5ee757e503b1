/*
 * One getter for a protocol's control channel number, delivered through an updatable holder.
 */
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkCenstarParams {
    void GetControlChannel(IUpdatableValue<uint?> Value);
  }
}
