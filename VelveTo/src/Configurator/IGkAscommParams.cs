using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkAscommParams {

    /// <summary>
    /// точность денег
    /// </summary>
    void GetMoneyDecimalPos(IUpdatableValue<uint?> Value);

    /// <summary>
    /// точность цен
    /// </summary>
    void GetPriceDecimalPos(IUpdatableValue<uint?> Value);

    /// <summary>
    /// время до поочередного включения насоса и клапана после поднятия пистолета
    /// </summary>
    void GetDelayBeforeNozzleDown(IUpdatableValue<uint?> Value);
  }
}
