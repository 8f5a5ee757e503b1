/*
 * Registers the keyboard triggers of the work screen by binding user actions or hot keys to
 * commands and custom actions on WorkViewModel. Each registration gets a builder from
 * NewTriggerAdder, sets ForAction or ForHotKey and WithNoHint, calls Build, and then sets a
 * condition and a command inside a using block. The DoUpdate override receives the hot key manager
 * and calls the registrations in a fixed sequence. Screen, report and fiscal triggers require the
 * view model to be outside configurator mode, and undo and redo require it to be inside. The back
 * trigger inspects the focused text box before navigating.
 */
#region Using Directives

using Catel.MVVM;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.MethodExt;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Pos.Report;
using static ObraLix.Screens.Navigation.Pos;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos;
using ObraLix.ViewModels.Sys;
using LibCsControls.Behaviors;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using GasKitUI.Views.Sys;

#endregion

namespace GasKitUI.KeyboardNavigation.Handlers
{
  /// <summary>
  /// Обработчик глобальной навигации для рабочего экрана
  /// </summary>
  internal class WorkNavigationHandler : GasKitNavigationHandler<WorkView, WorkViewModel>
  {
    #region Constructors

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="Log">Журнал работы</param>
    /// <param name="HotKeysManager">Менеджер комбинаций горячих клавиш</param>
    public WorkNavigationHandler (IGasKitHotKeysManager HotKeysManager, ILog Log) : base (HotKeysManager, Log)
    {
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// Обновить триггеры
    /// </summary>
    /// <param name="HotKeysManager">Менеджер комбинаций горячих клавиш</param>
    protected override void DoUpdate ( IGasKitHotKeysManager HotKeysManager )
    {
      // Home and back have no WhenTrue condition, so they are set up to work both in operator mode
      // and in configurator mode.
      RegisterHomeWithEscapeTrigger ();
      // The manager is passed on so that, at key-press time, the back handler can read the key
      // currently bound to UAGlobalBack and ask the text box mask whether it uses that key.
      RegisterBackWithBackspaceTrigger (HotKeysManager);

      // Undo and redo are the only triggers here conditioned on being inside configurator mode,
      // the opposite of the screen triggers below.
      RegisterUndoTrigger ();
      RegisterRedoTrigger ();

      RegisterHelpTrigger ();

      // Each call builds a trigger named from the action that shows the given screen path outside
      // configurator mode. Some paths are literal strings and others come from the Pos navigation
      // constants.
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowCountersScreen, "Pos/Sales/Counters");
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowTanksScreen, ObraLix.Screens.Navigation.Pos.Sales.RemainingFuel.Path);
      RegisterNewOrderTrigger ();
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowFuelIncomesScreen, "Pos/Sales/FuelMovement");
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowFuelPricesScreen, FuelPrices.Path);
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowShiftScreen, ObraLix.Screens.Navigation.Pos.Shift.Path);
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowSalesScreen, ObraLix.Screens.Navigation.Pos.Sales.Path);
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowLegacySalesScreen, LegacySales.Path);
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowLocalProcessingScreen, LocalProcessing.Path);
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowProblemsScreen, ObraLix.Screens.Navigation.Pos.ProblemStatuses.Path);
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowAboutScreen, ObraLix.Screens.Navigation.Pos.About.Path);
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowGasKitStatusScreen, ObraLix.Screens.Navigation.Pos.SysInit.Path);
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalCardTerminals, BankCardTerminals.Path);
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalTestFillingScreen, ObraLix.Screens.Navigation.Pos.PumpTestFilling.Path);

      RegisterShowConfiguratorScreenTrigger ();

      // The fiscal register triggers below all run one command and differ only in the operation
      // kind passed to it.
      RegisterGlobalXReportTrigger ();
      RegisterGlobalZReportTrigger ();
      RegisterGlobalIncomeTrigger ();
      RegisterGlobalOutcomeTrigger ();
      RegisterGlobalFreeChequeTrigger ();
      RegisterGlobalOpenBoxTrigger ();
      RegisterGlobalGkDataTrigger ();
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowCashResults, "Pos/CashResults");
      RegisterShowShiftFuelReportTrigger ();

      RegisterExitTrigger ();
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowPumpsScreen, Pumps.Path);
      RegisterShowOperatorModeScreenTrigger (TUserActions.UAGlobalShowTanksScreen, ObraLix.Screens.Navigation.Pos.Sales.RemainingFuel.Path);
      RegisterEnableDisableHints ();

      // One trigger is added per report entry in the manager. It uses that report's own hot key
      // rather than a user action.
      HotKeysManager.Reports.ForEach (RegisterReportTrigger);

      // Registered last, with a fixed key combination, in addition to the action-based
      // LocalProcessing trigger above.
      RegisterShowLocalProcessingScreenTrigger ();
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Зарегистрировать триггер печати X-отчёта
    /// </summary>
    private void RegisterGlobalXReportTrigger ()
    {
      // The name labels the trigger, and ForAction ties it to whatever keys the manager maps to
      // the X-report action. No hint is attached.
      using ( var TriggerAdder = NewTriggerAdder ("GlobalXReport")
        .ForAction (TUserActions.UAGlobalXReport)
        .WithNoHint ().Build () )
      {
        // Outside configurator mode only; the string names the condition alongside the predicate.
        TriggerAdder.WhenTrue (Vm => !Vm.IsInConfiguratorMode, "NotInConfiguratorMode");
        // SelectFiscalRegOperation receives the operation kind as its parameter. Here XReport
        // selects the X-report.
        TriggerAdder.DoCommand (x => x.SelectFiscalRegOperation, FiscalRegOperationKinds.XReport);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер печати Z-отчёта
    /// </summary>
    private void RegisterGlobalZReportTrigger ()
    {
      using ( var TriggerAdder = NewTriggerAdder ("GlobalZReport")
        .ForAction (TUserActions.UAGlobalZReport)
        .WithNoHint ().Build () )
      {
        TriggerAdder.WhenTrue (Vm => !Vm.IsInConfiguratorMode, "NotInConfiguratorMode");
        // Same command as the X-report trigger, with ZReport as the parameter.
        TriggerAdder.DoCommand (x => x.SelectFiscalRegOperation, FiscalRegOperationKinds.ZReport);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер внесения наличных
    /// </summary>
    private void RegisterGlobalIncomeTrigger ()
    {
      using ( var TriggerAdder = NewTriggerAdder ("GlobalIncome")
        .ForAction (TUserActions.UAGlobalIncome)
        .WithNoHint ().Build () )
      {
        TriggerAdder.WhenTrue (Vm => !Vm.IsInConfiguratorMode, "NotInConfiguratorMode");
        // Cash deposit goes through the same fiscal command with the Income kind.
        TriggerAdder.DoCommand (x => x.SelectFiscalRegOperation, FiscalRegOperationKinds.Income);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер изъятия наличных
    /// </summary>
    private void RegisterGlobalOutcomeTrigger ()
    {
      using ( var TriggerAdder = NewTriggerAdder ("GlobalOutcome")
        .ForAction (TUserActions.UAGlobalOutcome)
        .WithNoHint ().Build () )
      {
        TriggerAdder.WhenTrue (Vm => !Vm.IsInConfiguratorMode, "NotInConfiguratorMode");
        // Cash withdrawal uses the Outcome kind.
        TriggerAdder.DoCommand (x => x.SelectFiscalRegOperation, FiscalRegOperationKinds.Outcome);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер закрытия чека из-под суммы
    /// </summary>
    private void RegisterGlobalFreeChequeTrigger ()
    {
      using ( var TriggerAdder = NewTriggerAdder ("GlobalFreeCheque")
        .ForAction (TUserActions.UAGlobalFreeCheque)
        .WithNoHint ().Build () )
      {
        TriggerAdder.WhenTrue (Vm => !Vm.IsInConfiguratorMode, "NotInConfiguratorMode");
        // A free cheque uses the FreeCheque kind on the same command.
        TriggerAdder.DoCommand (x => x.SelectFiscalRegOperation, FiscalRegOperationKinds.FreeCheque);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер открытия денежного ящика
    /// </summary>
    private void RegisterGlobalOpenBoxTrigger ()
    {
      using ( var TriggerAdder = NewTriggerAdder ("GlobalOpenBox")
        .ForAction (TUserActions.UAGlobalOpenBox)
        .WithNoHint ().Build () )
      {
        TriggerAdder.WhenTrue (Vm => !Vm.IsInConfiguratorMode, "NotInConfiguratorMode");
        // The cash drawer is opened through the fiscal command with the OpenCashbox kind, not
        // through a separate command.
        TriggerAdder.DoCommand (x => x.SelectFiscalRegOperation, FiscalRegOperationKinds.OpenCashbox);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер передачи данных ГК
    /// </summary>
    private void RegisterGlobalGkDataTrigger ()
    {
      using ( var TriggerAdder = NewTriggerAdder ("GlobalGkData")
        .ForAction (TUserActions.UAGlobalGkData)
        .WithNoHint ().Build () )
      {
        TriggerAdder.WhenTrue (Vm => !Vm.IsInConfiguratorMode, "NotInConfiguratorMode");
        // Unlike the fiscal triggers, this command takes no parameter.
        TriggerAdder.DoCommand (x => x.OpenGkdDataTransmit);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер отображения экрана конфигуратора
    /// </summary>
    private void RegisterShowConfiguratorScreenTrigger ()
    {
      using ( var TriggerAdder = NewTriggerAdder ("ShowConfiguratorScreen")
        .ForAction (TUserActions.UAGlobalShowConfiguratorScreen)
        .WithNoHint ().Build () )
      {
        // The configurator can be opened only while the view model is not already in configurator
        // mode.
        TriggerAdder.WhenTrue (Vm => !Vm.IsInConfiguratorMode, "NotInConfiguratorMode");
        TriggerAdder.DoCommand (x => x.OpenConfigurator);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер отображения локальной обработки
    /// </summary>
    private void RegisterShowLocalProcessingScreenTrigger ()
    {
      // The key combination is fixed here, Ctrl+Alt+L, instead of being looked up by action.
      using ( var TriggerAdder = NewTriggerAdder ("ShowLocalProcessingScreen")
        .ForHotKey (new HotKeyInfo (ModifierKeys.Alt | ModifierKeys.Control, Key.L))
        .WithNoHint ().Build () )
      {
        // No configurator-mode condition is set, so this combination reaches the LocalProcessing
        // screen even when the action-based trigger is blocked.
        TriggerAdder.DoCommand (x => x.ShowScreen, LocalProcessing.Path);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер печати отчёта 
    /// </summary>
    /// <param name="ReportFormInfo">Информация о форме отчёта</param>
    private void RegisterReportTrigger ( DeviceHotKeyInfo<CReportForm> ReportFormInfo )
    {
      // The report id is appended to the name, so reports with different ids produce differently
      // named triggers.
      using ( var TriggerAdder = NewTriggerAdder ("ShowScreen_Report" + ReportFormInfo.DeviceId)
        .ForHotKey (ReportFormInfo.HotKeyInfo)
        .WithNoHint ().Build () ) // Добавить триггер
      {
        // Report triggers share the operator-mode condition of the screen triggers.
        TriggerAdder.WhenTrue (Vm => !Vm.IsInConfiguratorMode, "NotInConfiguratorMode");
        TriggerAdder.DoCustomAction ((View, Vm, Focus) =>
        {
          // The hot key comes from the manager's list, but the form may be missing from the view
          // model's current ReportTemplates. In that case the handler returns false without
          // navigating.
          if ( !Vm.ReportTemplates.Any (t => t.Id.GetVal () == ReportFormInfo.DeviceId) ) // Формы с таким идентификатором нет
            return false;

          // The navigation data carries the report id, so the reports screen opens on this
          // particular template.
          Vm.OpenScreenWithData.Execute (GetScreenNavData (ReportFormInfo.DeviceId)); // Отобразить отчёт
          return true;
        });
      }
    }

    /// <summary>
    /// Получить данные переходов для отображения экрана
    /// </summary>
    /// <param name="ReportId">Идентификатор формы отчёта</param>
    private ScreenNavigationData GetScreenNavData ( Id<CReportForm> ReportId )
    {
      // A dictionary with a single entry holds the id under the ReportTemplate parameter name,
      // which the reports screen path expects.
      var ParamDict = new Dictionary<String, Object> () {{ObraLix.Screens.Navigation.Pos.GasKitReports.Params.ReportTemplate, ReportId}};
      return new ScreenNavigationData (ObraLix.Screens.Navigation.Pos.GasKitReports.Path, ParamDict);
    }

    /// <summary>
    /// Зарегистрировать триггер отображения справки
    /// </summary>
    private void RegisterHelpTrigger ()
    {
      // Help has no mode condition and is available in configurator mode as well.
      using ( var TriggerAdder = NewTriggerAdder ("ShowHelp")
        .ForAction (TUserActions.UAGlobalShowHelpScreen)
        .WithNoHint ().Build () )
      {
        TriggerAdder.DoCommand (x => x.ShowHelp);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер выхода из системы
    /// </summary>
    private void RegisterExitTrigger ()
    {
      // Logout is likewise registered without a mode condition.
      using ( var TriggerAdder = NewTriggerAdder ("Exit")
        .ForAction (TUserActions.UAGlobalExit)
        .WithNoHint ().Build () )
      {
        TriggerAdder.DoCommand (x => x.Logout);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер отображения экрана отчёта о расходах топлива за смену
    /// </summary>
    private void RegisterShowShiftFuelReportTrigger ()
    {
      // The shift fuel report has its own command instead of a screen path, and it is still
      // limited to operator mode.
      using ( var TriggerAdder = NewTriggerAdder ("ShowShiftFuelReport")
        .ForAction (TUserActions.UAGlobalShowShiftFuelReport)
        .WithNoHint ().Build () )
      {
        TriggerAdder.WhenTrue (Vm => !Vm.IsInConfiguratorMode, "NotInConfiguratorMode");
        TriggerAdder.DoCommand (x => x.ShowShiftFuelReport);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер создания нового заказа
    /// </summary>
    private void RegisterNewOrderTrigger ()
    {
      // A new order is created through CreateNewOrder rather than by showing a screen path.
      using ( var TriggerAdder = NewTriggerAdder ("NewOrder")
        .ForAction (TUserActions.UAGlobalShowNewOrderScreen)
        .WithNoHint ().Build () )
      {
        TriggerAdder.WhenTrue (Vm => !Vm.IsInConfiguratorMode, "NotInConfiguratorMode");
        TriggerAdder.DoCommand (x => x.CreateNewOrder);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер возврата в предыдущее состояние навигации при нажатии горячих клавиш
    /// </summary>
    /// <param name="HotKeysManager">Менеджер комбинаций горячих клавиш</param>
    private void RegisterBackWithBackspaceTrigger ( IGasKitHotKeysManager HotKeysManager )
    {
      // The trigger is bound to UAGlobalBack. The physical key, Backspace or another, is whatever
      // the manager maps to that action.
      using ( var TriggerAdder = NewTriggerAdder ("Back")
        .ForAction (TUserActions.UAGlobalBack)
        .WithNoHint ().Build () )
      {
        // The lambda captures the manager so that OnBack, whose signature needs it, fits the
        // three-argument custom action shape.
        TriggerAdder.DoCustomAction ( ( View, ViewModel, FocusedElement ) => OnBack (View, ViewModel, FocusedElement, HotKeysManager));
      }
    }

    /// <summary>
    /// Зарегистрировать триггер перехода на главный экран при нажатии клавиши Escape.
    /// </summary>
    private void RegisterHomeWithEscapeTrigger ()
    {
      using ( var TriggerAdder = NewTriggerAdder ("ShowHomeScreen")
        .ForAction (TUserActions.UAGlobalShowHomeScreen)
        .WithNoHint ().Build () )
      {
        // OnShowHome already matches the custom action signature, so it is passed directly.
        TriggerAdder.DoCustomAction (OnShowHome);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер повтора действия при работе в конфигураторе
    /// </summary>
    private void RegisterRedoTrigger ()
    {
      using ( var TriggerAdder = NewTriggerAdder ("ConfiguratorRedo")
        .ForAction (TUserActions.UAConfiguratorRedo)
        .WithNoHint ().Build () )
      {
        // Redo fires only in configurator mode.
        TriggerAdder.WhenTrue (Vm => Vm.IsInConfiguratorMode, "IsInConfiguratorMode");
        TriggerAdder.DoCommand (x => x.Redo);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер отмены действия при работе в конфигураторе
    /// </summary>
    private void RegisterUndoTrigger ()
    {
      using ( var TriggerAdder = NewTriggerAdder ("ConfiguratorUndo")
        .ForAction (TUserActions.UAConfiguratorUndo)
        .WithNoHint ().Build () )
      {
        // Undo fires only in configurator mode, mirroring redo.
        TriggerAdder.WhenTrue (Vm => Vm.IsInConfiguratorMode, "IsInConfiguratorMode");
        TriggerAdder.DoCommand (Vm => Vm.Undo);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер переключения отображения подсказок
    /// </summary>
    private void RegisterEnableDisableHints ()
    {
      using ( var TriggerAdder = NewTriggerAdder ("EnableDisableHints")
              .ForAction (TUserActions.UAGlobalEnableDisableHints)
              .WithNoHint ().Build () )
      {
        // Toggling hints has no mode condition.
        TriggerAdder.DoCommand (x => x.SwitchHints);
      }
    }

    /// <summary>
    /// Зарегистрировать триггер отображения экрана при нажатии горячих клавиш
    /// </summary>
    /// <param name="UserAction">Действие пользователя</param>
    /// <param name="ScreenPath">Путь к экрану</param>
    private void RegisterShowOperatorModeScreenTrigger ( TUserActions UserAction, String ScreenPath )
    {
      // The enum value is converted to its member name in the trigger name, giving for example
      // "ShowScreen_UAGlobalShowPumpsScreen".
      using ( var TriggerAdder = NewTriggerAdder ("ShowScreen_" + UserAction)
        .ForAction (UserAction)
        .WithNoHint ().Build () )
      {
        TriggerAdder.WhenTrue (Vm => !Vm.IsInConfiguratorMode, "NotInConfiguratorMode");
        // The path is handed to ShowScreen as the command parameter.
        TriggerAdder.DoCommand (x => x.ShowScreen, ScreenPath);
      }
    }

    #region Handle Methods

    /// <summary>
    /// Обработчик перехода на предыдущий экран
    /// </summary>
    /// <param name="View">Визуальный элемент</param>
    /// <param name="ViewModel">Модель представления визуального элемента</param>
    /// <param name="FocusedElement">Элемент, имеющий фокус ввода</param>
    /// <param name="HotKeysManager">Менеджер комбинаций горячих клавиш</param>
    private Boolean OnBack (
        WorkView View, WorkViewModel ViewModel, FrameworkElement FocusedElement, IGasKitHotKeysManager HotKeysManager )
    {
      // Back navigation runs only when the text box check returns true. A false result leaves
      // ViewModel.Back unexecuted and returns false from the trigger.
      if ( HandleSpecificBackTextBoxBehavior (FocusedElement, HotKeysManager) == false )
        return false;

      // Reached either with no text box in focus or after any pending text has been written to its
      // source.
      ViewModel.Back.Execute ();

      return true;
    }

    /// <summary>
    /// Обработать особенности работы текстового поля при Backspace
    /// </summary>
    /// <param name="FocusedElement">Элемент, имеющий фокус ввода</param>
    /// <param name="HotKeysManager">Менеджер комбинаций горячих клавиш</param>
    private Boolean HandleSpecificBackTextBoxBehavior ( FrameworkElement FocusedElement, IGasKitHotKeysManager HotKeysManager )
    {
      // The as cast yields null for a null focus or for any element that is not a TextBox. Both
      // cases return true and let back navigation proceed.
      var TextBox = FocusedElement as TextBox;
      if ( TextBox == null )
        return true;

      // The key is read at each press, so a reassigned back key is checked against the mask under
      // its current binding.
      var BackspaceHotKeyInfo = HotKeysManager.GetActionHotKey (TUserActions.UAGlobalBack);
      // If the mask behavior takes this key and modifiers as input, for example to delete a masked
      // character, false is returned so the press edits the field instead of navigating.
      if ( TextBoxMaskBehavior.IsInputHandled (TextBox, BackspaceHotKeyInfo.HotKeyInfo.Key, BackspaceHotKeyInfo.HotKeyInfo.Modifiers, false) ) // Используется в маске ввода
        return false;

      // Обработка привязки без обновления при перемещении фокуса
      var Expression = TextBox.GetBindingExpression (TextBox.TextProperty);
      // A text box without a binding on Text has nothing to flush.
      if ( Expression != null )
      {
        // Only modes that write back to the source are flushed. Default is included because the
        // WPF default for TextBox.Text is TwoWay, and OneWay or OneTime bindings are skipped.
        if ( Expression.ParentBinding.Mode == BindingMode.TwoWay || Expression.ParentBinding.Mode == BindingMode.Default
          || Expression.ParentBinding.Mode == BindingMode.OneWayToSource )
        {
          // Text bound with the usual lost-focus update would otherwise not reach the view model
          // before the screen changes, so the source is updated explicitly now.
          Expression.UpdateSource ();
        }
      }

      // Either there was no writable binding or the value has been pushed, so navigation may
      // continue.
      return true;
    }

    /// <summary>
    /// Обработчик перехода на главный экран
    /// </summary>
    /// <param name="View">Визуальный элемент</param>
    /// <param name="ViewModel">Модель представления визуального элемента</param>
    /// <param name="FocusedElement">Элемент, имеющий фокус ввода</param>
    private Boolean OnShowHome ( WorkView View, WorkViewModel ViewModel, FrameworkElement FocusedElement )
    {
      // Unlike OnBack, no focus or text box check is made. The home screen is shown and the
      // handler returns true every time.
      ViewModel.ShowHomeScreen.Execute ();

      return true;
    }

    #endregion

    #endregion
  }
}
