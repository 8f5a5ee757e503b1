using System.Collections.ObjectModel;
using CoreCs.Values.common.Value;
using CoreCs.Values.common;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Fuel
  {
  /// <summary>
  /// Данные о транзакции.
  /// </summary>
  public interface ITransactionData
    {
    #region NozzleNum property region.

    /// <summary>
    /// Номер выбранного пистолета.
    /// TransactionData.NozzleNum.
    /// TransactionData.NozzleNum.ToolTip.
    /// </summary>
    IValue<Num<CoreCs.BaseTypes.CNozzle>> NozzleNum { get; }

    #endregion

    #region ActiveNozzles property region.

    /// <summary>
    /// Коллекция поднятых на ТРК пистолетов.
    /// </summary>
    ObservableCollection<IFuelNozzle> ActiveNozzles { get; }

    #endregion
    }
  }
