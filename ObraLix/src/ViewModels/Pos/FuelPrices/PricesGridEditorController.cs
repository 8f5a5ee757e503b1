/*
 * Builds the editable price rows for one pay mode binding: a cash row and a non-cash row of
 * PriceCell editors, keyed by fuel kind id text after a "PayMode" header column. The constructor
 * first sets up a manager-based mapper that writes the IPayMode found for the binding's Id into
 * PayMode. It then builds both rows and subscribes to the binding's IsNeedPriceCash and
 * IsNeedPriceNonCash flags. When a flag turns off, that row's disposable cells are disposed and
 * the row is cleared; when it turns on, a new row is built from the binding's Prices. OnDisposing
 * unsubscribes and disposes the cells of whichever rows are still present.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Dynamics;
using CoreCs.Values.common.Value;
using Catel.Data;
using Catel.MVVM;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Common;
using ObraLix.ViewModels.Helpers;


namespace ObraLix.ViewModels.Pos.FuelPrices
{
  /// <summary>
  ///  Представляет контроллер для таблици цен.
  ///  и представления цен способов оплат.       
  /// </summary>
  public class PricesGridEditorController : ObservableObjectBase
  {
    #region Private Fields

    /// <summary>
    /// Handed to each PriceCell; the controller makes no other use of it.
    /// </summary>
    private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;

    private readonly IFuelKindsManager m_FuelKindsManager;
    private readonly IPayModeManager m_PayModeManager;
    private readonly ILog m_Log;

    /// <summary>
    /// Представляет способ оплаты.
    /// </summary>
    private readonly IPayModeBinding m_PayModeBinding;
    /// <summary>
    /// The current rows, where null means the row is hidden. CleanUpRow disposes the cells they
    /// hold when a row is cleared or the controller is disposed.
    /// </summary>
    private readonly DispatcherEditableValue<ObservableDynamicObject> m_CashRow = new DispatcherEditableValue<ObservableDynamicObject>();
    private readonly DispatcherEditableValue<ObservableDynamicObject> m_NonCashRow = new DispatcherEditableValue<ObservableDynamicObject>();

    /// <summary>
    /// Set only through the PayMode setter, which the mapper callback from InitPayMode calls.
    /// NullPayMode.Instance is the fallback item given to the mapper.
    /// </summary>
    private IPayMode m_PayMode; 
    
    #endregion Private Fields.

    #region Constructors
    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="PricesGridEditorController"/>.
    /// </summary>
    /// <param name="PayModeBinding"><see cref="IPayModeBinding"/>.</param>
    /// <param name="FuelKindsManager"><see cref="IFuelKindsManager"/>.</param>
    /// <param name="PayModeManager"><see cref="IPayModeManager"/>.</param>
    /// <param name="MeasurableEditorWithStatusFactory"><see cref="IBackgroundMeasurableEditorWithStatusFactory"/>.</param>
    /// <param name="Log">Лог.</param>
    public PricesGridEditorController(IPayModeBinding PayModeBinding, IFuelKindsManager FuelKindsManager,
      IPayModeManager PayModeManager, IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory, ILog Log)
    {
      Catel.Argument.IsNotNull("Log", Log);

      m_Log = Log.DuplicateAdd("PricesGridEditorController");

      using (m_Log.TraceRegion("ctor"))
      {

        Catel.Argument.IsNotNull("PayModeBinding", PayModeBinding);
        Catel.Argument.IsNotNull("PayModeManager", PayModeManager);
        Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
        Catel.Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);

        m_FuelKindsManager = FuelKindsManager;
        m_PayModeManager = PayModeManager;
        m_PayModeBinding = PayModeBinding;
        m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;

        // Подписываемся.
        m_PayModeBinding.IsNeedPriceCash.ValueChanged += this.IsNeedPriceCashOnValueChanged;
        // Both flags are subscribed before Init, so the rows follow them from the first build on.
        m_PayModeBinding.IsNeedPriceNonCash.ValueChanged += this.IsNeedPriceNonCashOnValueChanged;

        Init();
      }
    }
    #endregion Public Constructors.

    #region Private

    /// <summary>
    /// InitPayMode must run before CreateDataGridRows, because each row header is built from
    /// PayMode.
    /// </summary>
    private void Init()
    {
      // Инициализируем способ оплаты.
      InitPayMode();

      // Инициализируем таблицу цен.
      CreateDataGridRows();
    }

    private void InitPayMode()
    {
      // The mapper is registered as a disposable of this object, and every item it maps for the
      // binding's Id is written into PayMode.
      RegisterDisposable(new ManagerBasedItemMapper<IPayMode, CPayMode>(m_PayModeBinding.Id,
                           NullPayMode.Instance, CurrentPayMode => PayMode =  CurrentPayMode,
                           m_PayModeManager));
    }


    private void CreateDataGridRows()
    {
      UpdateCashRow();
      UpdateNonCashRow();
    }

    private void UpdateCashRow()
    {
      if (!m_PayModeBinding.IsNeedPriceCash.GetVal())
      {
        // Удаляем.
        if (CashRow.GetVal() != null)
        {
          // Cells implementing IDisposable are disposed before the row is dropped from m_CashRow.
          // The null check skips this when the row is already gone.
          CleanUpRow(CashRow.GetVal());
          m_CashRow.Value = null;
        }

        return;
      }

      // Создаем.
      m_CashRow.Value = CreayeGridRow(true);
    }

    private void UpdateNonCashRow()
    {
      if (!m_PayModeBinding.IsNeedPriceNonCash.GetVal())
      {
        // Удаляем.
        if (NonCashRow.GetVal() != null)
        {
          CleanUpRow(NonCashRow.GetVal());
          m_NonCashRow.Value = null;
        }

        return;
      }

      // Создаем.
      m_NonCashRow.Value = CreayeGridRow(false);
    }

    /// <summary>
    /// Создает строчку для табилцы.
    /// </summary>
    private ObservableDynamicObject CreayeGridRow(bool IsCash)
    {
      // Each call makes a new row, which the caller assigns in place of the previous one.
      var row = new ObservableDynamicObject();

      // Первая колонка.
      row["PayMode"] = new RowHeader(PayMode, IsCash);

      UpdateGridCells(row, IsCash);

      return row;
    }

    private void UpdateGridCells(ObservableDynamicObject Row, bool IsCash)
    {
      // Columns come from the binding's own price list, not from the fuel kinds manager, so a
      // price for a kind the manager does not know still gets a column.
      foreach (var fuelPrice in m_PayModeBinding.Prices)
      {
        string key = fuelPrice.FuelKind.ToString();
        var fuelKind = m_FuelKindsManager.FindItem(fuelPrice.FuelKind);
        {
          if (fuelKind == null)
          {
            // An unknown kind gets a marked key, so id text K becomes ?K?. Such a column is not
            // found by the plain id key that RemoveFuelKindColumn uses.
            key = "?" + key + "?";
          }

          UpdateCell(Row, fuelPrice, key, IsCash);
        }
      }
    }

    private void UpdateCell(ObservableDynamicObject Row, IFuelPrice FuelPrice, string Key, bool IsCash)
    {
      // Узнаем надо или нет.
      bool IsNeedPrice = IsCash ? m_PayModeBinding.IsNeedPriceCash.GetVal()
                                     : m_PayModeBinding.IsNeedPriceNonCash.GetVal();
      // The flag is read again here. While it is on, each price becomes an editable PriceCell for
      // the cash or non-cash side; otherwise the key is removed.
      if (IsNeedPrice)
      {
        var editableCell = new PriceCell(FuelPrice, m_MeasurableEditorWithStatusFactory, IsCash);
        Row.Add(Key, editableCell);
      }
      else
      {
        Row.Remove(Key);
      }
    }

    #region EventHandler

    /// <summary>
    /// Each handler rebuilds or clears only the row tied to its own flag.
    /// </summary>
    private void IsNeedPriceCashOnValueChanged
      (object Sender, EventArgs Args)
    {
      UpdateCashRow();
    }

    private void IsNeedPriceNonCashOnValueChanged
      (object Sender, EventArgs Args)
    {
      UpdateNonCashRow();
    }

    #endregion EventHandler

    /// <summary>
    /// Удаляет колонку вида топлива из строк.
    /// </summary>
    /// <param name="FuelKindId">Идентификатор вида топлива.</param>
    public void RemoveFuelKindColumn(Id<CFuelKind> FuelKindId)
    {
      // With no rows there is nothing to remove, so this case is logged as a warning instead of
      // thrown.
      if (CashRow.GetVal() == null &&
        NonCashRow.GetVal() == null)
      {
        Logs.Warning(m_Log, "[PricesGridEditorController.RemoveFuelKindColumn]:Row is null - Нельзя удалить колонку из грида,если неизвестна строка.");
        return;
      }

      // Matches the unmarked keys that were added for known fuel kinds.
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
      if (!Row.ContainsKey(Key))
      {
        return;
      }

      var item = Row.FirstOrDefault(Property => Property.Key == Key);
      Row.Remove(item);
    }


    #endregion Private

    #region Protected
    /// <summary>
    /// Unsubscribing comes first, so a later flag change no longer rebuilds rows. Then the cells of
    /// the rows still present are disposed, while the row values themselves stay set.
    /// </summary>
    protected override void OnDisposing()
    {
      m_PayModeBinding.IsNeedPriceCash.ValueChanged -= this.IsNeedPriceCashOnValueChanged;
      m_PayModeBinding.IsNeedPriceNonCash.ValueChanged -= this.IsNeedPriceNonCashOnValueChanged;

      // Освобождаем ресурсы.
      if (CashRow.GetVal() != null)
      {
        CleanUpRow(CashRow.GetVal());
      }

      if (NonCashRow.GetVal() != null)
      {
        CleanUpRow(NonCashRow.GetVal());
      }
    }

    private void CleanUpRow(ObservableDynamicObject Row)
    {
      // The IDisposable values are copied into a list first, so disposing does not iterate the
      // live Values collection. Values that are not IDisposable are skipped.
      var values = Enumerable.ToList(Row.Values.OfType<IDisposable>());
      values.ForEach(delegate(IDisposable t)
      {
        t.Dispose();
      });
    }
    #endregion Protected

    #region Public Properties

    /// <summary>
    /// Возвращает идентификатор способа оплаты.
    /// </summary>
    public Id<CPayMode> PayModeId
    {
      get
      {
        // Comes from the binding, so it is available even before PayMode has been set.
        return m_PayModeBinding.Id;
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
    /// Возврашает или задает <see cref="IPayMode"/>
    /// </summary>
    public IPayMode PayMode
    {
      get
      {
        return m_PayMode;
      }

      private set
      {
        // Equal values are ignored, so PropertyChanged is raised only when the pay mode actually
        // changes.
        if (Equals(value, m_PayMode))
        {
          return;
        }

        m_PayMode = value;
        RaisePropertyChanged("PayMode");
      }
    }

    #endregion Public Properties.
  }
}
