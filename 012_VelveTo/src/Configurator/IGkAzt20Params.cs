using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkAzt20Params {
    void GetControllerKind(IUpdatableValue<TAzt20ControllerKind?> Value);

    void GetRounding(IUpdatableValue<TAzt20Rounding?> Value);

    void GetIsDisablePause(IUpdatableValue<bool?> Value);

    void GetVolumeDigits(IUpdatableValue<uint?> Value);

    void GetPriceDigits(IUpdatableValue<uint?> Value);

    void GetSumDigits(IUpdatableValue<uint?> Value);
    void GetAfterStopDelay(IUpdatableValue<uint?> Value);
    void GetDensity(IUpdatableValue<uint?> Value);
    void GetIsDontWaitForNozzleToStart(IUpdatableValue<bool?> Value);
    void GetIsDontWaitForNozzleToEnd(IUpdatableValue<bool?> Value);
    void GetIsDontSendForceStart(IUpdatableValue<bool?> Value);
  }
  public enum TAzt20Rounding {
    // РУ 4979-815-18772268-2003 колонки управления заправочные модели «АЗТ 20.0/2500/...R»
    kNoOrMath,
    // новая умная округляет как 0.004 -> 0.000, 0.005 -> 0.005 (-FaradeyFix)
    kFar,
    // T&T ORPAK Traditional округляет как 0.005 -> 0.010 (-MathFix)
    kMath,
    // Technotrade округляет как 0.005 -> 0.005
    kMathWise
  }
}
