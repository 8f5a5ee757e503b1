/*
 * Getters for another protocol's money divisor, its nozzle and final-sum ignore flags, and a
 * second price-level switch.
 */
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkEuroPumpParams {
    void GetCurDataMoneyDivisor(IUpdatableValue<uint?> Value);
    void GetIsIgnoreNozzle(IUpdatableValue<bool?> Value);
    void GetIsUsePriceLevel2(IUpdatableValue<bool?> Value);
    void GetIsIgnoreFinalSum(IUpdatableValue<bool?> Value);
  }
}
