/*
 * Two switch getters for one protocol: counter queries and ordering by sum.
 */
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkFornovoParams {

    void GetIsCountersQuery(IUpdatableValue<bool?> Value);

    void GetIsEnableOrdBySum(IUpdatableValue<bool?> Value);
  }
}
