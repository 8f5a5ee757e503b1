/*
 * View model for taking cash out of a fiscal register. It wraps the screen's sum and comment in
 * editors and builds an Outcome async command. That command snapshots the register, sum and
 * comment into FiscalRegSumData for its can-execute and execute steps. Execution calls
 * MoneyOutcome and sets OperationState through the dispatcher. On success it clears the inputs and
 * stores the negated sum as the last operation. CanMoneyOutcome is cached from the register
 * through an events listener, and the SumTotalCash subscription made in the constructor is removed
 * in OnClosed.
 */
namespace ObraLix.ViewModels.Pos.PayOut;

using System;
using System.ComponentModel;
using CoreCli;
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
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.FiscalRegs;
using LibCsMvvm.Commands;

/// <summary>
/// Immutable snapshot taken when the command runs: the register, the sum in the register's cash
/// measure, and the comment.
/// </summary>
struct FiscalRegSumData
{
    public FiscalRegSumData(Models.Pos.FiscalReg.IFiscalReg FiscalReg, MeasureData<ISum> SumData, string Comment)
    {
        this.FiscalReg = FiscalReg;
        this.SumData = SumData;
        this.Comment = Comment;
    }

	public Models.Pos.FiscalReg.IFiscalReg FiscalReg { get; }
    public MeasureData<ISum> SumData { get; }
    public string Comment { get; }
}

