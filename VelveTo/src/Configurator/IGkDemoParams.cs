/*
 * Getters for a simulated pump's settings, such as a filling limit and an impulse size, each
 * pushed into an updatable holder.
 */
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkDemoParams {
    void GetFillingLimit(IUpdatableValue<uint?> Value);
    void GetIsForbidAutoNozzles(IUpdatableValue<bool?> Value);
    void GetImpulseSize(IUpdatableValue<uint?> Value);
    void GetIsForbidOrderBySum(IUpdatableValue<bool?> Value);
    void GetIsGenerateFakePressure(IUpdatableValue<bool?> Value);
  }
}
