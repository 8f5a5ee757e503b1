/*
 * Backs a screen for putting cash into a fiscal register. It wraps the screen's sum, comment and
 * subsidiary-fund flag in editors that write back through the screen's setters. It also builds an
 * Income command whose data factory takes a snapshot of those editors. Running the command calls
 * the register and then, through the dispatcher service, updates the operation state and the
 * editors, and records the last successful amount. The constructor subscribes to the register's
 * cash-total property changes and OnClosed removes that subscription. A dependency listener keeps
 * the CanMoneyIncome mirror in step with the register.
 */
using CoreCli.Log;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.FiscalRegs;
using ObraLix.Screens.Pos;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Services.GkStatus;
using System;
using System.ComponentModel;

namespace ObraLix.ViewModels.Pos.Depositation
{
  public class FiscalRegIncomeViewModel:GkViewModelBase
  {
    private readonly IFiscalRegIncomeScreen m_FiscalRegIncomeScreen;
    private readonly IFiscalReg m_FiscalReg;
    private readonly ILog m_Log;
    private readonly IDispatcherService m_DispatcherService;
    /// <summary>
    /// Null means there is no result to show. OnIncomeExecute sets it to Executing or Failed, and
    /// any change of the register's cash-total Value clears it.
    /// </summary>
    private readonly DispatcherEditableValue<OperationStates?> m_OperationState=new DispatcherEditableValue<OperationStates?>();
    private readonly IEventsListener m_CanMoneyIncomeDependenciesTracker;
    /// <summary>
    /// Non-nullable mirror of the register's nullable CanMoneyIncome; UpdateCanMoneyIncome leaves
    /// it unchanged while the register value is null.
    /// </summary>
    private readonly DispatcherEditableValue<bool> m_CanMoneyIncome=new DispatcherEditableValue<bool>();
    /// <summary>
    /// Holds the amount of the last successful operation, together with the measure and decimal
    /// precision it was entered in.
    /// </summary>
    private readonly Sum m_LastMoneyOperationSum=new Sum();

    public FiscalRegIncomeViewModel(IFiscalRegIncomeScreen FiscalRegIncomeScreen,IBlockingMeasurableEditorFactory MeasurableEditorFactory,IGkCommandFactory GkCommandFactory,IGkValueEditorFactory ValueEditorWithStatusFactory,IDispatcherService DispatcherService,ILog Log)
    {
      #region args chk
      if (FiscalRegIncomeScreen == null) throw new ArgumentNullException("DepositationScreen");
      if (FiscalRegIncomeScreen.FiscalReg == null) throw new ArgumentNullException("DepositationScreen.FiscalReg");
      if (MeasurableEditorFactory == null) throw new ArgumentNullException("MeasurableEditorFactory");
      if (GkCommandFactory == null) throw new ArgumentNullException("GkCommandFactory");
      if (ValueEditorWithStatusFactory == null) throw new ArgumentNullException("ValueEditorWithStatusFactory");
      if (DispatcherService == null) throw new ArgumentNullException("DispatcherService");
      if (Log == null) throw new ArgumentNullException("Log");
      #endregion
      m_Log=CreateLog(Log);
      m_FiscalRegIncomeScreen=FiscalRegIncomeScreen;
      m_FiscalReg=FiscalRegIncomeScreen.FiscalReg;
      m_DispatcherService=DispatcherService;
      FiscalRegState=new FiscalRegState(m_FiscalReg);
      // Seeds the holder with a null amount but with the register's cash measure and precision, so
      // the unit is known before the first operation.
      m_LastMoneyOperationSum.UpdateValue(MeasureData.ForMeasurable<ISum>(null,m_FiscalReg.SumTotalCash.Measure,m_FiscalReg.SumTotalCash.DefaultDecimalPrecision),true,true);
      // Paired with the removal in OnClosed.
      m_FiscalReg.SumTotalCash.PropertyChanged+=SumTotalCashOnPropertyChanged;
      IncomeSum=MeasurableEditorFactory.Create(FiscalRegIncomeScreen.IncomeSum,SetIncomeSum,"IncomeSum_SetValue");
      IncomeComment=ValueEditorWithStatusFactory.Create(FiscalRegIncomeScreen.IncomeComment,FiscalRegIncomeScreen.SetIncomeComment,"SetIncomeComment").Build();
      // The data lambda reads the editors each time it runs and puts the IncomeSum value into the
      // cash total's measure through WithValue. Can-execute is re-checked when IsShiftOpen,
      // IncomeSum or the register's CanMoneyIncome changes. A forbidden run is reported under
      // GkEvents.FiscalRegistry_Income, and results carry Blocking severity.
      base.RegisterCommand(Income=GkCommandFactory.CreateAsyncCommand(() => new FiscalRegIncomeData(m_FiscalReg,m_FiscalReg.SumTotalCash.WithValue(IncomeSum.Value),IncomeComment.Value,IsSubsidiaryFund.Value),OnIncomeExecute,"Income").CanExecute(OnIncomeCanExecute,(Param,Res) => this.OnForbiddenCommandExecuteWithParam(Param,Res,GkEvents.FiscalRegistry_Income),Depends()
                                                                                                                                                                    .On(IsShiftOpen)
                                                                                                                                                                    .On(IncomeSum)
                                                                                                                                                                    .On(m_FiscalReg.CanMoneyIncome))
               .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,GkEvents.FiscalRegistry_Income,Result))
               .Build());

