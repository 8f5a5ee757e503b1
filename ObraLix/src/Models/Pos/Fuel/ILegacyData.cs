using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Fuel
  {
  public interface ILegacyData
    {
    #region DisplaySum property region.

    /// <summary>
    /// Табло суммы.
    /// </summary>
    ISum DisplaySum { get; }

    #endregion

    #region DisplayVolume property region.

    /// <summary>
    /// Табло объема.
    /// </summary>
    IVolume DisplayVolume { get; }

    #endregion

    #region DisplayPrice property region.

    /// <summary>
    /// Табло цены.
    /// </summary>
    IPrice DisplayPrice { get; }

    #endregion

    #region DisplayPressure property region.

    /// <summary>
    /// Табло давления.
    /// </summary>
    IPressure DisplayPressure { get; }

    #endregion


    #region IsDisplayPressure property region.

    /// <summary>
    /// Обновление табло давления.
    /// </summary>
    IValue<bool> IsDisplayPressure { get; }

    #endregion

    #region IsDisplayFakePressure property region.

    /// <summary>
    /// Обновление фальшивого табло.
    /// </summary>
    IValue<bool> IsDisplayFakePressure { get; }

    #endregion

    #region IsDisplayOrderByVolume property region.

    /// <summary>
    /// Табло учитывает введенный объем в заказе топлива.
    /// </summary>
    IValue<bool?> IsDisplayOrderByVolume { get; }

    #endregion

    #region IsDisplayOrderBySum property region.

    /// <summary>
    /// Табло учитывает введенную сумму в заказе топлива.
    /// </summary>
    IValue<bool?> IsDisplayOrderBySum { get; }

    #endregion

    #region SelectedNozzle property region.

    /// <summary>
    /// Выбранный пистолет.
    /// </summary>
    IValue<Num<CoreCs.BaseTypes.CNozzle>> SelectedNozzle { get; }

    #endregion

    #region OrderNozzle property region.

    /// <summary>
    /// Пистолет, с которого разрешена выдача.
    /// </summary>
    IValue<Num<CoreCs.BaseTypes.CNozzle>> OrderNozzle { get; }

    #endregion

    #region FillingPercent property region.

    /// <summary>
    /// Заполнение тары в процентах заказанного.
    /// </summary>
    IValue<double> FillingPercent { get; }

    #endregion



    #region SetPressureAvailableFlag method region.

    /// <summary>
    /// Установить значение доступности табло давления.
    /// </summary>
    /// <param name="PressureAvailableNewVal">True - табло давления
    /// доступно, False - недоступно.</param>
    void SetPressureAvailableFlag(bool PressureAvailableNewVal);

    #endregion
    }
  }
