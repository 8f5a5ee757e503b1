using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkBlueSkyMPParams {
    /// <summary>
    /// True если новый тип обмена по Модбас
    /// </summary>
    void GetIsNewFirmfare(IUpdatableValue<bool?> Value); // ~(WasPa128 | WasM1010 | WasM1012 | WasNotCompletePa128FullMPinfo | WasNotCompleteM1010FullMPinfo | WasNotCompleteM1012FullMPinfo | WasCompleteM1012FullMPinfo)

    /// <summary>
    /// Использовать проверку Check перед выдачей
    /// </summary>
    void GetIsNeedCtrlBeforeDose(IUpdatableValue<bool?> Value);// ~TimEnb
    /// <summary>
    /// Использовать проверку Check перед колонкой
    /// </summary>
    void GetIsNeedCtrlBeforeStart(IUpdatableValue<bool?> Value); // Param.TimEnb,
    void GetIsDisableSetPrice(IUpdatableValue<bool?> Value); // false,
    void GetIsAllowSetPriceOnNozzleUp(IUpdatableValue<bool?> Value); // false, стоп доза после подъема пистолета
    void GetIsSetDozeMustOnNozzleDown(IUpdatableValue<bool?> Value); // true, true, Если и колонка может, устанавливаем флаг указывающий, что при старте выдачи нужно установить предварительно введенную дозу
  }
}