public class FiscalRegOutcomeViewModel : GkViewModelBase
{
	public FiscalRegOutcomeViewModel(
		IFiscalRegOutcomeScreen FiscalRegOutcomeScreen,
		IBlockingMeasurableEditorFactory MeasurableEditorFactory,
		IGkCommandFactory GkCommandFactory,
        IGkValueEditorFactory ValueEditorWithStatusFactory,
		IDispatcherService DispatcherService,
		ILog Log)
	{
        Catel.Argument.IsNotNull("PayOutScreen", FiscalRegOutcomeScreen);
        // The register is dereferenced throughout the constructor, so it is checked together with
        // the screen.
        Catel.Argument.IsNotNull("PayOutScreen.FiscalReg", FiscalRegOutcomeScreen.FiscalReg);

		Catel.Argument.IsNotNull(nameof(MeasurableEditorFactory), MeasurableEditorFactory);
        Catel.Argument.IsNotNull(nameof(GkCommandFactory), GkCommandFactory);
        Catel.Argument.IsNotNull(nameof(ValueEditorWithStatusFactory), ValueEditorWithStatusFactory);
		Catel.Argument.IsNotNull(nameof(DispatcherService), DispatcherService);
        Catel.Argument.IsNotNull(nameof(Log), Log);

        m_Log = CreateLog(Log);
        m_FiscalRegOutcomeScreen = FiscalRegOutcomeScreen;
		m_FiscalReg = FiscalRegOutcomeScreen.FiscalReg;
		m_DispatcherService = DispatcherService;
		FiscalRegState = new FiscalRegState(m_FiscalReg);

		// Starts with a null value but with the register's cash measure and precision, so units
		// are known before any operation.
		m_LastMoneyOperationSum.UpdateValue(MeasureData.ForMeasurable<ISum>(null, m_FiscalReg.SumTotalCash.Measure,
			m_FiscalReg.SumTotalCash.DefaultDecimalPrecision));
		// Paired with the unsubscription in OnClosed.
		m_FiscalReg.SumTotalCash.PropertyChanged += SumTotalCashOnPropertyChanged;
		OutcomeSum = MeasurableEditorFactory.Create(FiscalRegOutcomeScreen.OutcomeSum, SetOutcomeSum, "OutcomeSum_SetValue");
		OutcomeComment = ValueEditorWithStatusFactory.Create(FiscalRegOutcomeScreen.OutcomeComment, FiscalRegOutcomeScreen.SetOutcomeComment, "SetOutcomeComment").Build();

        // The parameter factory converts the editor value with the register's cash measure at call
        // time. Can-execute is re-evaluated when IsShiftOpen, OutcomeSum or CanMoneyOutcome
        // changes. A forbidden run is reported under FiscalRegistry_Outcome, and the result
        // becomes a blocking message.
        RegisterCommand(Outcome = GkCommandFactory.CreateAsyncCommand( () => 
            new FiscalRegSumData(m_FiscalReg, m_FiscalReg.SumTotalCash.WithValue(OutcomeSum.Value), OutcomeComment.Value), 
                OnOutcomeExecute, nameof(Outcome))
            .CanExecute(OnOutcomeCanExecute, 
                (Param, Res) => OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.FiscalRegistry_Outcome), 
                Depends().On(IsShiftOpen).On(OutcomeSum).On(m_FiscalReg.CanMoneyOutcome))
            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FiscalRegistry_Outcome, Result))
            .Build());


        // Refreshes the cached CanMoneyOutcome whenever the register's shift state or outcome
        // permission raises an event.
        var lCanMoneyOutcomeDependenciesTracker = new EventsListener(m_Log.DuplicateAdd("EventsListener"), Depends().On(m_FiscalReg.IsShiftOpen).On(m_FiscalReg.CanMoneyOutcome));
		RegisterDisposable(lCanMoneyOutcomeDependenciesTracker);
		m_CanMoneyOutcomeDependenciesTracker = lCanMoneyOutcomeDependenciesTracker;

		m_CanMoneyOutcomeDependenciesTracker.EventRaised += CanMoneyOutcomeDependenciesTrackerOnEventRaised;
		// Sets the cached flag once at startup, before any event arrives.
		UpdateCanMoneyOutcome();
	}

	public ICommand Outcome { get; private set; }


	protected override void OnClosed(bool? Result)
	{
		m_FiscalReg.SumTotalCash.PropertyChanged -= SumTotalCashOnPropertyChanged;
		base.OnClosed(Result);
	}

	/// <summary>
	/// A change of measure or precision re-submits the current sum through the screen setter. A
	/// change of the cash total resets OperationState to null.
	/// </summary>
	private void SumTotalCashOnPropertyChanged(object? Sender, PropertyChangedEventArgs Args)
	{
		switch( Args.PropertyName )
		{
			case nameof(ISum.Measure):
            case nameof(ISum.DefaultDecimalPrecision): 
				m_FiscalRegOutcomeScreen.SetOutcomeSum(m_FiscalRegOutcomeScreen.OutcomeSum.Value);
                return;
            case nameof(ISum.Value):
                m_OperationState.Value = default;
                return;
		}
	}

	/// <summary>
	/// The synchronous Invoke shows Executing before the register call. On failure the state
	/// becomes Failed, and the Result goes back to the command.
	/// </summary>
	private Result OnOutcomeExecute(FiscalRegSumData Data)
	{
        m_DispatcherService.Invoke( () => m_OperationState.Value = OperationStates.Executing );

		var lResult = Data.FiscalReg.MoneyOutcome( Data.SumData, Data.Comment );
		if ( lResult )
		{
			m_DispatcherService.BeginInvoke(() =>
			{
				// Read before the editor is cleared below; an entered 500 gives -500, and null
				// stays null.
				var lNewTotalCash = m_FiscalRegOutcomeScreen.OutcomeSum.Value != null 
                    ? 0 - m_FiscalRegOutcomeScreen.OutcomeSum.Value
                    : null;

				OutcomeSum.Value = null;
				OutcomeComment.Value = "";
				m_LastMoneyOperationSum.UpdateValue(MeasureData.ForMeasurable<ISum>(lNewTotalCash, m_FiscalRegOutcomeScreen.OutcomeSum.Measure,
                    m_FiscalRegOutcomeScreen.OutcomeSum.DefaultDecimalPrecision));
			});
		}
		else
		{
			m_DispatcherService.Invoke(() => m_OperationState.Value = OperationStates.Failed);

        }
		return lResult;
	}

	/// <summary>
	/// Checks run in order: the register's permission, then an empty or zero sum, then a negative
	/// one. A sum of 0 gives OutcomeValueIsEmpty, -10 gives OutcomeValueIsNegative, and 10 with
	/// permission gives Success. The sum is read from the editor, not from Data.
	/// </summary>
	private Result OnOutcomeCanExecute(FiscalRegSumData Data)
	{
		if( !Data.FiscalReg.CanMoneyOutcome.GetVal() )
			return Data.FiscalReg.CanMoneyOutcome.GetVal();

		if( OutcomeSum.Value is null || OutcomeSum.Value == 0 )
			return Results.FiscalRegistry_OutcomeValueIsEmpty;

		if( OutcomeSum.Value < 0 )
			return Results.FiscalRegistry_OutcomeValueIsNegative;

		return Codes.Success;
	}

	private void CanMoneyOutcomeDependenciesTrackerOnEventRaised(object? Sender, EventArgs Args)
	{
		UpdateCanMoneyOutcome();
	}

	/// <summary>
	/// A null register value is logged and leaves the cached flag unchanged, and that flag starts
	/// at false.
	/// </summary>
	private void UpdateCanMoneyOutcome()
	{
		if( !m_FiscalReg.CanMoneyOutcome.Value.HasValue )
		{
			Logs.Error( m_Log, "UpdateCanMoneyOutcome() - m_FiscalReg.CanMoneyOutcome.Value is null");
			return;
        }

        m_CanMoneyOutcome.Value = (bool)m_FiscalReg.CanMoneyOutcome.GetVal();
    }

	/// <summary>
	/// Passes only the number to the screen; the measure is not forwarded.
	/// </summary>
	private Result SetOutcomeSum(MeasureData<ISum> NewOutcomeSum)
	{ 
        return m_FiscalRegOutcomeScreen.SetOutcomeSum(NewOutcomeSum.Value);
	}


	public IFiscalRegState FiscalRegState { get; private set; }

	public IValue<OperationStates?> OperationState => m_OperationState;
    /// <summary>
    /// Null until an outcome starts, and reset to null when the cash total changes.
    /// </summary>
    private readonly DispatcherEditableValue<OperationStates?> m_OperationState =
        new ();

	public ISumEditor OutcomeSum { get; private set; }


	public IValue<bool?> IsShiftOpen => m_FiscalReg.IsShiftOpen;

	public IValue<bool> CanMoneyOutcome => m_CanMoneyOutcome;
	/// <summary>
	/// Non-null copy of the register's permission, written only by UpdateCanMoneyOutcome.
	/// </summary>
	private readonly DispatcherEditableValue<bool> m_CanMoneyOutcome = new ();

	public ISum LastMoneyOperationSum => m_LastMoneyOperationSum;
    /// <summary>
    /// Holds the negated sum of the last successful outcome.
    /// </summary>
    private readonly Sum m_LastMoneyOperationSum = new ();

	public IValueEditor<string> OutcomeComment { get; private set; }

    private readonly IFiscalRegOutcomeScreen m_FiscalRegOutcomeScreen;
	private readonly ObraLix.Models.Pos.FiscalReg.IFiscalReg m_FiscalReg;
	private readonly ILog m_Log;
	private readonly IDispatcherService m_DispatcherService;
	private readonly IEventsListener m_CanMoneyOutcomeDependenciesTracker;
}
