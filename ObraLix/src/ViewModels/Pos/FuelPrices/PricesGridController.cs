/*
 * Builds the read-only price rows for one pay mode's grid: a cash row and a non-cash row, each an
 * ObservableDynamicObject keyed by column name and published through CashRow and NonCashRow. A row
 * exists only while the pay mode's matching IsOwnFuelPrices flag is true. The constructor
 * subscribes to both flags and then builds both rows, and every later flag change rebuilds or
 * clears just the row it controls. Cells pair the fuel kinds manager's items with the pay mode's
 * current prices, keyed by fuel kind id text after a "PayMode" header column. Dispose removes the
 * two subscriptions.
 */
using System;
using System.Linq;
using System.Windows;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Dynamics;
using CoreCs.Values.common.Value;
using Catel.Data;
using Catel.MVVM;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.PayMode;
using ObraLix.ViewModels.Helpers;



namespace ObraLix.ViewModels.Pos.FuelPrices
{
  /// <summary>
  /// Представляет контроллер для таблици цен (без умения редактировать). 
  /// </summary>
  public class PricesGridController : IDisposable
  {
    #region Delegate

    /// <summary>
    /// Fills one fuel-kind cell of a row, so UpdateGridCells can run the same loop for the cash row
    /// and the non-cash row.
    /// </summary>
    private delegate void GridCellCreator(ObservableDynamicObject Row, ICurrentFuelPrice FuelPrice, IFuelKind FuelKind);

    #endregion

    #region Private Fields

    private readonly IFuelKindsManager m_FuelKindsManager;

    private readonly IPayMode m_PayMode;
    private readonly ILog m_Log; 

    /// <summary>
    /// Hold the current cash and non-cash rows. A null value means the row is not shown, and a
    /// rebuild swaps in a new object rather than editing the old one.
    /// </summary>
    private readonly DispatcherEditableValue<ObservableDynamicObject> m_CashRow = new DispatcherEditableValue<ObservableDynamicObject>();
    private readonly DispatcherEditableValue<ObservableDynamicObject> m_NonCashRow = new DispatcherEditableValue<ObservableDynamicObject>();

    #endregion Private Fields.

    #region Constructors
    
    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="PricesGridController"/>.
    /// </summary>
    /// <param name="PayMode"><see cref="IPayMode"/>.</param>
    /// <param name="FuelKindsManager"><see cref="IFuelKindsManager"/>.</param>
    /// <param name="Log">Лог.</param>
    public PricesGridController(IPayMode PayMode, IFuelKindsManager FuelKindsManager, ILog Log)
    {
      // Log is checked outside the trace region because the region is opened on the log derived
      // from it.
      Catel.Argument.IsNotNull("Log", Log);

      m_Log = Log.DuplicateAdd("PricesGridController");

      using (m_Log.TraceRegion("ctor"))
      {
        Catel.Argument.IsNotNull("PayMode", PayMode);
        Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);


        m_PayMode = PayMode;
        m_FuelKindsManager = FuelKindsManager;

        // Подписываемся.
        m_PayMode.IsOwnFuelPricesCash.ValueChanged += this.IsNeedPriceCashOnValueChanged;
        // Both subscriptions are made before Init, so the flags are watched from the first build
        // on.
        m_PayMode.IsOwnFuelPricesNonCash.ValueChanged += this.IsNeedPriceNonCashOnValueChanged;

        Init();
      }
    }
    #endregion Constructors

    #region Public

    /// <summary>
    /// Освобождает занятые ресурсы.
    /// </summary>
    public void Dispose()
    {
      m_PayMode.IsOwnFuelPricesCash.ValueChanged -= this.IsNeedPriceCashOnValueChanged;
      m_PayMode.IsOwnFuelPricesNonCash.ValueChanged -= this.IsNeedPriceNonCashOnValueChanged;
    } 

    #endregion

    #region Private

    private void Init()
    {
      // Инициализируем строки.
      CreateDataGridRow();
    }


    private void CreateDataGridRow()
    {
      UpdateCashRow();
      UpdateNonCashRow();
    }

    /// <summary>
    /// Удаляет колонку вида топлива из строк.
    /// </summary>
    /// <param name="FuelKindId">Идентификатор вида топлива.</param>
    public void RemoveFuelKindColumn(Id<CFuelKind> FuelKindId)
    {
      // Only when both rows are null is there nothing to edit, and that case is logged as a
      // warning instead of failing.
      if (CashRow.GetVal() == null &&
          NonCashRow.GetVal() == null)
      {
        Logs.Warning(m_Log, "[PricesGridController.RemoveFuelKindColumn]:Row is null - Нельзя удалить колонку из грида,если неизвестна строка.");
        return;
      }

      // Uses the same key form as the cells added from FuelKind.Id, so one id removes its column
      // from both rows.
      string key = FuelKindId.ToString();
      if (CashRow.GetVal() != null)
      {
        RemoveColumnFromRow(CashRow.GetVal(), key);
      }

      if (NonCashRow.GetVal() != null)
      {
        RemoveColumnFromRow(NonCashRow.GetVal(), key);
      }
    }

