using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Fuel
  {
  public interface IOrderData
    {
    #region IsOrderValid property region.

    /// <summary>
    /// Верен ли заказ топлива.
    /// </summary>
    IValue<bool?> IsOrderValid { get; }

    #endregion

    #region IsOrderByLitre property region.

    /// <summary>
    /// Заказ в литрах?
    /// </summary>
    IValue<bool?> IsOrderByLitre { get; }

    #endregion

    #region IsOrderBySum property region.

    /// <summary>
    /// Заказ суммой?
    /// </summary>
    IValue<bool?> IsOrderBySum { get; }

    #endregion

    #region IsOrderFullT property region.

    /// <summary>
    /// Заказ тары?
    /// </summary>
    IValue<bool?> IsOrderFullT { get; }

    #endregion

    #region OrderNozzle property region.

    /// <summary>
    /// Горит заказ на пистолет?
    /// </summary>
    IValue<Num<CoreCs.BaseTypes.CNozzle>> OrderNozzle { get; }

    #endregion


    }
  }