      // The listener is disposed with the view model; the explicit UpdateCanMoneyIncome call after
      // it sets the initial mirror value.
      RegisterDisposable(m_CanMoneyIncomeDependenciesTracker=new EventsListener(m_Log.DuplicateAdd("EventsListener"),Depends().On(m_FiscalReg.IsShiftOpen).On(m_FiscalReg.CanMoneyIncome)));
      m_CanMoneyIncomeDependenciesTracker.EventRaised+=CanMoneyIncomeDependenciesTrackerOnEventRaised;
      UpdateCanMoneyIncome();

      // Read by the Income data factory each time that factory runs, which picks the register call
      // to make.
      IsSubsidiaryFund=ValueEditorWithStatusFactory.Create(m_FiscalRegIncomeScreen.IsSubsidiaryFund,m_FiscalRegIncomeScreen.SetIsSubsidiaryFund,"SetIsSubsidiaryFund").Build();
      }

    public LibCsMvvm.Commands.ICommand Income { get; private set; }

    protected override void OnClosed(bool? Result)
    {
      // Without this the register would keep a reference to this handler after the screen closes.
      m_FiscalReg.SumTotalCash.PropertyChanged-=SumTotalCashOnPropertyChanged;
      base.OnClosed(Result);
    }

    private void SumTotalCashOnPropertyChanged(object Sender,PropertyChangedEventArgs Args)
    {
      switch(Args.PropertyName)
      {
        // A change in unit or precision pushes the screen's current sum back through SetIncomeSum
        // so it is applied again.
        case "Measure":
        case "DefaultDecimalPrecision":
          {
            m_FiscalRegIncomeScreen.SetIncomeSum(m_FiscalRegIncomeScreen.IncomeSum.Value);
            break;
          }
        // The success path never sets a state of its own, so the Executing state set before the
        // call is cleared here when the register's cash total changes.
        case "Value":
          {
            m_OperationState.Value=null;
            break;
          }
      }
    }

    private CoreCli.Result OnIncomeExecute(FiscalRegIncomeData Data)
    {
      // Invoke waits, so Executing is visible before the register call starts.
      m_DispatcherService.Invoke(() => m_OperationState.Value=OperationStates.Executing);
      // A subsidiary-fund request goes to FiscalRegChangeFund, otherwise to MoneyIncome; both get
      // the same sum and comment.
      var Res=Data.IsSubsidiaryFund?Data.FiscalReg.FiscalRegChangeFund(Data.SumData,Data.Comment):Data.FiscalReg.MoneyIncome(Data.SumData,Data.Comment);
      // On failure the Failed state is set synchronously; on success the editor reset is queued
      // without waiting.
      if(Res)
        m_DispatcherService.BeginInvoke(() =>
        {
          // The amount is captured before the editors are cleared; the measure and precision are
          // read from the screen afterwards.
          var LastMoneyOperationSum=m_FiscalRegIncomeScreen.IncomeSum.Value; 
          IncomeSum.Value=null;
          IncomeComment.Value="";
          IsSubsidiaryFund.Value=false;
          m_LastMoneyOperationSum.UpdateValue(MeasureData.ForMeasurable<ISum>(LastMoneyOperationSum,m_FiscalRegIncomeScreen.IncomeSum.Measure,m_FiscalRegIncomeScreen.IncomeSum.DefaultDecimalPrecision),true,true);
        });
      else m_DispatcherService.Invoke(() => m_OperationState.Value=OperationStates.Failed);
      return Res;
    }

    /// <summary>
    /// Метод запрета выполнения команды пополнения кассы
    /// </summary>
    /// <param name="Data"></param>
    /// <returns></returns>
    private CoreCli.Result OnIncomeCanExecute(FiscalRegIncomeData Data)
    {
      // A false register flag is returned as the result itself, so its own reason is reported
      // ahead of the sum checks.
      if(!Data.FiscalReg.CanMoneyIncome.GetVal())
        return Data.FiscalReg.CanMoneyIncome.GetVal();
      // The checks read the IncomeSum editor, not Data.SumData. For example, null or 0 gives
      // NoIncomeSum, -5 gives IncomeSumIsNegative and 100 passes as OK.
      if(IncomeSum.Value==null||IncomeSum.Value==0) return FiscalRegErrors.FiscalReg_Exchng_Validate_Vwmdl_NoIncomeSum;
      if(IncomeSum.Value<0) return FiscalRegErrors.FiscalReg_Exchng_Validate_Vwmdl_IncomeSumIsNegative;
      return CoreCli.ResCode.OK;
    }

    private void CanMoneyIncomeDependenciesTrackerOnEventRaised(object Sender,EventArgs E)
    {
      UpdateCanMoneyIncome();
    }

    private void UpdateCanMoneyIncome()
    {
      // A null register value is logged as an error and the mirror keeps its previous value.
      if(!m_FiscalReg.CanMoneyIncome.Value.HasValue)
      {
        CoreCli.Log.Logs.Error(m_Log,"UpdateCanMoneyIncome() - m_FiscalReg.CanMoneyIncome.Value is null");
        return;
      }
      m_CanMoneyIncome.Value=m_FiscalReg.CanMoneyIncome.GetVal();
    }

    /// <summary>
    /// Passes only the numeric value on to the screen; the measure information in the argument is
    /// dropped.
    /// </summary>
    private CoreCli.Result SetIncomeSum(MeasureData<ISum> NewIncomeSum) => m_FiscalRegIncomeScreen.SetIncomeSum(NewIncomeSum.Value);

    #region INTERFACE

    /// <summary>
    /// Состояние операционного узла фискального регистратора
    /// </summary>
    public IFiscalRegState FiscalRegState { get; private set; }

    /// <summary>
    /// Состояние последнего вызова методов внесения или изъятия фондов из фискального регистратора
    /// </summary>
    public IValue<OperationStates?> OperationState => m_OperationState;
    /// <summary>
    /// Редактор суммы пополнения/снятия с ФР
    /// </summary>
    public ISumEditor IncomeSum { get; private set; }
    /// <summary>
    /// True sends Income to the change-fund call; the editor is reset to false after a successful
    /// operation.
    /// </summary>
    public IValueEditor<bool> IsSubsidiaryFund { get; private set; }
    /// <summary>
    /// Признак открытия смены
    /// </summary>
    public IValue<bool?> IsShiftOpen => m_FiscalReg.IsShiftOpen;
    /// <summary>
    /// Возможно ли пополнения денег в ФР (команда incom)
    /// </summary>
    public IValue<bool> CanMoneyIncome => m_CanMoneyIncome;
    /// <summary>
    /// Комментарий
    /// </summary>
    public IValueEditor<string> IncomeComment { get; private set; }
    /// <summary>
    /// Последняя сумма денег для проведения вноса/изъятия денег
    /// </summary>
    public ISum LastMoneyOperationSum => m_LastMoneyOperationSum;
    #endregion
  }
}
