/*
 * Getters for one protocol's current-data money divisor, plus flags for ignoring nozzle and
 * final-sum data.
 */
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkEC2000Params {
    void GetCurDataMoneyDivisor(IUpdatableValue<uint?> Value);
    void GetIsCurDataInMoney(IUpdatableValue<bool?> Value);
    void GetIsIgnoreNozzle(IUpdatableValue<bool?> Value);
    void GetIsIgnoreFinalSum(IUpdatableValue<bool?> Value);
  }
}