    private void RemoveColumnFromRow(ObservableDynamicObject Row, string Key)
    {
      // A missing key is skipped, because a fuel kind with no current price never got a cell, and
      // a row may hold only EmptyColumn.
      if (!Row.ContainsKey(Key))
      {
        return;
      }

      var item = Row.FirstOrDefault(Property => Property.Key == Key);
      Row.Remove(item);
    }

    #region UpdateRow

    private void UpdateCashRow()
    {
      // With the flag off the row is cleared, and the guard avoids assigning null again when it is
      // already null.
      if (!m_PayMode.IsOwnFuelPricesCash.GetVal())
      {
        if (CashRow.GetVal() != null)
        {
           m_CashRow.Value = null;
        }

        return;
      }

      // A fresh object is filled completely and only then assigned, so CashRow never exposes a
      // half-built row.
      var cashRow = new ObservableDynamicObject();

      cashRow["PayMode"] = new RowHeader(m_PayMode, true);

      UpdateGridCells(cashRow, UpdateCashCell);

      // Обновляем.
      m_CashRow.Value = cashRow;
    }
    private void UpdateNonCashRow()
    {
      if (!m_PayMode.IsOwnFuelPricesNonCash.GetVal())
      {
        if (NonCashRow.GetVal() != null)
        {
          m_NonCashRow.Value = null;
        }

        return;
      }

      var nonCashRow = new ObservableDynamicObject();

      nonCashRow["PayMode"] = new RowHeader(m_PayMode, false);

      UpdateGridCells(nonCashRow, UpdateNonCashCell);

      // Обновляем.
      m_NonCashRow.Value = nonCashRow;
    }

    private void UpdateGridCells(ObservableDynamicObject Row, GridCellCreator CellCreator)
    {
      foreach (var fuelKind in m_FuelKindsManager.Items)
      {
        // A fuel kind without an entry in CurrentPrices gets no cell, so the rows can differ in
        // columns. Example: kinds A, B and C with prices only for A and C give the columns
        // PayMode, A, C.
        var item = m_PayMode.CurrentPrices.FirstOrDefault(t => t.FuelKind == fuelKind.Id);
        if (item != null)
        {
          CellCreator(Row, item, fuelKind);
        }
      }

      // A count of 1 means only the PayMode header was added. Example: with no matching prices the
      // row becomes PayMode plus EmptyColumn holding NullCurrentFuelPrice.Instance.
      if (Row.Count() <= 1)
      {
        // Просто пустая строчка.
        Row["EmptyColumn"] = NullCurrentFuelPrice.Instance;
      }
    }

    private void UpdateNonCashCell(ObservableDynamicObject Row, ICurrentFuelPrice FuelPrice, IFuelKind FuelKind)
    {
      // The flag is read again when the cell is made. When it is off, the fuel kind key is removed
      // instead of added.
      if (m_PayMode.IsOwnFuelPricesNonCash.GetVal())
      {
        Row.Add(FuelKind.Id.ToString(), FuelPrice.PriceNonCash);
      }
      else
      {
        Row.Remove(FuelKind.Id.ToString());
      }
    }

    private void UpdateCashCell(ObservableDynamicObject Row, ICurrentFuelPrice FuelPrice, IFuelKind FuelKind)
    {
      if (m_PayMode.IsOwnFuelPricesCash.GetVal())
      {
        Row.Add(FuelKind.Id.ToString(), FuelPrice.PriceCash);
      }
      else
      {
        Row.Remove(FuelKind.Id.ToString());
      }
    }

    #endregion UpdateRow

    #region EventHandler

    /// <summary>
    /// Each flag handler rebuilds or clears only its own row and leaves the other row as it is.
    /// </summary>
    private void IsNeedPriceNonCashOnValueChanged
      (object Sender, EventArgs Args)
    {
      UpdateNonCashRow();
    }

    private void IsNeedPriceCashOnValueChanged
      (object Sender, EventArgs Args)
    {
      UpdateCashRow();
    }
    #endregion EventHandler

    #endregion

    #region Public Properties.

    /// <summary>
    /// Возвращает идентификатор способа оплаты.
    /// </summary>
    public Id<CPayMode> PayModeId
    {
      get
      {
        return m_PayMode.Id;
      }
    }

    /// <summary>
    /// Возвращает строку  для вывода информации о наличных ценах.
    /// </summary>
    public IValue<ObservableDynamicObject> CashRow
    {
      get
      {
        return m_CashRow;
      }
    }

    /// <summary>
    /// Возвращает строку  для вывода информации о безналичных ценах.
    /// </summary>
    public IValue<ObservableDynamicObject> NonCashRow
    {
      get
      {
        return m_NonCashRow;
      }
    }

    /// <summary>
    /// Возвращает значение указывающе на то,
    /// пустая строка имеется или нет.
    /// </summary>
    public bool IsEmptyRow
    {
      get
      {
        // A pay mode whose Id is not valid counts as the empty row.
        return !m_PayMode.Id.IsValid;
      }
    }

    #endregion Public Properties.
  }
}
