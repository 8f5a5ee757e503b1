/*
 * Two view models drive a sales basket's payment UI. PaymentIncomeViewModel wraps one payment
 * income taken from a context. It exposes an editable sum, a deactivate command, and display names
 * built from the pay mode and the bank card terminal. Item mappers turn the income's ids into
 * objects and push them into properties, and the pay mode and terminal callbacks both rebuild
 * AdditionalPaymentName. PayModeControlViewModel follows a basket's default pay mode as
 * CurrentPayMode and flips IsSelectingPayMode through a command gated by the basket's
 * CanChangePayMode.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket
{
  using System;
  using System.ComponentModel;
  using Catel;
  using Catel.Data;

  using CoreCli;
  using CoreCli.Log;

  using CoreCs.Values.common.Value;
  using LibCsMvvm.Commands;
  using CoreCs.Units.common.v2;
  using CoreCs.Units.common.v2.concrete;
  using CoreCs.Units.common.v2.Editor.concrete;
  using ObraLix.Services.Message;
  using ObraLix.ViewModels.Helpers;
  using ObraLix.Models.Pos.BankCardTerminal;
  using ObraLix.Models.Pos.Sales;
  using ObraLix.Models.Pos.PayMode;
  using CoreCs.BaseTypes;
  using ObraLix.Models.TheChief;
  using ObraLix.Models.Common;
  using LibCommonCs.Units.common.v2;
  using ObraLix.Localization;
  using ObraLix.Services.GkStatus;
  using ObraLix.ViewModels.Commands.factories;
  
  public class PaymentIncomeViewModel :  GkViewModelBase
  {
    #region Fields

    /// <summary>
    /// Catel-registered so bindings get change notification; its setter also rebuilds
    /// AdditionalPaymentName.
    /// </summary>
    public static readonly PropertyData PaymentNameProperty = RegisterProperty<PaymentIncomeViewModel, IValue<string>>(Model => Model.PaymentName);

    private readonly IPaymentIncomeContext m_PaymentIncomeContext;
    private readonly IPayModeManager m_PayModeManager;
    private readonly ISalesBasketManager m_SalesBasketManager;
    private readonly ISystemInfo m_SystemInfo;
    private readonly IUIEnumLocalizator m_UiEnumLocalizator;

    private bool m_IsBonus;
    private IBankCardTerminal m_BankCardTerminal;

    /// <summary>
    /// These values are owned here and exposed read-only as IValue; SetDefaultPayModeId writes the
    /// first two and UpdateAdditionalPaymentName writes the third.
    /// </summary>
    private readonly DispatcherEditableValue<bool> m_IsAdditional = new DispatcherEditableValue<bool>();
    private readonly DispatcherEditableValue<bool> m_IsDefaultAndCash = new DispatcherEditableValue<bool>();
    private readonly DispatcherEditableValue<string> m_AdditionalPaymentName = new DispatcherEditableValue<string>();

    #endregion

    #region Constructors

    public PaymentIncomeViewModel(
        IPaymentIncomeContext       PaymentIncomeContext, 
        ISalesBasketManager         SalesBasketManager, 
        IPayModeManager             PayModeManager,
        IBankCardTerminalManager    BankCardTerminalManager,
        IExecutorWithStatusFactory  ExecutorWithStatusFactory,
        IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
        ISystemInfo                 SystemInfo,
        IUIEnumLocalizator          UiEnumLocalizator,
        IGkCommandFactory           GkCommandFactory)
    {
      Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
      Argument.IsNotNull("PaymentIncome", PaymentIncomeContext);
      Argument.IsNotNull("PayModeManager", PayModeManager);
      Argument.IsNotNull("BankCardTerminalManager", BankCardTerminalManager);
      Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
      Argument.IsNotNull("ExecutorWithStatusFactory", ExecutorWithStatusFactory);
      Argument.IsNotNull("SystemInfo", SystemInfo);
      Argument.IsNotNull("UiEnumLocalizator", UiEnumLocalizator);

      m_PaymentIncomeContext = PaymentIncomeContext;
      m_PayModeManager = PayModeManager;
      m_SalesBasketManager = SalesBasketManager;
      m_SystemInfo = SystemInfo;
      m_UiEnumLocalizator = UiEnumLocalizator;

      // The measure is read from IncomeSum even for a bonus income, whose edited value comes from
      // TotalMoneySum.
      MeasureUnit = m_PaymentIncomeContext.Income.IncomeSum.Measure;
      ISum sum;
      // The displayed sum depends on the income type: a Bonus income shows TotalMoneySum, any
      // other shows IncomeSum; in both cases the edited value is written back through
      // SetIncomeSum.
      if (PaymentIncomeContext.Income.IncomeType == IncomeTypes.Bonus)
      {
        sum = PaymentIncomeContext.Income.TotalMoneySum;
      }
      else
      {
        sum = PaymentIncomeContext.Income.IncomeSum;
      }

      IsBonus = m_PaymentIncomeContext.Income.IncomeType == IncomeTypes.Bonus;

      // PaymentSum must exist before the max-limit strategy is applied to it below.
      PaymentSum = MeasurableEditorWithStatusFactory.CreateSkippable(sum, D => m_PaymentIncomeContext.Income.SetIncomeSum(D),

          Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.PaymentIncome_SetIncomeSum, Result),
          "PaymentIncome_SetIncomeSum", false);

      // If the basket or its active pay mode is not found, IsBankCardTerminalBindAlarm is never
      // assigned and stays null, so bindings must tolerate null.
      var searchedBasket = m_SalesBasketManager.FindItem(PaymentIncomeContext.Income.BasketId);
      if (searchedBasket != null)
      {
        var activePayMode = searchedBasket.FindActivePayMode(PaymentIncomeContext.Income.PayModeToken);
        if (activePayMode != null)
        {
          IsBankCardTerminalBindAlarm = activePayMode.IsBankCardTerminalBindAlarm;
        }
      }
      

      // Caps the editable sum at the system-wide MaxIncomeSum value.
      PaymentSum.SetMinMaxStrategyNotExeedMaxLimit(m_SystemInfo.MaxIncomeSum.GetVal());

      // The command target is fetched lazily from the context. CanExecute is re-evaluated whenever
      // CanDeactivate changes, and a forbidden run is reported under the PaymentIncome_Deactivate
      // event.
      RegisterCommand(this.Deactivate = GkCommandFactory.CreateAsyncCommand(() => m_PaymentIncomeContext.Income, OnDeactivateExecute, "Deactivate")
        .CanExecute(OnDeactivateCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.PaymentIncome_Deactivate),
            this.Depends().On(m_PaymentIncomeContext.Income.CanDeactivate))
        .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.PaymentIncome_Deactivate, Result))
        .Build(), null);
      
      // UpdateAdditionalPaymentName dereferences PaymentName, so a terminal callback that ran
      // before any pay mode had been mapped would find PaymentName unset.
      RegisterDisposable((new ItemsCollectionBasedItemMapper<IPayMode, CPayMode>(
        m_PaymentIncomeContext.Income.PayModeId,
        NullPayMode.Instance, 
        PayMode => PaymentName = PayMode.Name,
        m_PayModeManager)));
      
      // Resolving the basket recomputes IsAdditional and IsDefaultAndCash against the basket's
      // default pay mode.
      RegisterDisposable(new ItemsCollectionBasedItemMapper<IBasket, CBasket>(m_PaymentIncomeContext.Income.BasketId, NullBasket.Instance, SetDefaultPayModeId, m_SalesBasketManager));
      RegisterDisposable(new ManagerBasedItemMapper<IBankCardTerminal, CBankCardTerminal>(PaymentIncomeContext.Income.BankCardTerminalId,
          BctVal => this.BankCardTerminal = BctVal, BankCardTerminalManager));
      // Paired with the unsubscription in OnClosed; without it the context would keep this view
      // model reachable.
      m_PaymentIncomeContext.PropertyChanged += PaymentIncomeContextOnPropertyChanged;
    }

    #endregion

    #region Properties

    public ISumEditor PaymentSum { get; private set; }
    public CoreCs.Units.common.v2.Measures MeasureUnit { get; private set; }

    public IValue<bool?> CanEdit { get { return m_PaymentIncomeContext.Income.CanEdit; } }
    public IncomeTypes IncomeType { get { return m_PaymentIncomeContext.Income.IncomeType; } }
    public IValue<bool> IncomeSumSetByUser { get { return m_PaymentIncomeContext.Income.IncomeSumSetByUser; } }
    /// <summary>
    /// Assigned only in the constructor and only when the active pay mode is found.
    /// </summary>
    public IValue<bool> IsBankCardTerminalBindAlarm { get; private set; }

    /// <summary>
    /// Принадлежность ПРИХОДа к активной оплате.
    /// </summary>
    public bool Focused { get { return m_PaymentIncomeContext.Focused; } }

    /// <summary>
    /// Признак явлется ли приход дополнительным из SaleBasket
    /// </summary>
    public IValue<bool> IsAdditional
    {
      get { return m_IsAdditional; }
    } 

    public IValue<bool> IsDefaultAndCash
    {
      get { return m_IsDefaultAndCash; }
    } 

    public IValue<string> PaymentName
    {
      get { return GetValue<IValue<string>>(PaymentNameProperty); }
      private set
      {
        SetValue(PaymentNameProperty, value);
        UpdateAdditionalPaymentName();
      }
    }

    /// <summary>
    /// Бонусный приход
    /// </summary>
    public bool IsBonus
    {
      get { return m_IsBonus; }
      set
      {
        // No equality check, so each assignment raises a notification even when the value is
        // unchanged.
        m_IsBonus = value;
        RaisePropertyChanged(() => IsBonus);
      }
    }

    public IBankCardTerminal BankCardTerminal
    {
      get { return m_BankCardTerminal; }
      private set
      {
        // A reference-equal assignment skips both the notification and the name rebuild.
        if (m_BankCardTerminal == value) return;

        m_BankCardTerminal = value;

        RaisePropertyChanged("BankCardTerminal");
        UpdateAdditionalPaymentName();
      }
    }

    /// <summary>
    /// Комментарий к оплате содержит адрес терминала
    /// </summary>
    public IValue<string> AdditionalPaymentName
    {
      get
      {
        return m_AdditionalPaymentName;
      }
    }

    public ICommand Deactivate { get; private set; }

    #endregion

    #region Methods Base

    protected override void OnClosed(bool? Result)
    {
      // Detaches before base closing so no Focused notification reaches a closed view model.
      m_PaymentIncomeContext.PropertyChanged -= PaymentIncomeContextOnPropertyChanged;

      base.OnClosed(Result);
    }

    #endregion

    #region Methods

    private void PaymentIncomeContextOnPropertyChanged(object Sender, PropertyChangedEventArgs ChangedEventArgs)
    {
      // Only Focused is forwarded because it is the only property here that reads the context
      // directly.
      if (ChangedEventArgs.PropertyName != "Focused") return;

      RaisePropertyChanged(ChangedEventArgs.PropertyName);
    }

    private void SetDefaultPayModeId(IBasket Basket)
    {
      // Returns without change when no basket is given.
      if (Basket == null)
      {
        return;
      }


      // Example: basket default pay mode 3 and income pay mode 5 give IsAdditional true and
      // IsDefaultAndCash false; if both are 3 and the type is Sum, IsDefaultAndCash becomes true.
      m_IsAdditional.Value = Basket.DefaultPayMode.Value != m_PaymentIncomeContext.Income.PayModeId;
      m_IsDefaultAndCash.Value = IncomeType == IncomeTypes.Sum && !m_IsAdditional.Value;
    }

    private Result OnDeactivateCanExecute(IPaymentIncome data)
    {
      // Converts the CanDeactivate flag into a Result: the success code when true, otherwise the
      // generic cannot-execute code.
      return data.CanDeactivate.GetVal()
        ? ResCode.PaymentIncome_Deactivate_Resulted_Succesfully
        : ResCode.Common_ComandCanNotExecute;
    }

    private Result OnDeactivateExecute(IPaymentIncome data)
    {
      // A null income yields the cannot-execute code rather than an exception.
      if (data == null)
      {
        return ResCode.Common_ComandCanNotExecute;
      }

      return data.Deactivate();
    }

    private void UpdateAdditionalPaymentName()
    {
      // Starts from the pay mode name and appends a terminal suffix only when a terminal is mapped
      // and its number has a value.
      var name = PaymentName.GetVal();

      if (BankCardTerminal != null)
      {
        Num<CBankCardTerminal> bankCardTerminalNum = BankCardTerminal.BankCardTerminalNum.GetVal();
        if (bankCardTerminalNum.HasValue)
        {
          // Example: name "Card" becomes "Card (<localized terminal label>-<number>)", with the
          // number formatted by its ToString.
          var bankCardTerminal = String.Format(" ({0}-{1})",
              m_UiEnumLocalizator.Localize(UIMessages.BankCardTerminal),
              BankCardTerminal.BankCardTerminalNum.GetVal());
          name += bankCardTerminal;
        }
      }
      // Written unconditionally, so clearing the terminal reverts the text to the plain pay mode
      // name.
      m_AdditionalPaymentName.Value = name;
    }
    #endregion
  }

  /// <summary>
  /// Holds the pay-mode selector state for one basket; the instance is bound to that basket for its
  /// whole lifetime.
  /// </summary>
  public class PayModeControlViewModel : GkViewModelBase
  {
    #region Fields

    private readonly IBasket m_Basket;
    private readonly IPayModeManager m_PayModeManager;

    public static readonly PropertyData IsSelectingPayModeProperty = RegisterProperty<PayModeControlViewModel, bool>(Model => Model.IsSelectingPayMode);
    private CoreCli.Log.ILog m_Log;

    #endregion

    #region Constructors

    public PayModeControlViewModel(IBasket Basket, IPayModeManager PayModeManager, IGkCommandFactory GkCommandFactory, CoreCli.Log.ILog Log)
    {
      Argument.IsNotNull("Basket", Basket);
      Argument.IsNotNull("PayModeManager", PayModeManager);
      Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

      m_Basket = Basket;
      m_PayModeManager = PayModeManager;
      // The log is used only to trace IsSelectingPayMode changes.
      m_Log = CreateLog(Log);

      // CanExecute is re-evaluated whenever the basket's CanChangePayMode changes; forbidden runs
      // report Common_ComandCanNotExecute.
      RegisterCommand(ToggleComboboxState = GkCommandFactory.CreateCommand(OnToggleComboboxStateExecute, "ToggleComboboxState")
        .CanExecute(OnToggleComboboxStateCanExecute,
            Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Common_ComandCanNotExecute),
              this.Depends().On(Basket.CanChangePayMode)).Build(), null);
    
      // Keeps CurrentPayMode in step with the basket's DefaultPayMode through SetPayMode.
      RegisterDisposable(
        new ItemsCollectionBasedItemMapper<IPayMode, CPayMode>(m_Basket.DefaultPayMode,
          NullPayMode.Instance, SetPayMode, m_PayModeManager));
      
    }


    private Result OnToggleComboboxStateCanExecute()
    {
      // Passes the basket's current Result straight through as the permission.
      return Basket.CanChangePayMode.Value;
    }

    private Result OnToggleComboboxStateExecute()
    {
      // Each run inverts the flag, opening or closing the selector.
      IsSelectingPayMode = !IsSelectingPayMode;
      return ResCode.PaymentIncome_Deactivate_Resulted_Succesfully;
    }

    #endregion

    #region Properties

    public bool IsSelectingPayMode
    {
      get { return GetValue<bool>(IsSelectingPayModeProperty); }
      set
      {
        // The check avoids formatting the message when trace logging is off.
        if (m_Log.IsTrace())
        {
          m_Log.Trace("set_IsSelectingPayMode() - {0}", value);
        }
        SetValue(IsSelectingPayModeProperty, value);
      }
    }

    public IBasket Basket
    {
      get { return m_Basket; }
    }

    /// <summary>
    /// Has an auto-property setter, so SetPayMode raises the change notification by hand.
    /// </summary>
    public IPayMode CurrentPayMode { get; private set; }

    public IValue<Result> CanChangePayMode
    {
      get { return m_Basket.CanChangePayMode; }
    }

    public ICommand ToggleComboboxState { get; private set; }

    #endregion

    #region Methods

    private void SetPayMode(IPayMode PayMode)
    {
      CurrentPayMode = PayMode;
      // Raised after assignment so bindings read the new pay mode.
      RaisePropertyChanged("CurrentPayMode");
    }
    #endregion
  }
}
