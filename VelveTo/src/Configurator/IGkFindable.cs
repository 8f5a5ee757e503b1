using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator {
  // Отвечает за поиск устройств в данном канале связи.
  public interface IGkFindable {
    void GetCurrentFindState(IUpdatableValue<Result?> Value);
    void GetIsFindRunning(IUpdatableValue<bool?> Value);
    void GetCanStartFind(IUpdatableValue<bool?> Value);
  }
}
