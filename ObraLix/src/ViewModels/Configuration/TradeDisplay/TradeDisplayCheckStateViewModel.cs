/*
 * Drives the trade-display test check, letting the user type a test string that is sent to the
 * display. It tracks the display width editor of the current parameter set and re-subscribes
 * whenever Params changes. It decides whether the test string can be edited from the protocol and
 * that width. When the check starts, the text goes to the model first. After a successful start, a
 * true IsTestStringDisplayed moves CheckState to TestStringDisplaying. Every subscription is
 * removed in OnClosed.
 */
using System;
using ObraLix.Screens.Configuration.TradeDisplay;
using CoreCs.Tasks.Executor;
using CoreCs.Services;
using ObraLix.Screens.Navigation;
using ObraLix.Models.Configuration.TradeDisplay;
using Catel.Data;
using ObraLix.ViewModels.Configuration.DeviceCheckState;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Values.common.Value;
using CoreCli;
using CoreCli.Log;

namespace ObraLix.ViewModels.Configuration.TradeDisplay
{
    public class TradeDisplayCheckStateViewModel : DeviceCheckStateViewModelBase
    {
    #region CONSTRUCTORS

    public TradeDisplayCheckStateViewModel(ITradeDisplayCheckStateScreen Screen, IAsyncExecutorFactory ExecutorFactory, IDispatcherService DispatcherService, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, ILog Log)
        : base(Screen, ExecutorFactory, DispatcherService, GasKitNavigation, GkCommandFactory, Log)
    {
        // Params and Protocol are watched for the dialog's whole life; both handlers are removed
        // again in OnClosed.
        m_TradeDisplay = Screen.TradeDisplay;
        m_TradeDisplay.Params.ValueChanged += ParamsChanged;
        m_TradeDisplay.Protocol.ValueChanged += ProtocolChanged;
        // TestStringWidth is still null here, so this first call only subscribes to the initial
        // width editor and assigns it.
        UpdateTestStringWidth();
    }
    #endregion CONSTRUCTORS

    #region PROPERTIES

    //! Определяет доступность редактирования строки тестирования.
    public static readonly PropertyData TestStringIsEnabledProperty = RegisterProperty("TestStringIsEnabled", typeof(bool), null);

    //! Ширина тестовой строки.
    public IValue<uint?> TestStringWidth
    {
        get { return GetValue<IValue<uint?>>(TestStringWidthProperty); }
        private set { SetValue(TestStringWidthProperty, value); }
    }

    //! Ширина тестовой строки.
    public static readonly PropertyData TestStringWidthProperty = RegisterProperty("TestStringWidth", typeof(IValue<uint?>), null,
        delegate(object Sender, AdvancedPropertyChangedEventArgs Args)
        {
                ((TradeDisplayCheckStateViewModel)Sender).UpdateTestStringIsEnabled();
        });

    //! Определяет доступность редактирования строки тестирования.
    public bool TestStringIsEnabled
    {
        get { return GetValue<bool>(TestStringIsEnabledProperty); }
        private set { SetValue(TestStringIsEnabledProperty, value); }
    }

    public string TestString
    {
        get;
        set;
    }
    #endregion PROPERTIES

    #region EVENT_HANDLERS

    void IsTestStringDisplayedChanged(object Sender, EventArgs E)
    {
        UpdateCheckState();
    }

    void ParamsChanged(object Sender, EventArgs E)
    {
        UpdateTestStringWidth();
    }

    void ProtocolChanged(object Sender, EventArgs E)
    {
        UpdateTestStringWidth();
        // Enablement depends on both protocol and width, so a protocol change recomputes it even
        // when the width is unchanged.
        UpdateTestStringIsEnabled();
    }

    void TestStringWidthChanged(object sender, EventArgs e)
    {
        UpdateTestStringIsEnabled();
    }
    #endregion EVENT_HANDLERS

    #region METHODS

    void UpdateCheckState()
    {
        // A null value means the state is not known yet, and false leaves CheckState as it is;
        // only true advances it.
        if (m_TradeDisplay.IsTestStringDisplayed.Value != null)
        {
            if (m_TradeDisplay.IsTestStringDisplayed.Value == true)
            {
                CheckState = DeviceCheckStateEnum.TestStringDisplaying;
            }
        }
    }

    private void UpdateTestStringWidth()
    {
        // The old width editor is unsubscribed first so that a replaced parameter set stops
        // raising TestStringWidthChanged on this view model.
        if (TestStringWidth != null)
        {
            TestStringWidth.ValueChanged -= TestStringWidthChanged;
        }

        // Subscribes to the new width editor before the assignment. The property callback then
        // reads the width that is already being tracked.
        m_TradeDisplay.Params.Value.WidthDisp.ValueChanged += TestStringWidthChanged;
        TestStringWidth = m_TradeDisplay.Params.Value.WidthDisp;
    }

    private void UpdateTestStringIsEnabled()
    {
        // With no protocol chosen, the previous enabled state is kept.
        if (m_TradeDisplay.Protocol.Value == null)
        {
            return;
        }

        switch (m_TradeDisplay.Protocol.Value.Value)
        {
            case VelveTo.Configurator.TTradeDisplayProtocols.Atol:
            {
                // An unknown width also keeps the previous state. For example, a width of 20
                // enables editing and a width of 0 disables it.
                if (TestStringWidth.Value == null)
                {
                    return;
                }

                TestStringIsEnabled = TestStringWidth.Value.Value != 0;
                break;
            }

            // For Epson the width is not consulted, and any other protocol leaves
            // TestStringIsEnabled unchanged.
            case VelveTo.Configurator.TTradeDisplayProtocols.TDPEpson:
            {
                TestStringIsEnabled = true;
                break;
            }
        }
    }

    #endregion METHODS

    #region IModalDialogClosed

    /**
    * @see CoreCli::Control::IModalDialogClosed.OnClosed
    */
    protected override void OnClosed(bool? Result)
    {
        m_TradeDisplay.Params.ValueChanged -= ParamsChanged;
        m_TradeDisplay.Protocol.ValueChanged -= ProtocolChanged;
        // This removes the handler from the current WidthDisp. ParamsChanged always re-subscribes
        // to that same editor, so it is the one being tracked.
        m_TradeDisplay.Params.Value.WidthDisp.ValueChanged -= TestStringWidthChanged;
        m_TradeDisplay.IsTestStringDisplayed.ValueChanged -= IsTestStringDisplayedChanged;
        base.OnClosed(Result);
    }
    #endregion IModalDialogClosed
  
    #region IStateMachine

    protected override void OnStartCheckExecuted(Result Res)
    {
        // Result converts to bool here; display-state changes are watched only after the check has
        // started successfully.
        if (Res)
        {
            m_TradeDisplay.IsTestStringDisplayed.ValueChanged += IsTestStringDisplayedChanged;
        }

        // Runs even on failure so that a value that is already true is reflected immediately.
        UpdateCheckState();
        base.OnStartCheckExecuted(Res);
    }

    protected override Result StartCheckProc()
    {
        // The typed text, which may be null if never edited, is pushed to the model before the
        // base class starts the check.
        m_TradeDisplay.SetTestText(TestString);
        return base.StartCheckProc();
    }
    #endregion IStateMachine
  
  #region FIELDS

         /*!
      * @Brief  Модель.
      */
         private readonly ITradeDisplay m_TradeDisplay;

    #endregion FIELDS
  
}// class TradeDisplayCheckStateViewModel
}// namespace ObraLix.ViewModels.Configuration.TradeDisplay
