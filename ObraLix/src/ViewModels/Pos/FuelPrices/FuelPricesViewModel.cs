/*
 * Drives the fuel price screen of the point of sale: a grid of price rows built from the pay modes
 * that have their own cash or non-cash fuel prices, two filtered lists of price documents (waiting
 * for delayed activation, and external ones not yet applied) with their selections, and commands
 * that create, open or remove price documents or start a protocol session. Each pay mode gets a
 * PricesGridController, and its cash and non-cash rows are mirrored into Prices. Pay mode and fuel
 * kind collection events keep the grid in step. The constructor builds every command before the
 * Init calls, because the selection setters refresh command dependencies. OnClosed removes the
 * subscriptions made during initialisation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using CoreCli;
using CoreCli.Log;

using CoreCs.Builders;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Dynamics;
using CoreCs.Services;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;

using Catel;
using Catel.Data;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;

using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Shift;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.Common;

namespace ObraLix.ViewModels.Pos.FuelPrices
{
  /// <summary>
  /// Single-document view model for fuel price documents; the overrides below tell the base class
  /// how to open a document screen and what to report when no document is found.
  /// </summary>
  public class FuelPricesViewModel: SingleDocumentViewModel<IFuelPriceDocument>
  {
    #region Event handlers, commands and properties, related with this

    /// <summary>
    /// Each command is built once in the constructor through GkCommandFactory and passed to
    /// RegisterCommand; the setters stay private so bindings never see a replacement.
    /// </summary>
    public ICommand OpenPricesDocument { get; private set; }
    public ICommand OpenDelayPricesDocument { get; private set; }
    public ICommand OpenExternPricesDocument { get; private set; }
    public ICommand RemoveExternPricesDocument { get; private set; }
    public ICommand StartBradetoProtocolSeance { get; private set; }


    #region FuelPriceOrderNumber property

    /// <summary>
    /// Номер ПТК.
    /// </summary>
    public IValue<String> FuelPriceOrderNumber => m_PayModeManager.FuelPriceOrderNumber;

    #endregion



    #region FuelPriceOrderDate property

    /// <summary>
    /// Дата ПТК.
    /// </summary>
    public IValue<DateTime?> FuelPriceOrderDate => m_PayModeManager.FuelPriceOrderDate;

    #endregion



    #region FuelPriceApplyTime property

    /// <summary>
    /// Действует с.
    /// </summary>
    public IValue<DateTime?> FuelPriceApplyTime => m_PayModeManager.FuelPriceApplyTime;

    #endregion




    #region IsCanUserViewFuelPrice property

    /// <summary>
    /// Может ли пользователь просматривать цены.
    /// Связана с CanUserViewFuelPrice из PayModeManager.
    /// </summary>
    public IValue<bool?> IsCanUserViewFuelPrice => m_IsCanUserViewFuelPrice;
    /// <summary>
    /// Local mirror of PayModeManager.CanUserViewFuelPrice converted to bool?; it stays at its
    /// default when the manager exposes no such value.
    /// </summary>
    private readonly DispatcherEditableValue<bool?> m_IsCanUserViewFuelPrice = new DispatcherEditableValue<bool?>();

    /// <summary>
    /// Subscribes to the manager's permission value and copies it once; OnClosed removes this
    /// subscription under the same null check.
    /// </summary>
    private void InitIsCanUserViewFuelPrice()
    {
      if (m_PayModeManager.CanUserViewFuelPrice == null)
      {
        return;
      }

      m_PayModeManager.CanUserViewFuelPrice.ValueChanged += OnCanUserViewFuelPriceValueChanged;
      // Starts from false so the view shows prices as not viewable until
      // UpdateIsCanUserViewFuelPrice has read the manager's value.
      m_IsCanUserViewFuelPrice.Value = false;
      UpdateIsCanUserViewFuelPrice();
    }

    private void OnCanUserViewFuelPriceValueChanged(Object Sender, EventArgs Args)
    {
      UpdateIsCanUserViewFuelPrice();
    }

    private void UpdateIsCanUserViewFuelPrice()
    {
      if (m_PayModeManager.CanUserViewFuelPrice == null)
      {
        return;
      }

      // CODE_DATA_NOT_INITIALIZED is the fallback passed to GetVal, so an unset permission is
      // turned into a non-success Result rather than left empty.
      Result res = m_PayModeManager.CanUserViewFuelPrice.GetVal(Result.CODE_DATA_NOT_INITIALIZED);
      // The Result is stored in the bool? value through Result's own conversion, the same
      // conversion that lets `if (result)` test a Result elsewhere in this class.
      m_IsCanUserViewFuelPrice.Value = res;

      m_Log.Info("IsCanUserViewFuelPrice Result: {0}", res);
      m_Log.Info("IsCanUserViewFuelPrice: {0}", IsCanUserViewFuelPrice.GetVal());

    }

    #endregion


    #region IsBradetoProtocolValid property

    /// <summary>
    /// Связанное свойство из BBradeto.IsBradetoProtocolValid.
    /// Признак, получен или нет от БГнф протокол действующий.
    /// </summary>
    public IValue<bool?> IsBradetoProtocolValid => m_FuelPriceManager.IsBradetoProtocolValid;

    #endregion


    #region DelayPricesDocuments property

    /// <summary>
    /// Отсрочки цен к применению
    /// </summary>
    public ObservableCollection<IFuelPriceDocument> DelayPricesDocuments => m_DelayPricesDocuments;

    /// <summary>
    /// Live view over FuelPriceManager.Items that keeps only documents whose
    /// IsWaitingDelayActivation is true; created in InitDelayPricesDocuments and disposed through
    /// RegisterDisposable.
    /// </summary>
    private FilteredCollection<IFuelPriceDocument> m_DelayPricesDocuments;

    #endregion

    #region ExternPricesDocuments property

    /// <summary>
    /// Цены по внешним устройствам, ожидающие применения, которые можно применить.
    /// </summary>
    public ObservableCollection<IFuelPriceDocument> ExternPricesDocuments => m_ExternPricesDocuments;

    /// <summary>
    /// Live view over FuelPriceManager.Items that keeps only documents created externally and not
    /// yet applied; created in InitExternPricesDocuments.
    /// </summary>
    private FilteredCollection<IFuelPriceDocument> m_ExternPricesDocuments;

    #endregion


    #region Prices property

    /// <summary>
    /// Коллекция цен на топлива.
    /// Общая коллекция для всех видов оплат - эта коллекция привязана к гриду.
    /// </summary>
    public ObservableCollection<ObservableDynamicObject> Prices { get; private set; }

    #endregion


    #region RowControllers property

    /// <summary>
    /// Коллекция контроллеров цен.
    /// Каждый контроллер управляет Ценой для налички и/или безналички и соотвествует одному виду оплаты - это коллекция привязана к карточке документа
    /// </summary>
    public ObservableCollection<PricesGridController> RowControllers { get; private set; }


    #endregion


    #region FuelKinds property

    /// <summary>
    /// Список видов топлива.
    /// </summary>
    public ObservableCollection<IFuelKind> FuelKinds => m_FuelKindsManager.Items;

    #endregion



    /// <summary>
    /// Selected item of the delayed-documents list, stored as a Catel registered property so
    /// bindings get change notifications.
    /// </summary>
    public IFuelPriceDocument Selected
    {
      get { return GetValue<IFuelPriceDocument>(SelectedProperty); }
      set
      {
        SetValue(SelectedProperty, value);
        // Every assignment re-targets the CanExecute dependencies of OpenDelayPricesDocument to
        // the new document's CanView. This is why OpenDelayPricesDocument must exist before
        // anything sets Selected.
        UpdateOpenDelayPricesDocumentDependencies();
      }
    }

    /// <summary>
    /// Register the Selected property so it is known in the class.
    /// </summary>
    public static readonly PropertyData SelectedProperty =
      RegisterProperty<FuelPricesViewModel, IFuelPriceDocument>(model => model.Selected);


    /// <summary>
    /// Selected item of the external-documents list; it works like Selected but feeds
    /// OpenExternPricesDocument and the screen's ExternCurrent.
    /// </summary>
    public IFuelPriceDocument ExternSelected
    {
      get { return GetValue<IFuelPriceDocument>(ExternSelectedProperty); }
      set 
      {
        SetValue(ExternSelectedProperty, value);
        // Rebinds OpenExternPricesDocument to the new selection's CanView. The command must
        // already be built when this setter first runs.
        UpdateOpenExternPricesDocumentDependencies();
      }
    }

    /// <summary>
    /// Register the ExternSelected property so it is known in the class.
    /// </summary>
    public static readonly PropertyData ExternSelectedProperty =
      RegisterProperty<FuelPricesViewModel, IFuelPriceDocument>(model => model.ExternSelected);


    /// <summary>
    /// Выбранная строка грида.
    /// Переопределенное имя свойства запрещено.
    /// </summary>
    public ObservableDynamicObject SelectedPrice
    {
      get { return GetValue<ObservableDynamicObject>(SelectedPriceProperty); }
      set { SetValue(SelectedPriceProperty, value); }
    }

    /// <summary>
    /// Catel registration of SelectedPrice; InitSelectedPrice sets it to the first grid row after
    /// the grid is built.
    /// </summary>
    public static readonly PropertyData SelectedPriceProperty = 
      RegisterProperty<FuelPricesViewModel, ObservableDynamicObject>(Vm => Vm.SelectedPrice);


    #endregion


    #region Construction and destruction

    /// <summary>
    /// Validates the dependencies, builds and registers the five commands, then fills the grid, the
    /// two document lists and the permission mirror. PayModeManager is taken from the screen, not
    /// injected.
    /// </summary>
    public FuelPricesViewModel(IFuelPricesScreen Screen, IFuelPriceManager FuelPriceManager, IFuelKindsManager FuelKindsManager, IShiftManager ShiftManager, IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService, IGasKitNavigation GasKitNavigation, IGasKitStatusService GasKitStatusService, IConfigurationInfoManager ConfigurationInfoManager, ILog Log)
      : base(FuelPriceManager, GkCommandFactory, ConfigurationInfoManager)
    {
      // Log is checked and wrapped first so the rest of construction can run inside a trace
      // region.
      Argument.IsNotNull(nameof(Log), Log);
      m_Log = CreateLog(Log);

      using (m_Log.TraceRegion("ctor"))
      {
        Argument.IsNotNull(nameof(Screen), Screen);
        Argument.IsNotNull("Screen.FuelPriceManager", Screen.PayModeManager);
        Argument.IsNotNull(nameof(FuelPriceManager), FuelPriceManager);
        Argument.IsNotNull(nameof(FuelKindsManager), FuelKindsManager);
        Argument.IsNotNull(nameof(ShiftManager), ShiftManager);
        Argument.IsNotNull(nameof(GkCommandFactory), GkCommandFactory);
        Argument.IsNotNull(nameof(DispatcherService), DispatcherService);
        Argument.IsNotNull(nameof(GasKitNavigation), GasKitNavigation);
        Argument.IsNotNull(nameof(GasKitStatusService), GasKitStatusService);

        m_Screen = Screen;
        m_FuelPriceManager = FuelPriceManager;
        m_FuelKindsManager = FuelKindsManager;
        m_PayModeManager = Screen.PayModeManager;
        m_ShiftManager = ShiftManager;
        m_DispatcherService = DispatcherService;
        m_GasKitNavigation = GasKitNavigation;
        m_GasKitStatusService = GasKitStatusService;

        // The async command reads CanUserEditFuelPrice as its parameter. Its CanExecute is
        // re-evaluated when that value changes, and a forbidden attempt is reported as
        // FuelPriceManager_CreateNewItem.
        OpenPricesDocument =
          GkCommandFactory
            .CreateAsyncCommand(() => m_PayModeManager.CanUserEditFuelPrice.GetVal(), OnOpenPricesDocumentExecute, "OpenFuelPricesDocument")
            .CanExecute(OnOpenPricesDocumentCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FuelPriceManager_CreateNewItem), Depends().On(m_PayModeManager.CanUserEditFuelPrice))
            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPriceManager_CreateNewItem, Result))
            .Build();
        RegisterCommand(OpenPricesDocument);

        // Opens the selected delayed document. Its dependencies are not fixed here, because
        // UpdateOpenDelayPricesDocumentDependencies sets them and changes them with each new
        // Selected.
        OpenDelayPricesDocument =
          GkCommandFactory
            .CreateCommand(OnOpenDelayPricesDocumentExecute, "OpenDelayFuelPricesDocument")
            .CanExecute(OnOpenDelayPricesDocumentCanExecute, Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Navigation_Open))
            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
            .Build();
        RegisterCommand(OpenDelayPricesDocument);

        // Selected is still null at this point, so the command only depends on the Selected
        // property until a document is chosen.
        UpdateOpenDelayPricesDocumentDependencies();

        OpenExternPricesDocument =
          GkCommandFactory
            .CreateCommand(OnOpenExternPricesDocumentExecute, "OpenExternFuelPricesDocument")
            .CanExecute(OnOpenExternPricesDocumentCanExecute, Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Navigation_Open))
            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
            .Build();
        RegisterCommand(OpenExternPricesDocument);

        // Gives OpenExternPricesDocument its initial dependency on ExternSelected before
        // InitExternPricesDocuments assigns a selection.
        UpdateOpenExternPricesDocumentDependencies();

        // Takes the document id as the command parameter and asks for confirmation before removal.
        // It has no CanExecute, so availability depends only on the view supplying an id.
        RemoveExternPricesDocument =
          GkCommandFactory
            .CreateAsyncCommand((Id<CDocument> DocumentId) => OnRemoveExternPricesDocumentExecute(DocumentId), "RemoveExternFuelPricesDocument")
            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPriceManager_RemoveItem, Result))
            .WithConfirmation(UIMessages.ExternPricesDocument_Remove)
            .Build();
        RegisterCommand(RemoveExternPricesDocument);


        // Available only while a shift is open. Depends().On(IsShiftOpened) makes CanExecute
        // follow shift changes.
        StartBradetoProtocolSeance =
          GkCommandFactory
            .CreateAsyncCommand(() => m_ShiftManager.IsShiftOpened.GetVal(), StartBradetoProtocolSeanceExecute, "StartBradetoProtocolSeance")
            .CanExecute(StartBradetoProtocolSeanceCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FuelPrice_StartSession), Depends().On(m_ShiftManager.IsShiftOpened))
            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelPrice_StartSession, Result))
            .Build();
        RegisterCommand(StartBradetoProtocolSeance);


        // These run after every command exists, because InitDelayPricesDocuments and
        // InitExternPricesDocuments assign Selected and ExternSelected, whose setters update those
        // commands. InitSelectedPrice comes last because it reads the rows that InitPrices
        // creates.
        InitPrices();
        InitDelayPricesDocuments();
        InitExternPricesDocuments();
        InitIsCanUserViewFuelPrice();
        InitSelectedPrice();
      }
    }

    #endregion



    #region Other private members

    private readonly IFuelPricesScreen m_Screen;
    private readonly IFuelPriceManager m_FuelPriceManager;
    private readonly IFuelKindsManager m_FuelKindsManager;
    private readonly IPayModeManager m_PayModeManager;
    private readonly IShiftManager m_ShiftManager;
    private readonly IDispatcherService m_DispatcherService;
    private readonly IGasKitNavigation m_GasKitNavigation;
    private readonly IGasKitStatusService m_GasKitStatusService;

    private readonly ILog m_Log;

    /// <summary>
    /// Tells the base class which Result to report when a requested document is missing.
    /// </summary>
    protected override Result DocumentNotFound() => Result.CODE_DATA_NOT_FOUND;

    /// <summary>
    /// Base-class hook for opening a document; it navigates to the document window directly,
    /// without recording the document as the screen's current one.
    /// </summary>
    protected override Result OpenDocumentScreen(IFuelPriceDocument Document)
    {
      if (Document != null)
      {
        return m_GasKitNavigation.Window.Pos.FuelPricesDocument(Document);
      }
      return Result.CODE_DATA_NOT_FOUND;
    }

    /// <summary>
    /// Detaches every handler attached during initialisation, removes all grid rows and
    /// controllers, and only then lets the base class finish closing.
    /// </summary>
    protected override void OnClosed(bool? result)
    {
      m_PayModesWithOwnFuelPrices.CollectionChanged -= PayModesOnCollectionChanged;
      m_DelayPricesDocuments.CollectionChanged -= DelayPricesDocumentsOnCollectionChanged;
      m_ExternPricesDocuments.CollectionChanged -= ExternPricesDocumentsOnCollectionChanged;
      if (m_FuelKindsManager.Items != null) 
      {
        m_FuelKindsManager.Items.CollectionChanged -= FuelKindsOnCollectionChanged;
      }
      if (m_PayModeManager.CanUserViewFuelPrice != null)
      {
        m_PayModeManager.CanUserViewFuelPrice.ValueChanged -= OnCanUserViewFuelPriceValueChanged;
      }
      // ToList takes a copy because CleanUpRowColntroller removes each controller from
      // RowControllers while the loop runs.
      RowControllers.ToList().ForEach(CleanUpRowColntroller);
      Prices.Clear();

      base.OnClosed(result);
    }

    private void InitSelectedPrice()
    {
      // Picks the first grid row, or null when Prices is empty, which can happen when no
      // controller row passes AddRow's size check.
      SelectedPrice =  Prices.FirstOrDefault();
    }

    private void InitPrices()
    {
      // Live pay mode list limited to modes with own cash or non-cash prices, sorted by Id. The
      // grid rows therefore follow pay mode Id order when the grid is rebuilt.
      m_PayModesWithOwnFuelPrices = new FilteredCollection<IPayMode>(m_PayModeManager.Items)
      {
        Filter = (PayMode => PayMode.IsOwnFuelPricesCash.GetVal() || PayMode.IsOwnFuelPricesNonCash.GetVal()),
        Comparer = new CustomComparer<IPayMode>((Data1, Data2) => Data1.Id.GetValue().CompareTo(Data2.Id.GetValue()))
      };
      RegisterDisposable(m_PayModesWithOwnFuelPrices);

      RowControllers = new ObservableCollection<PricesGridController>();
      Prices = new ObservableCollection<ObservableDynamicObject>();

      // Builds the grid once from the current pay modes before subscribing, so that the change
      // handlers only see later changes.
      CreateDataGrid();


      m_PayModesWithOwnFuelPrices.CollectionChanged += PayModesOnCollectionChanged;

      if (m_FuelKindsManager.Items != null)
      {
        m_FuelKindsManager.Items.CollectionChanged += FuelKindsOnCollectionChanged;
      }
    }

    /// <summary>
    /// Rebuilds the grid from scratch. It disposes every controller and clears Prices, adds one
    /// controller per filtered pay mode, and falls back to the placeholder row when none were
    /// added.
    /// </summary>
    private void CreateDataGrid()
    {
      RowControllers.ToList().ForEach(CleanUpRowColntroller);
      Prices.Clear();

      foreach (IPayMode payMode in m_PayModesWithOwnFuelPrices)
      {
        AddRowController(payMode);
      }
      AddEmptyRowController();
    }

    /// <summary>
    /// Creates the controller for one pay mode and publishes its non-null cash and non-cash rows
    /// into Prices. The controller's row properties stay subscribed so later row swaps reach the
    /// grid.
    /// </summary>
    private void AddRowController(IPayMode PayMode)
    {
      if (PayMode == null)
      {
        m_Log.Error("[FuelPricesViewModel]: AddRowController(PayMode) - PayMode == null. Неьзя добавить строку в грид, если нет вида оплаты, соответствующего этой строке");
        return;
      }

      // Registered for disposal with the view model, so it is disposed on close even if
      // CleanUpRowColntroller never runs for it.
      PricesGridController controller = new PricesGridController(PayMode, m_FuelKindsManager, m_Log);
      RegisterDisposable(controller);

      // A real pay mode replaces the placeholder: when the only controller is the empty row, it is
      // cleaned up before the new controller is added.
      if (IsContainEmptyRow())
      {
        RowControllers.ToList().ForEach(CleanUpRowColntroller);
        Prices.Clear();
      }

      // Subscribing before reading the rows means a row value replaced after this point is routed
      // through RowOnValueChanged into Prices.
      controller.CashRow.PropertyChanged += RowOnValueChanged;
      controller.NonCashRow.PropertyChanged += RowOnValueChanged;

      if (controller.CashRow.GetVal() != null)
      {
        AddRow(controller.CashRow.GetVal());
      }

      if (controller.NonCashRow.GetVal() != null)
      {
        AddRow(controller.NonCashRow.GetVal());
      }
      RowControllers.Add(controller);
    }

    /// <summary>
    /// Keeps Prices in step when a controller replaces its cash or non-cash row object. Only
    /// Catel's AdvancedPropertyChangedEventArgs for the "Value" property is handled.
    /// </summary>
    private void RowOnValueChanged(Object Sender, EventArgs Args)
    {
      if (!(Args is AdvancedPropertyChangedEventArgs args))
      {
        return;
      }
      if (args.PropertyName != "Value")
      {
        return;
      }

      // The old row is removed before the new one is added, so a swapped row keeps a single entry
      // in Prices.
      if (args.IsOldValueMeaningful && args.OldValue is ObservableDynamicObject)
      {
        RemoveRow(args.OldValue as ObservableDynamicObject);
      }

      if (args.IsNewValueMeaningful && args.NewValue is ObservableDynamicObject)
      {
        AddRow(args.NewValue as ObservableDynamicObject);
      }
    }

    private void AddRow(ObservableDynamicObject Row)
    {
      // Only rows that enumerate more than one element reach the grid; a row with one element or
      // none is skipped.
      if (Row.Count() > 1)
      {
        Prices.Add(Row);
      }
    }

    private void RemoveRow(ObservableDynamicObject Row)
    {
      if (Prices.Contains(Row))
      {
        Prices.Remove(Row);
      }
    }


    /// <summary>
    /// Guarantees the grid is never left without a controller: when none remain, the shared
    /// placeholder pay mode supplies one.
    /// </summary>
    private void AddEmptyRowController()
    {
      if (RowControllers.Count == 0)
      {
        AddRowController(NullPayModeWithEmptyCashPrices.Instance);
      }
    }

    /// <summary>
    /// True only when there is exactly one controller and it reports IsEmptyRow; with two or more
    /// controllers this is always false.
    /// </summary>
    private bool IsContainEmptyRow()
    {
      if (RowControllers.Count != 1)
      {
        return false;
      }

      return RowControllers.First().IsEmptyRow;
    }


    /// <summary>
    /// Singleton placeholder pay mode whose only override turns on own cash prices, so its
    /// controller can produce a cash row when no real pay mode qualifies.
    /// </summary>
    private class NullPayModeWithEmptyCashPrices : NullPayMode
    {
      public static NullPayModeWithEmptyCashPrices Instance { get; private set; }

      static NullPayModeWithEmptyCashPrices()
      {
        Instance = new NullPayModeWithEmptyCashPrices();
      }

      private NullPayModeWithEmptyCashPrices()
      {
        // The value is created already set to true, so the placeholder reports own cash prices
        // from the start.
        m_IsOwnFuelPricesCash = new DispatcherEditableValue<bool?>(true);
      }

      public override IValue<bool?> IsOwnFuelPricesCash => m_IsOwnFuelPricesCash;
      private readonly DispatcherEditableValue<bool?> m_IsOwnFuelPricesCash;
    }



    /// <summary>
    /// Reacts to the filtered pay mode list. New items get controllers, and removed items lose
    /// theirs. A replace event carries both lists, so it does both, additions first.
    /// </summary>
    private void PayModesOnCollectionChanged(Object Sender, NotifyCollectionChangedEventArgs Args)
    {
      if (Args.NewItems != null)
      {
        AddDataGridRows(Args);
      }

      if (Args.OldItems != null)
      {
        RemoveDataGridRows(Args);
      }
    }

    /// <summary>
    /// Adds one controller per newly filtered pay mode. Each call removes the placeholder first if
    /// it is the only controller.
    /// </summary>
    private void AddDataGridRows(NotifyCollectionChangedEventArgs Args)
    {
      IEnumerable<IPayMode> payModes = Args.NewItems.Cast<IPayMode>();
      if (payModes == null)
      {
        m_Log.Warning("[FuelPricesViewModel]: Update пришел от списка видов оплат из Менеджера видов оплат,но при этом он не смог скастить его к IEnumerable<IPayMode> - это странно!!!  ");
        return;
      }
      foreach (IPayMode payMode in payModes)
      {
        AddRowController(payMode);
      }
    }

    private void RemoveDataGridRows(NotifyCollectionChangedEventArgs Args)
    {
      IEnumerable<IPayMode> payModes = Args.OldItems.Cast<IPayMode>();
      if (payModes == null)
      {
        m_Log.Warning("[FuelPricesViewModel]: Update пришел от списка видов оплат из Менеджера видов оплат,но при этом он не смог скастить его к IEnumerable<IPayMode> - это странно!!!  ");
        return;
      }
      foreach (IPayMode payMode in payModes)
      {
        // Matches controllers by PayModeId, and only the first match is cleaned up. A pay mode
        // without a controller is ignored.
        PricesGridController controller = RowControllers.FirstOrDefault(Row => Row.PayModeId == payMode.Id);
        if (controller != null)
        {
          CleanUpRowColntroller(controller);
        }
      }
      // Restores the placeholder if removing these pay modes left no controllers.
      AddEmptyRowController();
    }
    /// <summary>
    /// Filtered and sorted view of PayModeManager.Items that drives the grid rows; assigned in
    /// InitPrices and unsubscribed in OnClosed.
    /// </summary>
    private FilteredCollection<IPayMode> m_PayModesWithOwnFuelPrices;

    /// <summary>
    /// Fuel kinds define the grid columns. Added kinds rebuild the whole grid, while removed kinds
    /// only drop the matching column from each controller.
    /// </summary>
    private void FuelKindsOnCollectionChanged(Object Sender, NotifyCollectionChangedEventArgs Args)
    {
      if (Args.NewItems != null)
      {
        AddDataGridColumns();
      }

      if (Args.OldItems != null)
      {
        RemoveDataGridColumns(Args);
      }
    }

    /// <summary>
    /// Rebuilding is how new columns appear: each controller is created again against the current
    /// fuel kinds.
    /// </summary>
    private void AddDataGridColumns()
    {
      CreateDataGrid();
    }

    /// <summary>
    /// Removes each deleted fuel kind's column from every controller by fuel kind Id, without
    /// recreating the rows.
    /// </summary>
    private void RemoveDataGridColumns(NotifyCollectionChangedEventArgs Args)
    {
      IEnumerable<IFuelKind> fuelKinds = Args.OldItems.Cast<IFuelKind>();
      if (fuelKinds == null)
      {
        m_Log.Warning("[FuelPricesViewModel]: Update пришел от списка видов топлива из Менеджера видов топлива,но при этом он не смог скастить его к IEnumerable<IFuelKind> - это странно!!!  ");
        return;
      }
      foreach (IFuelKind fuelKind in fuelKinds)
      {
        foreach (PricesGridController row in RowControllers)
        {
          row.RemoveFuelKindColumn(fuelKind.Id);
        }
      }
    }


    /// <summary>
    /// Reverses AddRowController. It unsubscribes the row handlers, pulls both rows out of Prices,
    /// disposes the controller and drops it from RowControllers.
    /// </summary>
    private void CleanUpRowColntroller(PricesGridController Controller)
    {
      Controller.CashRow.PropertyChanged -= RowOnValueChanged;
      Controller.NonCashRow.PropertyChanged -= RowOnValueChanged;

      if (Controller.CashRow.GetVal() != null)
      {
        RemoveRow(Controller.CashRow.GetVal());
      }
      if (Controller.NonCashRow.GetVal() != null)
      {
        RemoveRow(Controller.NonCashRow.GetVal());
      }
      // Disposal happens through the base class, matching the RegisterDisposable call made when
      // the controller was created.
      DestroyDisposable(Controller);
      RowControllers.Remove(Controller);
    }




    /// <summary>
    /// Builds the delayed-documents view, restores its selection, and only then subscribes, so the
    /// initial fill does not trigger the delete handler.
    /// </summary>
    private void InitDelayPricesDocuments()
    {
      m_DelayPricesDocuments = new FilteredCollection<IFuelPriceDocument>(m_FuelPriceManager.Items);
      // Compares with true, so a document whose IsWaitingDelayActivation is null or false stays
      // out of the list.
      m_DelayPricesDocuments.Filter = (PriceDocument => PriceDocument.IsWaitingDelayActivation.Value == true);
      RegisterDisposable(m_DelayPricesDocuments);

      InitSelectedDelayPricesDocument();
      m_DelayPricesDocuments.CollectionChanged += DelayPricesDocumentsOnCollectionChanged;
    }

    /// <summary>
    /// Restores the selection from the screen's remembered Current document.
    /// SaveCurrentAndOpenFuelPriceDocument stores it when a delayed document is opened.
    /// </summary>
    private void InitSelectedDelayPricesDocument()
    {
      if (DelayPricesDocuments == null)
      {
        m_Log.Error("Can't get delay prices documents list, cause DelayPricesDocuments is null");
        return;
      }

      if (m_Screen.Current != null)
      {
        Id<CDocument> currentId = m_Screen.Current.Id;
        IFuelPriceDocument current = DelayPricesDocuments.FirstOrDefault(Item => Item.Id == currentId);
        if (current == null)
        {
          // The remembered document is no longer waiting for delayed activation, so the first
          // entry (or null) is selected and the screen forgets the stale document.
          Selected = DelayPricesDocuments.FirstOrDefault();
          m_Screen.SetCurrent(null);
        }
        else
        {
          Selected = current;
        }
      }
      else
      {
        Selected = DelayPricesDocuments.FirstOrDefault();
      }
    }

    /// <summary>
    /// Only removals move the selection; additions and other changes leave Selected as it is.
    /// </summary>
    private void DelayPricesDocumentsOnCollectionChanged(Object Sender, NotifyCollectionChangedEventArgs Args)
    {
      if (Args.Action == NotifyCollectionChangedAction.Remove)
      {
        SelectDelayPricesDocumentOnDelete(Args.OldStartingIndex);
      }
    }

    /// <summary>
    /// After a removal, selects the item that moved into the removed slot, or the last item if the
    /// removed one was last. With 3 items, removing index 0 selects the new [0]; removing index 2
    /// leaves Count 2, equal to the index, so Last() is selected. An empty list leaves Selected
    /// unchanged.
    /// </summary>
    private void SelectDelayPricesDocumentOnDelete(Int32 IndexOfRemovedFuelIncome)
    {
      Int32 index = IndexOfRemovedFuelIncome;

      if (DelayPricesDocuments.Count == 0)
      {
        return;
      }

      if (index == DelayPricesDocuments.Count)
      {
        Selected = DelayPricesDocuments.Last();
        return;
      }

      Selected = DelayPricesDocuments[index];
    }


    /// <summary>
    /// Builds the external-documents view the same way as the delayed one, restoring ExternSelected
    /// before subscribing to removals.
    /// </summary>
    private void InitExternPricesDocuments()
    {
      m_ExternPricesDocuments = new FilteredCollection<IFuelPriceDocument>(m_FuelPriceManager.Items);
      // A document stays in the list only while IsExternCreator is true and IsWasApply is false;
      // applying it removes it from the view.
      m_ExternPricesDocuments.Filter = (PriceDocument => PriceDocument.IsExternCreator.Value == true && PriceDocument.IsWasApply.Value == false);
      RegisterDisposable(m_ExternPricesDocuments);

      InitSelectedExternPricesDocument();
      m_ExternPricesDocuments.CollectionChanged += ExternPricesDocumentsOnCollectionChanged;
    }

    /// <summary>
    /// Restores ExternSelected from the screen's ExternCurrent when that document is still listed.
    /// Otherwise it selects the first entry and clears ExternCurrent.
    /// </summary>
    private void InitSelectedExternPricesDocument()
    {
      if (ExternPricesDocuments == null)
      {
        m_Log.Error("Can't get extern prices documents list, cause ExternPricesDocuments is null");
        return;
      }

      if (m_Screen.ExternCurrent != null)
      {
        Id<CDocument> currentId = m_Screen.ExternCurrent.Id;
        IFuelPriceDocument current = ExternPricesDocuments.FirstOrDefault(Item => Item.Id == currentId);
        if (current == null)
        {
          ExternSelected = ExternPricesDocuments.FirstOrDefault();
          m_Screen.SetExternCurrent(null);
        }
        else
        {
          ExternSelected = current;
        }
      }
      else
      {
        ExternSelected = ExternPricesDocuments.FirstOrDefault();
      }
    }

    private void ExternPricesDocumentsOnCollectionChanged(Object Sender, NotifyCollectionChangedEventArgs Args)
    {
      if (Args.Action == NotifyCollectionChangedAction.Remove)
      {
        SelectExternPricesDocumentOnDelete(Args.OldStartingIndex);
      }
    }

    /// <summary>
    /// Same rule as SelectDelayPricesDocumentOnDelete, applied to ExternSelected: the next item
    /// takes the removed slot, the last item is used when the end was removed, and an empty list
    /// changes nothing.
    /// </summary>
    private void SelectExternPricesDocumentOnDelete(Int32 IndexOfRemovedFuelIncome)
    {
      Int32 index = IndexOfRemovedFuelIncome;

      if (ExternPricesDocuments.Count == 0)
      {
        return;
      }

      if (index == ExternPricesDocuments.Count)
      {
        ExternSelected = ExternPricesDocuments.Last();
        return;
      }

      ExternSelected = ExternPricesDocuments[index];
    }


    /// <summary>
    /// The command's parameter is not used; the manager's value is read again. A missing value
    /// object yields CODE_DATA_AUTO_UPDATING, and an unset value falls back to
    /// CODE_DATA_NOT_INITIALIZED.
    /// </summary>
    private Result OnOpenPricesDocumentCanExecute(Result CanUserEditFuelPrice)
    {
      if (m_PayModeManager.CanUserEditFuelPrice == null)
      {
        return Result.CODE_DATA_AUTO_UPDATING;
      }
      return m_PayModeManager.CanUserEditFuelPrice.GetVal(Result.CODE_DATA_NOT_INITIALIZED);
    }

    /// <summary>
    /// Creates a new price document and returns the creation Result. On success the document screen
    /// opens later on the dispatcher, so a failure to open does not change this Result.
    /// </summary>
    private Result OnOpenPricesDocumentExecute(Result CanUserEditFuelPrice)
    {
      Result result;
      {
        m_Log.Trace("Create new PricesDocument");
        result = m_FuelPriceManager.CreateNewItem(out Id<CDocument> id);

        if (result)
        {
          m_Log.Trace("PricesDocument ready - OpenFuelPricesDocument()");
          // BeginInvoke queues the opening rather than running it inside the command. The new id
          // is captured and looked up again when the queued call runs.
          m_DispatcherService.BeginInvoke(() => OpenFuelPricesDocumentScreen(id));
        }
      }

      m_Log.Info("PricesDocument creating Result: {0}", result);
      return result;
    }

    /// <summary>
    /// Looks up the document by id and opens its screen. An unknown id or a failed navigation is
    /// shown as a background status message, and the failing Result is returned.
    /// </summary>
    public Result OpenFuelPricesDocumentScreen(Id<CDocument> DocumentId)
    {
      IFuelPriceDocument document = FindPriceDocument(DocumentId);

      if (document == null)
      {
        return Result.CODE_DATA_NOT_FOUND;
      }

      Result res = OpenFuelPricesDocumentScreen(document);

      if (!res)
      {
        m_Log.Warning("Can't open PricesDocumentScreen - DocumentId: {0}", DocumentId);
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelPriceManager_CreateNewItem, res));
      }

      return res;
    }

    /// <summary>
    /// Returns the manager's document or null. A miss is logged and shown as a background
    /// CODE_DATA_NOT_FOUND status, so callers do not need to report it again.
    /// </summary>
    private IFuelPriceDocument FindPriceDocument(Id<CDocument> DocumentId)
    {
      IFuelPriceDocument document = m_FuelPriceManager.FindItem(DocumentId);
      if (document == null)
      {
        m_Log.Error("PricesDocument {0} not found", DocumentId);
        m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelPriceManager_CreateNewItem, Result.CODE_DATA_NOT_FOUND));
        return document;
      }
      return document;
    }

    /// <summary>
    /// Navigates to the document window without touching the screen's remembered Current or
    /// ExternCurrent; null gives CODE_DATA_NOT_FOUND.
    /// </summary>
    public Result OpenFuelPricesDocumentScreen(IFuelPriceDocument FuelPriceDocument)
    {
      if (FuelPriceDocument != null)
      {
        return m_GasKitNavigation.Window.Pos.FuelPricesDocument(FuelPriceDocument);
      }

      return Result.CODE_DATA_NOT_FOUND;
    }


    /// <summary>
    /// Outcomes in order: no selection gives CODE_DATA_NOT_FOUND, a missing CanView gives
    /// CODE_DATA_AUTO_UPDATING, and CanView true gives CODE_CORRECT.
    /// </summary>
    private Result OnOpenDelayPricesDocumentCanExecute()
    {
      if (Selected == null)
      {
        return Result.CODE_DATA_NOT_FOUND;
      }

      if (Selected.CanView == null)
      {
        return Result.CODE_DATA_AUTO_UPDATING;
      }

      if (Selected.CanView.Value == true)
      {
        return Result.CODE_CORRECT;
      }
      
      // Reached when CanView holds false or null.
      return Result.CODE_DATA_NOT_INITIALIZED_CHECK_LOG;
    }

    private Result OnOpenDelayPricesDocumentExecute()
    {
      if (Selected == null)
      {
        return Result.CODE_DATA_NOT_FOUND;
      }

      return SaveCurrentAndOpenFuelPriceDocument(Selected);
    }

    /// <summary>
    /// Stores the document as the screen's Current before navigating, so
    /// InitSelectedDelayPricesDocument can select it again later.
    /// </summary>
    private Result SaveCurrentAndOpenFuelPriceDocument(IFuelPriceDocument FuelPriceDocument)
    {
      if (FuelPriceDocument != null)
      {
        m_Screen.SetCurrent(FuelPriceDocument);
        return m_GasKitNavigation.Window.Pos.FuelPricesDocument(FuelPriceDocument);

      }
      return Result.CODE_DATA_NOT_FOUND;
    }

    /// <summary>
    /// Command dependencies must follow the selected document: without CanView in the list, the
    /// command would not re-evaluate when the selected document's view permission changes.
    /// </summary>
    private void UpdateOpenDelayPricesDocumentDependencies()
    {
      if (Selected == null)
      {
        // With no selection there is no CanView to watch, so only the Selected property itself is
        // tracked.
        OpenDelayPricesDocument.UpdateCanExecuteDepends(Depends().On(this, vm => vm.Selected));
      }
      else
      {
        OpenDelayPricesDocument.UpdateCanExecuteDepends(Depends().On(this, vm => vm.Selected).On(Selected.CanView));
      }
    }


    /// <summary>
    /// Same outcome order as the delayed-document check, applied to ExternSelected.
    /// </summary>
    private Result OnOpenExternPricesDocumentCanExecute()
    {
      if (ExternSelected == null)
      {
        return Result.CODE_DATA_NOT_FOUND;
      }

      if (ExternSelected.CanView == null)
      {
        return Result.CODE_DATA_AUTO_UPDATING;
      }

      if (ExternSelected.CanView.Value == true)
      {
        return Result.CODE_CORRECT;
      }

      return Result.CODE_DATA_NOT_INITIALIZED_CHECK_LOG;
    }

    private Result OnOpenExternPricesDocumentExecute()
    {
      if (ExternSelected == null)
      {
        return Result.CODE_DATA_NOT_FOUND;
      }

      return SaveExternCurrentAndOpenFuelPriceDocument(ExternSelected);
    }

    /// <summary>
    /// Stores the document as the screen's ExternCurrent, not Current, so the two lists keep
    /// separate remembered selections.
    /// </summary>
    private Result SaveExternCurrentAndOpenFuelPriceDocument(IFuelPriceDocument FuelPriceDocument)
    {
      if (FuelPriceDocument != null)
      {
        m_Screen.SetExternCurrent(FuelPriceDocument);
        return m_GasKitNavigation.Window.Pos.FuelPricesDocument(FuelPriceDocument);
      }
      return Result.CODE_DATA_NOT_FOUND;
    }

    /// <summary>
    /// Keeps OpenExternPricesDocument's CanExecute bound to the current ExternSelected and, when
    /// one exists, to its CanView.
    /// </summary>
    private void UpdateOpenExternPricesDocumentDependencies()
    {
      if (ExternSelected == null)
      {
        OpenExternPricesDocument.UpdateCanExecuteDepends(Depends().On(this, vm => vm.ExternSelected));
      }
      else
      {
        OpenExternPricesDocument.UpdateCanExecuteDepends(Depends().On(this, vm => vm.ExternSelected).On(ExternSelected.CanView));
      }
    }


    /// <summary>
    /// Removal goes through the manager. When the document leaves FuelPriceManager.Items, the
    /// filtered view raises Remove and ExternSelected moves to a neighbour.
    /// </summary>
    private Result OnRemoveExternPricesDocumentExecute(Id<CDocument> DocumentId)
    {
      return m_FuelPriceManager.RemoveItem(DocumentId);
    }

    /// <summary>
    /// The parameter is not used; the shift state is read from the manager again. A closed shift
    /// gives CODE_SHIFT_NOT_OPENED, and anything else is allowed.
    /// </summary>
    private Result StartBradetoProtocolSeanceCanExecute(Boolean IsShiftOpened)
    {
      if (m_ShiftManager.IsShiftOpened.GetVal() == false)
      {
        return Result.CODE_SHIFT_NOT_OPENED;
      }

      return Result.CODE_CORRECT;
    }

    /// <summary>
    /// Passes the whole session start to the fuel price manager; its Result becomes the command's
    /// status.
    /// </summary>
    private Result StartBradetoProtocolSeanceExecute(Boolean IsShiftOpened)
    {
      return m_FuelPriceManager.StartBradetoProtocolSeance();
    }


    #endregion
  }
}
