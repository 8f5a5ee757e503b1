/*
 * Drives the screen for printing a correction cheque on a fiscal register. The constructor checks
 * its dependencies, creates a cheque-printing processor and a listener on the register flags, then
 * calls Init. Init picks one of three modes from the register's flags (FFD 1.2, FFD 1.05, or no
 * OFD) and builds editors bound to the screen's correction data, plus commands whose can-execute
 * checks watch the values listed in Depends(). In 1.2 mode, the commands switch the screen between
 * the Init, Finding, WithoutCheque and ChequeFound sub-modes, show or hide the two cancel buttons,
 * and rebuild the purchase and payment collections from the screen data after each change. A print
 * result arrives through the processor's finish event; after a success, editing is locked, and
 * then OnClosing destroys the mode data.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Pos.Sales;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.Sys;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using LibCommonCs.Values.ValueEditor.factories;
using CoreCs.Values.common.ValueEditor;
using Infralution.Localization.Wpf;

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
	/// <summary>
	/// Корректирующий кассовый чек.
	/// </summary>
	public class FiscalRegCorrectionChequeViewModel : GkViewModelBase
	{
		#region Constructors

		/// <summary>
		/// Создает экземпляр.
		/// </summary>
		public FiscalRegCorrectionChequeViewModel(
			IFiscalRegCorrectionChequeScreen Screen,
			ISalesBasketManager SalesBasketManager, IShowMessageBox ShowMessageBox,
			IBlockingMeasurableEditorFactory MeasurableEditorFactory,
			IValueEditorFactory ValueEditorFactory,
			IItemsCollectionViewFactory BlockingItemsCollectionViewFactory,
			IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService,
			IAsyncExecutorFactory ExecutorFactory,
			ILog Log)
		{
			// Each dependency is checked before any field is assigned, so a missing one throws
			// from the constructor before any state is built. Screen is checked before
			// Screen.FiscalReg is read from it.
			Argument.IsNotNull("Screen", Screen);
			Argument.IsNotNull("Screen.FiscalReg", Screen.FiscalReg);
			Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
			Argument.IsNotNull("MeasurableEditorFactory", MeasurableEditorFactory);
			Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Argument.IsNotNull("BlockingItemsCollectionViewFactory", BlockingItemsCollectionViewFactory);
			Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
			Argument.IsNotNull("DispatcherService", DispatcherService);
			Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
			Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
			Argument.IsNotNull("Log", Log);

			// The log is wrapped by the base class's CreateLog. The child logs for the printing
			// processor and the events listener are obtained from this wrapped log through
			// DuplicateAdd.
			m_Log = CreateLog(Log);
			m_Screen = Screen;
			m_SalesBasketManager = SalesBasketManager;
			m_ShowMessageBox = ShowMessageBox;
			m_MeasurableEditorFactory = MeasurableEditorFactory;
			m_ValueEditorFactory = ValueEditorFactory;
			m_BlockingItemsCollectionViewFactory = BlockingItemsCollectionViewFactory;
			// GkCommandFactory is not stored in a field; it is passed straight to Init, so
			// commands can only be built during construction.
			m_DispatcherService = DispatcherService;

			// FiscalRegistry
			FiscalRegistry = Screen.FiscalReg;

			// FiscalRegState
			FiscalRegState = new FiscalRegState(FiscalRegistry);

			// Purchases
			m_Correction12Purchases = new ObservableCollection<Correction12PurchaseDataContext>();

			// Payments
			m_Correction12Payments = new ObservableCollection<Correction12PaymentDataContext>();

			// Taxsystems
			RegisterDisposable(m_TaxSystemsMapper = new ObservableCollectionMapper<TTaxSystem?, TTaxSystem>(
				FiscalRegistry.AvailableTaxSystems, (O) => O, null));

			// FiscalRegChequePrintingProcessor
			m_FiscalRegChequePrintingProcessor = FiscalRegChequePrintingProcessor.CreateSimple(FiscalRegistry,
				m_SalesBasketManager, m_DispatcherService, m_Log.DuplicateAdd("ChequePrintingProcessor"));

			// Registering the processor ties its disposal to this view model. The
			// ChequePrintingFinished handler attached next is the only path by which print results
			// reach ProcessChequePrintingResult.
			RegisterDisposable(m_FiscalRegChequePrintingProcessor);

			m_FiscalRegChequePrintingProcessor.ChequePrintingFinished += FiscalRegChequePrintingProcessorOnChequePrintingFinished;

			// CanPrintCheque dependencies listener
			m_CanPrintChequeDependenciesTracker = new EventsListener(m_Log.DuplicateAdd("EventsListener"), Depends()
				.On(FiscalRegistry.IsShiftOpen)
				.On(FiscalRegistry.CanPrintCorrectionCheque)
				);
			// The listener raises its event whenever IsShiftOpen or CanPrintCorrectionCheque
			// changes, and its handler recomputes CanPrintCheque. Apart from this, CanPrintCheque
			// is set only once, at the end of InitMode105 or InitMode12.
			RegisterDisposable(m_CanPrintChequeDependenciesTracker);
			m_CanPrintChequeDependenciesTracker.EventRaised +=
				CanPrintChequeDependenciesTrackerOnEventRaised;

			// Init
			Init(GkCommandFactory);
		}

		#endregion
		#region Properties

		/// <summary>
		/// Фискальный регистратор.
		/// </summary>
		public IFiscalReg FiscalRegistry { get; private set; }

		/// <summary>
		/// Состояние фискального регистратора.
		/// </summary>
		public IFiscalRegState FiscalRegState { get; private set; }

		/// <summary>
		/// Состояние процесса распечатки чека. Null - чек не печатается, чек печатается.
		/// </summary>
		public IValue<OperationStates?> OperationState { get { return m_OperationState; } }

		/// <summary>
		/// Тип коррекции (ФФД 1.05).
		/// </summary>
		public IItemsCollectionView<TOfdCorrection105Type?> Correction105Type { get; private set; }

		/// <summary>
		/// Тип процесса формнирования чета коррекции.
		/// </summary>
		public IItemsCollectionView<TOfdCorrection12Type?> Correction12Type { get; private set; }

		/// <summary>
		/// Основание для коррекции.
		/// </summary>
		public IValueEditor<string> CorrectionReason { get; private set; }

		/// <summary> Итоги коррекции. </summary>
		public ISumEditor CorrectionSum { get; private set; }

		/// <summary>
		/// Доступные способы оплаты.
		/// </summary>
		public IItemsCollectionView<IFiscalRegPayType> FrPayType { get; private set; }

		/// <summary>
		/// Доступные НДС.
		/// </summary>
		public IItemsCollectionView<IFiscalRegTaxSection> FrTaxSection { get; private set; }

		/// <summary>
		/// Доступные системы налогообложения.
		/// </summary>
		public IItemsCollectionView<TTaxSystem?> TaxSystems { get; private set; }

		/// <summary> Корректировка по распоряжению налогового органа. </summary>
		public IValueEditor<bool> IsByOrder { get; private set; }

		/// <summary> Номер документа коррекции. </summary>
		public IValueEditor<string> OrderNumber { get; private set; }

		/// <summary> Дата документа коррекции. </summary>
		public IValueEditor<DateTime?> OrderDate { get; private set; }

		/// <summary>
		/// Фискальный признак документа.
		/// </summary>
		public IValueEditor<string> CorrectedDocFiscalFeature { get; private set; }

		/// <summary> Номер чека. </summary>
		public IQuantityEditor FindChequeNumber { get; private set; }

		/// <summary> Коллекция покупок призноков расчета. </summary>
		public ObservableCollection<Correction12PurchaseDataContext> Correction12Purchases { get { return m_Correction12Purchases; } }

		/// <summary> Выделенная покупка/возврат покупки. </summary>
		public Correction12PurchaseDataContext SelectedCorrection12Purchase { get; set; }

		/// <summary> Коллекция платажей призноков расчета. </summary>
		public ObservableCollection<Correction12PaymentDataContext> Correction12Payments { get { return m_Correction12Payments; } }

		/// <summary> Выделенный платеж/возврат платежа. </summary>
		public Correction12PaymentDataContext SelectedCorrection12Payment { get; set; }

		/// <summary> Общая сумма покупок убытков. </summary>
		public IValue<double?> TotalPurchSum { get; private set; }

		/// <summary> Общая сумма платежей убытков. </summary>
		public IValue<double?> TotalPaySum { get; private set; }

		/// <summary>
		/// Видимость кнопки "Отмена поиска"
		/// </summary>
		public IValue<bool> CancelFindingVisible { get { return m_CancelFindingVisible; } }

		/// <summary>
		/// Видимость кнопки "Отмена чека"
		/// </summary>
		public IValue<bool> CancelChequeVisible { get { return m_CancelChequeVisible; } }

		/// <summary>
		/// Может ли текущий режим работы печатать чек.
		/// </summary>
		public IValue<bool> CanPrintCheque { get { return m_CanPrintCheque; } }

		/// <summary>
		/// Сумма последней успешной операции - покупка, возврат.
		/// </summary>
		public ISum LastMoneyOperationSum { get { return m_LastMoneyOperationSum; } }

		/// <summary>
		/// Готов ли фискальный регистратор к печати чека.
		/// </summary>
		public IValue<bool> IsReadyForPrint { get { return FiscalRegistry.IsReadyForPrint; } }

		/// <summary>
		/// ОФД версия 1.05 и выше.
		/// </summary>
		public IValue<bool?> IsOfdFfdVersion105AndHigher { get { return FiscalRegistry.IsOfdFfdVersion105AndHigher; } }

		/// <summary>
		/// ОФД версия 1.2 и выше.
		/// </summary>
		public IValue<bool?> IsOfdFfdVersion12AndHigher { get { return FiscalRegistry.IsOfdFfdVersion12AndHigher; } }

		/// <summary> Может ли данные вводиться в редакторы. </summary>
		public IValue<bool> ModeCanEdit { get { return m_ModeCanEdit; } }

		/// <summary> Является ли режимом 1.2. </summary>
		public bool IsModeOfdFfd12 { get { return IsFiscalRegOfdFfd12(); } }

		/// <summary> Является ли режимом 1.05. </summary>
		public bool IsModeOfdFfd105 { get { return IsFiscalRegOfdFfd105(); } }

		/// <summary>
		/// Режим с кассой, но без ОФД.
		/// </summary>
		public bool IsModeNoOfd { get { return IsFiscalRegNoOfd(); } }

		/// <summary> Подрежим с вводом кассового чека по ФФД 1.2. Init. </summary>
		public IValue<bool> IsCorrection12SubModeInit { get { return m_Screen.IsCorrection12SubModeInit; } }

		/// <summary> Подрежим с вводом кассового чека по ФФД 1.2. Finding. </summary>
		public IValue<bool> IsCorrection12SubModeFinding { get { return m_Screen.IsCorrection12SubModeFinding; } }

		/// <summary> Подрежим с вводом кассового чека по ФФД 1.2. ChequeData. </summary>
		public IValue<bool> IsCorrection12SubModeChequeData { get { return m_Screen.IsCorrection12SubModeChequeData; } }

		#endregion
		#region Commands

		/// <summary> Отмена поиска </summary>
		public ICommand CancelFinding { get; private set; }

		/// <summary> Поиск исходного чека (ФФД 1.2). </summary>
		public ICommand FindCheque { get; private set; }

		/// <summary> Отмена исходного чека (ФФД 1.2). </summary>
		public ICommand CancelCheque { get; private set; }

		/// <summary>
		/// Распечатывает кассовый чек коррекции.
		/// </summary>
		public ICommand PrintCheque { get; private set; }

		/// <summary> Новый чек коррекции (ФФД 1.2). </summary>
		public ICommand NewCheque { get; private set; }

		/// <summary> Режим Ремонт (ФФД 1.2). </summary>
		public ICommand Repair { get; private set; }

		/// <summary> Добавить покупку/возврат покупки. </summary>
		public ICommand AddPurchase { get; private set; }

		/// <summary> Удалить покупку/возврат покупки. </summary>
		public ICommand RemovePurchase { get; private set; }

		/// <summary> Добавить платеж/возврат платежа. </summary>
		public ICommand AddPayment { get; private set; }

		/// <summary> Удалить платеж/возврат платежа. </summary>
		public ICommand RemovePayment { get; private set; }

		#endregion
		#region Command execution

		/// <summary>
		/// Cancelling a search and cancelling a cheque end the same way. Both return the 1.2 screen
		/// to its Init sub-mode through ResetToInitMode, which clears the entered data and any
		/// document found on the register.
		/// </summary>
		private Result OnCancelFindingExecute()
		{
			ResetToInitMode();

			return ResCode.Ok;
		}

		private Result OnCancelChequeExecute()
		{
			ResetToInitMode();

			return ResCode.Ok;
		}

		/// <summary>
		/// Placeholder handlers used when the register is not in 1.2 mode. Together with the
		/// can-execute twin below, they always return OperationIsNotExecutableNow, so that
		/// FindCheque never runs outside 1.2 mode.
		/// </summary>
		private Result OnFindChequeDummyExecute(FiscalRegCorrection12FindChequeData Data)
		{
			return ResCode.OperationIsNotExecutableNow;
		}

		private Result OnFindChequeDummyCanExecute(FiscalRegCorrection12FindChequeData Data)
		{
			return ResCode.OperationIsNotExecutableNow;
		}

		/// <summary>
		/// Validation repeats OnFindCheque12CanExecute because GetFindCheque12Data returns an empty
		/// data object, with no register and number 0, when the screen has no 1.2 data.
		/// </summary>
		private Result OnFindCheque12Execute(FiscalRegCorrection12FindChequeData Data)
		{
			// Validation
			if (null == Data.FiscalReg)
			{
				return ResCode.InvalidArgument;
			}

			// Zero means no number was entered. GetFindCheque12Data yields 0 when FindChequeNumber
			// or its value is null, or when the value rounds down to 0: for example, 0.4 + 0.5
			// truncates to 0.
			if (0 == Data.ChequeNumber)
			{
				return ResCode.InvalidArgument;
			}

			// Execution
			Result res = Data.FiscalReg.FindChequeForCorrect(Data.ChequeNumber);
			// If the register refuses to start the search, the result is logged and returned to
			// the command, whose WithStatus message reports it under FiscalRegistry_FindCheque.
			if (!res)
			{
				Logs.Warning(m_Log, "Failed to start cheque finding - {0}", res.Value);
				return res;
			}

			// The found document is applied on the dispatcher because ProcessFoundCheque changes
			// the sub-mode, the bound collections and the button visibility. If the register has
			// no found data at that moment, ProcessFoundCheque only logs a warning and the screen
			// stays in Finding.
			m_DispatcherService.Invoke(() => { ProcessFoundCheque(); });

			return res;
		}

		/// <summary>
		/// Only a register and a non-zero number are checked here. Register readiness, printing
		/// state and the FFD 1.2 flag are not tested in this method; they appear only in the
		/// Depends() list given for FindCheque in InitMode12.
		/// </summary>
		private Result OnFindCheque12CanExecute(FiscalRegCorrection12FindChequeData Data)
		{
			// Validation
			if (null == Data.FiscalReg)
			{
				return ResCode.InvalidArgument;
			}

			if (0 == Data.ChequeNumber)
			{
				return ResCode.InvalidArgument;
			}

			return ResCode.Ok;
		}

		/// <summary>
		/// No-OFD printing is a placeholder. Both execute and can-execute return
		/// OperationIsNotExecutableNow, so PrintCheque is never executable on a register that is
		/// not OFD compatible.
		/// </summary>
		private Result OnPrintChequeNoOfdExecute(FiscalRegCorrectionNoOfdChequeData Data)
		{
			return ResCode.OperationIsNotExecutableNow;
		}

		private Result OnPrintChequeNoOfdCanExecute(FiscalRegCorrectionNoOfdChequeData FiscalRegCorrectionChequeData)
		{
			return ResCode.OperationIsNotExecutableNow;
		}

		/// <summary>
		/// The fourth argument is true unless the correction type is exactly ByOrder. A null type,
		/// or any other type, passes true; ByOrder passes false. The remaining fields are copied
		/// from the data built by GetPrintCheque105Data.
		/// </summary>
		private Result OnPrintCheque105Execute(FiscalRegCorrection105ChequeData Data)
		{
			// Execution
			Result res = m_FiscalRegChequePrintingProcessor.PrintCorrection105Cheque(
				Data.PayTypeNum,
				Data.TaxSectionNum,
				Data.TaxSystem,
				(!Data.CorrectionType.HasValue) || (Data.CorrectionType != TOfdCorrection105Type.ByOrder),
				Data.SumData,
				CorrectionReason: Data.CorrectionReason,
				IsByOrder: Data.IsByOrder,
				OrderNumber: Data.OrderNumber,
				OrderDate: Data.OrderDate);

			// A failure here is logged at Info level and returned. The outcome of the print itself
			// is reported later through ChequePrintingFinished, which is handled in
			// ProcessChequePrintingResult.
			if (!res)
			{
				Logs.Info(m_Log, "Failed to start cheque printing - {0}", res.Value);
				return res;
			}

			return res;
		}

		/// <summary>
		/// Checks run in a fixed order, and the first failure is returned, so the status shows one
		/// reason at a time. The order is: missing register or data, active printing, the
		/// register's correction flag, the 1.05 selections, pay type, tax section, then the amount.
		/// </summary>
		private Result OnPrintCheque105CanExecute(FiscalRegCorrection105ChequeData FiscalRegCorrectionChequeData)
		{
			// Validation

			if (FiscalRegistry == null)
			{
				Logs.Warning(m_Log, "OnPrintChequeCanExecute(): FiscalRegistry == null");
				return ResCode.InvalidArgument;
			}

			if (m_Screen.Correction105Data == null)
			{
				Logs.Warning(m_Log, "OnPrintChequeCanExecute(): m_Screen.Correction105Data == null");
				return ResCode.InvalidArgument;
			}

			// A second print is refused while the processor reports one in progress. IsPrinting is
			// among the values listed in Depends() for this command.
			if (m_FiscalRegChequePrintingProcessor.IsPrinting.Value)
			{
				return ResCode.Fiscal_ChequePrintingIsActive;
			}

			// Flag
			if (!FiscalRegistry.CanPrintCorrectionCheque.GetVal())
			{
				// The register's own result is returned as the reason, so the status shows the
				// register's refusal code rather than a generic one.
				return FiscalRegistry.CanPrintCorrectionCheque.GetVal();
			}

			// 105
			if (IsOfdFfdVersion105AndHigher.GetVal())
			{
				// Correction type and tax system are required only when the register reports FFD
				// 1.05 or higher. Pay type, tax section and a non-zero amount are required in
				// every case.
				if (!Correction105Type.Selected.HasValue)
				{
					return ResCode.Fiscal_CorrectionTypeIsNull;
				}

				// TaxSystem
				if (!TaxSystems.Selected.HasValue)
				{
					return ResCode.Fiscal_TaxSystemIsNull;
				}
			}

			// FrPayType
			if (FrPayType.Selected == null || !FrPayType.Selected.FrPayTypeNum.CheckIsValid())
			{
				return ResCode.Fiscal_PayTypeNumIsInvalid;
			}

			// FrTaxSectionNum
			if (FrTaxSection.Selected == null || !FrTaxSection.Selected.FrPayTaxSectionNum.CheckIsValid())
			{
				return ResCode.Fiscal_TaxSectionNumIsInvalid;
			}

			// Amount
			if (CorrectionSum.Data().Value == null || (CorrectionSum.Data().Value == 0.0))
			{
				// Both a missing amount and exactly 0.0 block printing. Any other value, including
				// a negative one, passes this check.
				return ResCode.Fiscal_AmountIsZero;
			}

			return ResCode.Ok;
		}

		/// <summary>
		/// The whole 1.2 data object from the screen is handed to the processor. As in the 1.05
		/// path, a failure to start printing is logged and returned.
		/// </summary>
		private Result OnPrintCheque12Execute(FiscalRegCorrection12ChequeData Data)
		{
			// Execution
			Result res = m_FiscalRegChequePrintingProcessor.PrintCorrection12Cheque(Data);

			if (!res)
			{
				Logs.Info(m_Log, "Failed to start cheque printing - {0}", res.Value);
				return res;
			}

			return res;
		}

		/// <summary>
		/// Unlike the 1.05 check, correction type and tax system are always required here. The
		/// detailed checks of purchases and payments are left to the screen's
		/// IsCorrection12ChequeDataValid, whose value is returned as the reason when it fails.
		/// </summary>
		private Result OnPrintCheque12CanExecute(FiscalRegCorrection12ChequeData FiscalRegCorrectionChequeData)
		{
			// Validation

			if (FiscalRegistry == null)
			{
				Logs.Warning(m_Log, "OnPrintChequeCanExecute(): FiscalRegistry == null");
				return ResCode.InvalidArgument;
			}

			if (m_Screen.Correction12Data == null)
			{
				Logs.Warning(m_Log, "OnPrintChequeCanExecute(): m_Screen.Correction12Data == null");
				return ResCode.InvalidArgument;
			}

			if (m_FiscalRegChequePrintingProcessor.IsPrinting.Value)
			{
				return ResCode.Fiscal_ChequePrintingIsActive;
			}

			// Flag
			if (!FiscalRegistry.CanPrintCorrectionCheque.GetVal())
			{
				return FiscalRegistry.CanPrintCorrectionCheque.GetVal();
			}

			// 12
			// correction type
			if (!Correction12Type.Selected.HasValue)
			{
				return ResCode.Fiscal_CorrectionTypeIsNull;
			}

			// TaxSystem
			if (!TaxSystems.Selected.HasValue)
			{
				return ResCode.Fiscal_TaxSystemIsNull;
			}

			// data validation
			if (!m_Screen.IsCorrection12ChequeDataValid.GetVal())
			{
				return m_Screen.IsCorrection12ChequeDataValid.GetVal();
			}

			return ResCode.Ok;
		}

		/// <summary>
		/// Placeholders for NewCheque and Repair outside 1.2 mode; both always return
		/// OperationIsNotExecutableNow.
		/// </summary>
		private Result OnNewChequeDummyExecute()
		{
			return ResCode.OperationIsNotExecutableNow;
		}

		/// <summary>
		/// Starts a correction that has no original cheque. Entered data and any found document are
		/// cleared, and the collections are rebuilt from the screen data after clearing. The
		/// sub-mode then becomes WithoutCheque, with only the Cancel cheque button visible.
		/// </summary>
		private Result OnNewChequeCorrection12Execute()
		{
			m_CancelFindingVisible.Value = false;
			ClearMode12Data();
			DestroyFoundChequeData();
			UpdateCorrection12Purchases();
			UpdateCorrection12Payments();

			m_Screen.SetCorrection12SubMode(TCorretion12Submode.WithoutCheque);

			m_CancelChequeVisible.Value = true;

			return ResCode.Ok;
		}

		private Result OnRepairDummyExecute()
		{
			return ResCode.OperationIsNotExecutableNow;
		}

		/// <summary>
		/// Switches to searching for the original cheque. Cancel cheque is hidden, data and the
		/// found document are cleared, the screen enters Finding, and Cancel finding is shown. No
		/// rebuild is needed because ClearMode12Data has already emptied both collections.
		/// </summary>
		private Result OnRepairCorrection12Execute()
		{
			m_CancelChequeVisible.Value = false;
			ClearMode12Data();
			DestroyFoundChequeData();

			m_Screen.SetCorrection12SubMode(TCorretion12Submode.Finding);

			m_CancelFindingVisible.Value = true;

			return ResCode.Ok;
		}

		/// <summary>
		/// Adds a purchase through the screen data, then rebuilds the whole bound collection. The
		/// rebuild also clears the current selection.
		/// </summary>
		private Result OnAddPurchaseExecute()
		{
			if (m_Screen.Correction12Data == null)
			{
				return ResCode.Fiscal_DataIsNull;
			}

			m_Screen.Correction12Data.AddPurchase();
			UpdateCorrection12Purchases();

			return ResCode.Ok;
		}

		private Result OnRemovePurchaseExecute()
		{
			if (m_Screen.Correction12Data == null)
			{
				return ResCode.Fiscal_DataIsNull;
			}

			// The same Fiscal_DataIsNull code covers both a missing selection and a selection with
			// PurchId 0, so 0 never reaches RemovePurchase from this command. ClearMode12Data is
			// the caller that passes 0.
			if (null == SelectedCorrection12Purchase
				|| 0 == SelectedCorrection12Purchase.PurchId)
			{
				return ResCode.Fiscal_DataIsNull;
			}

			// After a removal the collection is rebuilt, so every purchase data context is
			// recreated and SelectedCorrection12Purchase becomes null.
			m_Screen.Correction12Data.RemovePurchase(SelectedCorrection12Purchase.PurchId, true);
			UpdateCorrection12Purchases();

			return ResCode.Ok;
		}

		/// <summary>
		/// Payment commands mirror the purchase commands. Add and remove go through the screen data
		/// and are followed by a full rebuild of Correction12Payments.
		/// </summary>
		private Result OnAddPaymentExecute()
		{
			if (m_Screen.Correction12Data == null)
			{
				return ResCode.Fiscal_DataIsNull;
			}

			m_Screen.Correction12Data.AddPayment();
			UpdateCorrection12Payments();

			return ResCode.Ok;
		}

		private Result OnRemovePaymentExecute()
		{
			if (m_Screen.Correction12Data == null)
			{
				return ResCode.Fiscal_DataIsNull;
			}

			// As with purchases, a missing selection and a PayId of 0 both return
			// Fiscal_DataIsNull, so this command never passes 0 to RemovePayment.
			if (null == SelectedCorrection12Payment
				|| 0 == SelectedCorrection12Payment.PayId)
			{
				return ResCode.Fiscal_DataIsNull;
			}

			m_Screen.Correction12Data.RemovePayment(SelectedCorrection12Payment.PayId, true);
			UpdateCorrection12Payments();

			return ResCode.Ok;
		}

		#endregion
		#region Members

		/// <summary> Видимость кнопки "Отмена поиска"</summary>
		private readonly EditableValue<bool> m_CancelFindingVisible = new DispatcherEditableValue<bool>();

		/// <summary> Видимость кнопки "Отмена чека"</summary>
		private readonly EditableValue<bool> m_CancelChequeVisible = new DispatcherEditableValue<bool>();

		/// <summary>
		/// Может ли текущий режим работы печатать чек.
		/// </summary>
		private readonly EditableValue<bool> m_CanPrintCheque = new DispatcherEditableValue<bool>();

		/// <summary>
		/// Отслеживаются зависимости свойства <see cref="CanPrintCheque"/>
		/// </summary>
		private readonly IEventsListener m_CanPrintChequeDependenciesTracker;

		/// <summary>
		/// Состояние процесса распечатки чека. Null - чек не печатается, чек печатается.
		/// </summary>
		private readonly DispatcherEditableValue<OperationStates?> m_OperationState = new DispatcherEditableValue<OperationStates?>();

		/// <summary>
		/// Сумма последней успешной операции - покупка, возврат.
		/// </summary>
		private readonly Sum m_LastMoneyOperationSum = new Sum();

		/// <summary>
		/// Корзина продажи.
		/// </summary>
		private readonly ISalesBasketManager m_SalesBasketManager;

		/// <summary>
		/// Обработчик печати чеков.
		/// </summary>
		private readonly IFiscalRegChequePrintingProcessor m_FiscalRegChequePrintingProcessor;

		/// <summary>
		/// Диалог с сообщениями пользователю.
		/// </summary>
		private readonly IShowMessageBox m_ShowMessageBox;

		/// <summary>
		/// Сервис диспетчера.
		/// </summary>
		private readonly IDispatcherService m_DispatcherService;

		/// <summary>
		/// Фабрика для создания <see cref="IBlockingMeasurableEditor{T}"/>.
		/// </summary>
		private readonly IBlockingMeasurableEditorFactory m_MeasurableEditorFactory;

		/// <summary>
		/// Фабрика для создания <see cref="IValueEditor{T}"/>.
		/// </summary>
		private readonly IValueEditorFactory m_ValueEditorFactory;

		/// <summary>
		/// Фабрика для создания <see cref="IItemsCollectionView{T}"/>.
		/// </summary>
		private readonly IItemsCollectionViewFactory m_BlockingItemsCollectionViewFactory;

		/// <summary>
		/// Screen.
		/// </summary>
		private readonly IFiscalRegCorrectionChequeScreen m_Screen;

		/// <summary>
		/// Может ли данные вводиться в редакторы.
		/// </summary>
		private readonly EditableValue<bool> m_ModeCanEdit = new EditableValue<bool>();

		/// <summary> Коллекция покупок/возвратов покупок. </summary>
		private ObservableCollection<Correction12PurchaseDataContext> m_Correction12Purchases;

		/// <summary> Коллекция платежей/возвратов платежей.</summary>
		private ObservableCollection<Correction12PaymentDataContext> m_Correction12Payments;

		/// <summary> Системы налогообложения. </summary>
		private readonly ObservableCollectionMapper<TTaxSystem?, TTaxSystem> m_TaxSystemsMapper;

		/// <summary> Журнал для подготовки записей. </summary>
		private readonly ILog m_Log;

		#endregion
		#region Overrides

		/// <summary>
		/// See <see cref="GkViewModelBase.OnClosing"/>
		/// </summary>
		protected override void OnClosing()
		{
			// Mode data is destroyed on closing only when ModeCanEdit is false, as it is after a
			// successful print. InitMode105 and InitMode12 are the only places that set it to
			// true. While editing is still on, the screen's entered data is left in place.
			if (!ModeCanEdit.Value)
			{
				DestroyModeData();
			}

			// The base class closes only after the mode data has been reset.
			base.OnClosing();
		}

		#endregion
		#region Helpers

		/// <summary>
		/// Инициализирует вьюмодель.
		/// </summary>
		private void Init(IGkCommandFactory GkCommandFactory)
		{
			// Both cancel buttons start hidden. InitMode12 shows one of them if the screen is
			// already in the ChequeData or Finding sub-mode.
			m_CancelChequeVisible.Value = false;
			m_CancelFindingVisible.Value = false;

			// FiscalRegistry
			if (null == FiscalRegistry)
			{
				Logs.Warning(m_Log, "FiscalRegCorrectionChequeViewModel.Init(): FiscalRegistry == null");
				// Returning here leaves every command property null.
				return;
			}

			// Отмена 

			CancelFinding = GkCommandFactory
				.CreateCommand(OnCancelFindingExecute, "CancelFinding")
				.Build();
			// The cancel commands and the purchase and payment commands are built in every mode.
			// Their handlers either test Correction12Data for null before using it, or reach it
			// through ResetToInitMode, whose ClearMode12Data does that test.
			RegisterCommand(CancelFinding);

			CancelCheque = GkCommandFactory
				.CreateCommand(OnCancelChequeExecute, "CancelCheque")
				.Build();
			RegisterCommand(CancelCheque);

			//  Data Command

			// Покупки

			AddPurchase = GkCommandFactory
				.CreateCommand(OnAddPurchaseExecute, "AddPurchase")
				.Build();
			RegisterCommand(AddPurchase);

			RemovePurchase = GkCommandFactory
				.CreateCommand(OnRemovePurchaseExecute, "RemovePurchase")
				.Build();
			RegisterCommand(RemovePurchase);

			// Платежи

			AddPayment = GkCommandFactory
				.CreateCommand(OnAddPaymentExecute, "AddPayment")
				.Build();
			RegisterCommand(AddPayment);

			RemovePayment = GkCommandFactory
				.CreateCommand(OnRemovePaymentExecute, "RemovePayment")
				.Build();
			RegisterCommand(RemovePayment);

			// Для создания команд нужно разделить режимы на 1.2 и не 1.2 (105 и без ОФД).
			if (IsFiscalRegOfdFfd12())
			{
				// The 1.2 branch returns early after building its own PrintCheque, FindCheque,
				// NewCheque and Repair. In that mode, TotalPurchSum and TotalPaySum are taken from
				// the screen data instead of the fresh values created below.
				InitMode12(GkCommandFactory);
				return;
			}

			// PurchSum
			TotalPurchSum = new DispatcherEditableValue<double?>();

			// PaySum
			TotalPaySum = new DispatcherEditableValue<double?>();


			// Выбор режима
			if (IsFiscalRegOfdFfd105())
			{
				// With the same register values, IsFiscalRegOfdFfd105 here equals "OFD
				// compatible", so exactly one of InitMode105 or the no-OFD block below runs.
				InitMode105(GkCommandFactory);
			}

			if (IsFiscalRegNoOfd())
			{
				// The no-OFD path first resets the screen's correction mode through
				// DestroyModeData. This also sets to null the TotalPurchSum and TotalPaySum values
				// created just above. It then builds a PrintCheque from the placeholder handlers.
				DestroyModeData();

				PrintCheque = GkCommandFactory
					.CreateAsyncCommand(GetPrintChequeNoOfdData, OnPrintChequeNoOfdExecute, "PrintCorrectionCheque")
					.CanExecute(OnPrintChequeNoOfdCanExecute, (Data, Res) => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.FiscalRegistry_PrintCheque), Depends())
					.WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FiscalRegistry_PrintCheque, Result))
					.Build();
				RegisterCommand(PrintCheque);
			}

			// Command
			FindCheque = GkCommandFactory
				.CreateAsyncCommand(GetFindChequeDummyData, OnFindChequeDummyExecute, "FindDummyCheque")
				.CanExecute(OnFindChequeDummyCanExecute, (Data, Res) => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.FiscalRegistry_FindCheque), Depends())
				.WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FiscalRegistry_FindCheque, Result))
				.Build();
			RegisterCommand(FindCheque);

			// In 1.05 and no-OFD modes, FindCheque above and NewCheque and Repair here are built
			// from placeholder handlers, so each of them always reports
			// OperationIsNotExecutableNow.
			NewCheque = GkCommandFactory
				.CreateCommand(OnNewChequeDummyExecute, "NewChequeDummy")
				.Build();
			RegisterCommand(NewCheque);

			Repair = GkCommandFactory
				.CreateCommand(OnRepairDummyExecute, "RepairDummy")
				.Build();
			RegisterCommand(Repair);
		}

		/// <summary>
		/// Инициализирует режим ФФД 1.05.
		/// </summary>
		private void InitMode105(IGkCommandFactory GkCommandFactory)
		{
			// If the screen refuses the 1.05 mode or yields no data, the method returns before any
			// editor or PrintCheque is created. ModeCanEdit stays false and those properties
			// remain null.
			if (m_Screen.SetCorrection105Mode() != ResCode.Ok)
			{
				Logs.Warning(m_Log, "FiscalRegCorrectionChequeViewModel.InitMode105(): could not set mode ФФД 1.05");
				return;
			}

			IFiscalRegChequeCorrection105Data data = m_Screen.Correction105Data;
			if (data == null)
			{
				Logs.Warning(m_Log, "FiscalRegCorrectionChequeViewModel.InitMode105(): invalid data105");
				return;
			}

			// ModeCanEdit
			m_ModeCanEdit.Value = true;

			// CorrectionSum
			CorrectionSum = m_MeasurableEditorFactory.Create(
				data.ChequeSum,
				SetChequeSum,
				"CorrectionChequeSum_SetValue",
				false,
				null);

			// CorrectionReason
			CorrectionReason = m_ValueEditorFactory.Create(data.CorrectionReason, data.SetCorrectionReason, "SetCorrectionReason")
				.Build();

			// IsByOrder
			IsByOrder = m_ValueEditorFactory.Create(data.IsByOrder, data.SetIsByOrder, "SetIsByOrder")
				.Build();

			// OrderNumber
			OrderNumber = m_ValueEditorFactory.Create(data.OrderNumber, data.SetOrderNumber, "SetOrderNumber")
				.Build();

			// OrderDate
			OrderDate = m_ValueEditorFactory.Create(data.OrderDate, data.SetOrderDate, "SetOrderDate")
				.Build();

			// Correction105Type
			Correction105Type = m_BlockingItemsCollectionViewFactory
				.Create(
					EnumItemsListGenerator.GetNullableItems<TOfdCorrection105Type>(),
					data.CorrectionType,
					T => T,
					data.SetCorrectionType,
					"OnCorrection105Type")
				.Build();

			// FrPayType
			FrPayType = m_BlockingItemsCollectionViewFactory
				.Create(
					FiscalRegistry.FrPayTypes,
					data.PayTypeNum,
					Type => Type != null ? Type.FrPayTypeNum : Num<CFrPayType>.Invalid,
					data.SetPayTypeNum,
					"OnFrPayTypeSelected")
				.Build();

			// FrTaxSection
			FrTaxSection = m_BlockingItemsCollectionViewFactory
				.Create(
					FiscalRegistry.FrTaxSections,
					data.TaxSectionNum,
					Section => Section != null ? Section.FrPayTaxSectionNum : Num<CFrTaxSection>.Invalid,
					data.SetTaxSectionNum,
					"OnFrTaxSectionSelected")
				.Build();

			// TaxSystems
			TaxSystems = m_BlockingItemsCollectionViewFactory
				.Create(
					m_TaxSystemsMapper,
					data.TaxSystem,
					T => T,
					data.SetTaxSystem,
					"OnTaxSystem")
				.Build();

			//CanPrintCheque
			PrintCheque = GkCommandFactory
					.CreateAsyncCommand(GetPrintCheque105Data, OnPrintCheque105Execute, "PrintCorrection105Cheque")
					.CanExecute(OnPrintCheque105CanExecute, (Data, Res) => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.FiscalRegistry_PrintCheque),
						Depends()
						.On(IsReadyForPrint)
						.On(CorrectionSum)
						.On(FrPayType, x => x.Selected)
						.On(FrTaxSection, x => x.Selected)
						.On(TaxSystems, x => x.Selected)
						.On(Correction105Type, x => x.Selected)
						.On(FiscalRegistry.CanPrintCorrectionCheque)
						.On(m_FiscalRegChequePrintingProcessor.IsPrinting)
						.On(IsOfdFfdVersion105AndHigher)
					)
					.WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FiscalRegistry_PrintCheque, Result))
					.Build();
			// PrintCheque's can-execute watches register readiness, the sum, each selector's
			// Selected value, the correction flag, the processor's printing state and the FFD 1.05
			// flag. The checks themselves are in OnPrintCheque105CanExecute, and the printed data
			// comes from GetPrintCheque105Data.
			RegisterCommand(PrintCheque);

			// CanPrintCheque is read once now from the register flag. After this, only the events
			// listener built in the constructor updates it.
			UpdateCanPrintCheque();
		}

		/// <summary>
		/// Инициализирует режим ФФД 1.2.
		/// </summary>
		private void InitMode12(IGkCommandFactory GkCommandFactory)
		{
			// As in 1.05 mode, a refusal of the mode or missing data returns before any editor or
			// command is built, and ModeCanEdit stays false.
			if (m_Screen.SetCorrection12Mode() != ResCode.Ok)
			{
				Logs.Warning(m_Log, "FiscalRegCorrectionChequeViewModel.InitMode12(): could not set mode ФФД 1.2");

				return;
			}

			// The editors below are bound to this data object. Here OrderDate edits the corrected
			// cheque's date (CorrectedChequeDate) rather than an order date as in 1.05.
			// FindChequeNumber is created only in this mode and holds a rounded number with a
			// blocking setter.
			IFiscalRegChequeCorrection12Data data = m_Screen.Correction12Data;
			if (data == null)
			{
				Logs.Warning(m_Log, "FiscalRegCorrectionChequeViewModel.InitMode105(): invalid data12");
				return;
			}

			// ModeCanEdit
			m_ModeCanEdit.Value = true;

			// PurchSum
			TotalPurchSum = data.TotalPurchSum;

			// PaySum
			TotalPaySum = data.TotalPaySum;

			// CorrectedDocFiscalFeature
			CorrectedDocFiscalFeature = m_ValueEditorFactory.Create(data.CorrectedChequeFiscalFeature, data.SetCorrectedChequeFiscalFeature, "SetCorrectedDocFiscalFeature")
				.Build();

			// CorrectedDocDate
			OrderDate = m_ValueEditorFactory.Create(data.CorrectedChequeDate, data.SetCorrectedChequeDate, "SetCorrectedDocDate")
				.Build();

			// CorrectionReason
			CorrectionReason = m_ValueEditorFactory.Create(data.CorrectionReason, data.SetCorrectionReason, "SetCorrectionReason")
				.Build();

			// IsByOrder
			IsByOrder = m_ValueEditorFactory.Create(data.IsByOrder, data.SetIsByOrder, "SetIsByOrder")
				.Build();

			// OrderNumber
			OrderNumber = m_ValueEditorFactory.Create(data.OrderNumber, data.SetOrderNumber, "SetOrderNumber")
				.Build();

			// FindChequeNumber
			FindChequeNumber = m_MeasurableEditorFactory.Create(
				data.FindNumber,
				data.SetFindNumber,
				"SetFindNumber",
				true,
				null);

			// Correction12TypeType
			Correction12Type = m_BlockingItemsCollectionViewFactory
				.Create(
					EnumItemsListGenerator.GetNullableItems<TOfdCorrection12Type>(),
					data.CorrectionType,
					T => T,
					data.SetCorrectionType,
					"OnCorrection12Type")
				.Build();

			// TaxSystem
			TaxSystems = m_BlockingItemsCollectionViewFactory
				.Create(
					m_TaxSystemsMapper,
					data.TaxSystem,
					T => T,
					data.SetTaxSystem,
					"OnTaxSystem")
				.Build();

			// Print Command
			PrintCheque = GkCommandFactory
					.CreateAsyncCommand(GetPrintCheque12Data, OnPrintCheque12Execute, "PrintCorrection12Cheque")
					.CanExecute(OnPrintCheque12CanExecute, (Data, Res) => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.FiscalRegistry_PrintCheque),
						Depends()
						.On(IsReadyForPrint)
						.On(Correction12Type, x => x.Selected)
						.On(TaxSystems, x => x.Selected)
						.On(FiscalRegistry.CanPrintCorrectionCheque)
						.On(m_Screen.IsCorrection12ChequeDataValid)
						.On(m_FiscalRegChequePrintingProcessor.IsPrinting)
						.On(IsOfdFfdVersion12AndHigher)
					)
					.WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FiscalRegistry_PrintCheque, Result))
					.Build();
			// Compared with 1.05, this PrintCheque watches IsCorrection12ChequeDataValid instead
			// of the sum and the pay type and tax section selectors.
			RegisterCommand(PrintCheque);

			// Find Command

			FindCheque = GkCommandFactory
					.CreateAsyncCommand(GetFindCheque12Data, OnFindCheque12Execute, "FindCorrection12Cheque")
					.CanExecute(OnFindCheque12CanExecute, (Data, Res) => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.FiscalRegistry_FindCheque),
						Depends()
						.On(IsReadyForPrint)
						.On(FindChequeNumber)
						.On(m_FiscalRegChequePrintingProcessor.IsPrinting)
						.On(IsOfdFfdVersion12AndHigher)
					)
					.WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FiscalRegistry_FindCheque, Result))
					.Build();
			// FindCheque watches readiness, the entered number, the printing state and the FFD 1.2
			// flag. It does not depend on CanPrintCorrectionCheque.
			RegisterCommand(FindCheque);

			NewCheque = GkCommandFactory
				.CreateCommand(OnNewChequeCorrection12Execute, "NewChequeCorrection12")
				.Build();
			RegisterCommand(NewCheque);

			Repair = GkCommandFactory
				.CreateCommand(OnRepairCorrection12Execute, "RepairCorrection12")
				.Build();
			RegisterCommand(Repair);

			// Подрежимы

			if (m_Screen.IsCorrection12SubModeChequeData.Value)
			{
				// When the screen is already in a sub-mode at startup, the cancel buttons are set
				// to match it: ChequeData shows Cancel cheque, and Finding shows Cancel finding.
				// In any other sub-mode both stay hidden, as Init left them.
				m_CancelFindingVisible.Value = false;
				m_CancelChequeVisible.Value = true;
			}
			else if (m_Screen.IsCorrection12SubModeFinding.Value)
			{
				m_CancelChequeVisible.Value = false;
				m_CancelFindingVisible.Value = true;
			}

			// The collections are filled from whatever the screen data already holds, so existing
			// purchases and payments appear at once.
			UpdateCorrection12Purchases();
			UpdateCorrection12Payments();
			UpdateCanPrintCheque();
		}

		/// <summary>
		/// Empty data object for the no-OFD command, whose handlers do not read it.
		/// </summary>
		private FiscalRegCorrectionNoOfdChequeData GetPrintChequeNoOfdData()
		{
			return new FiscalRegCorrectionNoOfdChequeData(
				);
		}

		private FiscalRegCorrection105ChequeData GetPrintCheque105Data()
		{
			// When a required piece is missing, an empty data object is returned instead of null,
			// and OnPrintCheque105CanExecute reports which piece is missing. Because && binds
			// tighter than ||, correction type and tax system are required only under FFD 1.05 or
			// higher, matching the can-execute check.
			if ( //
				m_Screen.Correction105Data == null
				|| FrTaxSection.Selected == null
				|| FrPayType.Selected == null
				|| IsOfdFfdVersion105AndHigher.GetVal() && //
				(!Correction105Type.Selected.HasValue || !TaxSystems.Selected.HasValue)
				)
			{
				return new FiscalRegCorrection105ChequeData(
					);
			}

			// The sum is taken from CorrectionSum.Data() and cast to ISum. TaxSystems.Selected and
			// Correction105Type.Selected go in as nullable values and may be null when the version
			// flag is off.
			return new FiscalRegCorrection105ChequeData(
				FiscalRegistry,
				CorrectionSum.Data().CastTo<ISum>(),
				FrPayType.Selected.FrPayTypeNum,
				FrTaxSection.Selected.FrPayTaxSectionNum,
				TaxSystems.Selected,
				Correction105Type.Selected,
				CorrectionReason.Value,
				IsByOrder.Value,
				OrderNumber.Value,
				OrderDate.GetVal()
				);
		}

		/// <summary>
		/// Only the 1.2 data and a selected tax system are needed here. All other cheque fields
		/// travel inside Correction12Data itself.
		/// </summary>
		private FiscalRegCorrection12ChequeData GetPrintCheque12Data()
		{
			if ( //
				m_Screen.Correction12Data == null
				|| !TaxSystems.Selected.HasValue
				)
			{
				return new FiscalRegCorrection12ChequeData(
					);
			}

			return new FiscalRegCorrection12ChequeData(
				FiscalRegistry,
				m_Screen.Correction12Data
				);
		}

		private FiscalRegCorrection12FindChequeData GetFindChequeDummyData()
		{
			return new FiscalRegCorrection12FindChequeData(
				);
		}

		/// <summary>
		/// Without 1.2 data an empty object is returned, and the find handlers reject it with
		/// InvalidArgument.
		/// </summary>
		private FiscalRegCorrection12FindChequeData GetFindCheque12Data()
		{
			if (m_Screen.Correction12Data == null)
			{
				return new FiscalRegCorrection12FindChequeData(
					);
			}

			// Adding 0.5 and casting to uint rounds halves up for non-negative values: 41.6 gives
			// 42 and 41.4 gives 41. A missing editor or a null value gives 0, which both find
			// handlers reject.
			return new FiscalRegCorrection12FindChequeData(
				FiscalRegistry,
				(FindChequeNumber == null) ? 0 : (uint)(FindChequeNumber.Value.GetValueOrDefault() + 0.5));
		}

		/// <summary>
		/// Является ли режимом 1.2
		/// </summary>
		private bool IsFiscalRegOfdFfd12()
		{
			// A missing register counts as not 1.2, and a null version flag counts as false.
			if (FiscalRegistry == null)
			{
				return false;
			}

			return FiscalRegistry.IsOfdFfdVersion12AndHigher.Value.GetValueOrDefault();
		}

		/// <summary>
		/// Является ли режимом 1.05.
		/// </summary>
		private bool IsFiscalRegOfdFfd105()
		{
			// 1.05 mode is whatever remains: any OFD-compatible register whose 1.2 flag is not
			// true. IsOfdFfdVersion105AndHigher is not read here.
			if (IsFiscalRegNoOfd())
			{
				return false;
			}

			if (IsFiscalRegOfdFfd12())
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Режим с кассой, но без ОФД.
		/// </summary>
		private bool IsFiscalRegNoOfd()
		{
			// A missing register counts as having no OFD, and a null compatibility flag counts as
			// not compatible. With a null register, NoOfd is therefore true and 1.05 is false.
			if (FiscalRegistry == null)
			{
				return true;
			}

			return !FiscalRegistry.IsOfdCompatible.Value.GetValueOrDefault();
		}

		/// <summary>
		/// Setter for the CorrectionSum editor. It reads Correction105Data anew on each call and
		/// refuses with InvalidArgument when that data is null at the moment of the edit. Only
		/// MeasureData.Value is passed on.
		/// </summary>
		private Result SetChequeSum(MeasureData<ISum> NewChequeSum)
		{
			if (m_Screen.Correction105Data == null)
			{
				return ResCode.InvalidArgument;
			}

			return m_Screen.Correction105Data.SetChequeSum(NewChequeSum.Value);
		}

		/// <summary>
		/// Copies the register's found document into the screen's 1.2 data, rebuilds both
		/// collections, switches the sub-mode to ChequeFound and swaps the cancel buttons. A null
		/// register, null screen data or null found data only logs a warning, leaving the sub-mode
		/// and buttons unchanged.
		/// </summary>
		private void ProcessFoundCheque()
		{
			// FiscalRegistry
			if (null == FiscalRegistry)
			{
				Logs.Warning(m_Log, "ProcessFoundCheque(): FiscalRegistry == null");
				return;
			}

			// FiscalRegCorrectionChequeData
			if (null == m_Screen.Correction12Data)
			{
				Logs.Warning(m_Log, "ProcessFoundCheque(): m_Screen.Correction12Data == null");
				return;
			}

			// 		Found data
			IGkSalesFiscalChequeCorrection12Data foundData = FiscalRegistry.GetCorrection12FoundChequeData();
			if (null == foundData)
			{
				Logs.Warning(m_Log, "ProcessFoundCheque(): foundData == null");
				return;
			}
			// The collections are rebuilt after SetFoundChequeData, so they show the purchases and
			// payments of the found cheque.
			m_Screen.Correction12Data.SetFoundChequeData(foundData);
			UpdateCorrection12Purchases();
			UpdateCorrection12Payments();

			// Кнопки
			m_CancelFindingVisible.Value = false;

			// Cancel finding is hidden before the sub-mode changes, and Cancel cheque is shown
			// after it.
			m_Screen.SetCorrection12SubMode(TCorretion12Submode.ChequeFound);

			m_CancelChequeVisible.Value = true;
		}

		/// <summary>
		/// Handles the processor's finish result. On failure, OperationState becomes Failed, an
		/// error box is shown, and ModeCanEdit is left as it was. On success, the state becomes
		/// null and editing is turned off, which also makes OnClosing destroy the mode data.
		/// </summary>
		private void ProcessChequePrintingResult(Result Res)
		{
			// Fail
			if (!Res)
			{
				m_OperationState.Value = OperationStates.Failed;

				// The message reads "<text for FiscalRegistry_PrintChequeFailed>: <text for the
				// result code>", with both parts converted through ResourceEnumConverter.
				string message = String.Format("{0}: {1}",
					ResourceEnumConverter.ConvertToString(GkEvents.FiscalRegistry_PrintChequeFailed),
				ResourceEnumConverter.ConvertToString(Res.Value));

				m_ShowMessageBox.ShowInfo(message, MessageBoxType.Error);

				return;
			}

			// Success

			m_OperationState.Value = null;
			// Editing stays locked after a success. ModeCanEdit is set to true only in InitMode105
			// and InitMode12, which run only from the constructor.
			m_ModeCanEdit.Value = false;
		}


		/// <summary>
		/// Any change of IsShiftOpen or CanPrintCorrectionCheque re-reads the flag; the event
		/// arguments are not used.
		/// </summary>
		private void CanPrintChequeDependenciesTrackerOnEventRaised(object Sender, EventArgs Args)
		{
			UpdateCanPrintCheque();
		}

		private void UpdateCanPrintCheque()
		{
			// If the flag object itself is missing, an error is logged and CanPrintCheque keeps
			// its previous value.
			if (FiscalRegistry.CanPrintCorrectionCheque == null)
			{
				Logs.Error(m_Log, "UpdateCanPrintCorrectionCheque() - FiscalRegistry.CanPrintCorrectionCheque.Value is null");
				return;
			}

			m_CanPrintCheque.Value = (bool)FiscalRegistry.CanPrintCorrectionCheque.GetVal();
		}

		private void FiscalRegChequePrintingProcessorOnChequePrintingFinished(
			object Sender, ChequePrintingResultEventArgs ChequePrintingResultEventArgs)
		{
			Result res = ChequePrintingResultEventArgs.Res;
			ProcessChequePrintingResult(res);
		}

		/// <summary>
		/// Обновляет коллекцию покупок.
		/// </summary>
		private void UpdateCorrection12Purchases()
		{
			// Full rebuild of the purchase collection. The selection is cleared first because the
			// old data contexts are discarded. Then one new context is created per purchase, in
			// the screen data's order, and each receives the editor factories it needs. Without
			// 1.2 data the collection stays empty.
			SelectedCorrection12Purchase = null;
			m_Correction12Purchases.Clear();

			if (null == m_Screen.Correction12Data)
			{
				return;
			}

			for (int iPurch = 0; iPurch < m_Screen.Correction12Data.Purchases.Count; iPurch++)
			{
				IFiscalRegChequeCorrection12PurchaseData purchData = m_Screen.Correction12Data.Purchases[iPurch];

				var purchasenContext = new Correction12PurchaseDataContext(FiscalRegistry, purchData,
					m_MeasurableEditorFactory, m_ValueEditorFactory, m_BlockingItemsCollectionViewFactory);
				m_Correction12Purchases.Add(purchasenContext);
			}
		}

		/// <summary>
		/// Обновляет коллекцию платежей.
		/// </summary>
		private void UpdateCorrection12Payments()
		{
			// Same rebuild as for purchases, except that payment contexts are not given the plain
			// value editor factory.
			SelectedCorrection12Payment = null;
			m_Correction12Payments.Clear();

			if (null == m_Screen.Correction12Data)
			{
				return;
			}

			for (int iPay = 0; iPay < m_Screen.Correction12Data.Payments.Count; iPay++)
			{
				IFiscalRegChequeCorrection12PaymentData purchData = m_Screen.Correction12Data.Payments[iPay];

				var purchasenContext = new Correction12PaymentDataContext(FiscalRegistry, purchData,
					m_MeasurableEditorFactory, m_BlockingItemsCollectionViewFactory);
				m_Correction12Payments.Add(purchasenContext);
			}
		}

		/// <summary>
		/// Сбрасывает режим в дефолтных состояние.
		/// </summary>
		private void ResetToInitMode()
		{
			// Both cancel buttons are hidden, entered data and the found document are cleared, and
			// only then is the screen switched back to Init.
			m_CancelFindingVisible.Value = false;
			m_CancelChequeVisible.Value = false;

			ClearMode12Data();
			DestroyFoundChequeData();

			m_Screen.SetCorrection12SubMode(TCorretion12Submode.Init);
		}

		/// <summary>
		/// Убирает все введенные данные в режиме 1.2.
		/// </summary>
		private void ClearMode12Data()
		{
			// Clearing is skipped when there is no 1.2 data. Past this check, every 1.2 selector
			// and editor is written to, so they must already have been built by InitMode12.
			if (null == m_Screen.Correction12Data)
			{
				return;
			}

			Correction12Type.Selected = null;

			TaxSystems.Selected = null;

			// Reason and fiscal feature are reset to an empty string, while order number, date and
			// the find number are reset to null and IsByOrder to false.
			CorrectionReason.Value = "";

			CorrectedDocFiscalFeature.Value = "";

			OrderDate.Value = null;

			IsByOrder.Value = false;

			OrderNumber.Value = null;

			FindChequeNumber.Value = null;

			SelectedCorrection12Purchase = null;
			m_Correction12Purchases.Clear();
			// RemovePurchase and RemovePayment are called with id 0, an id the remove commands
			// never pass. The bound collections are cleared directly here rather than rebuilt.
			m_Screen.Correction12Data.RemovePurchase(0, true);

			SelectedCorrection12Payment = null;
			m_Correction12Payments.Clear();
			m_Screen.Correction12Data.RemovePayment(0, true);
		}

		/// <summary>
		/// Деструктивно уничтожает данные режима.
		/// </summary>
		private void DestroyModeData()
		{
			// Goes further than ClearMode12Data: the total sums are dropped, both collections are
			// emptied, the screen's correction mode is reset and the register's found document is
			// cleared. Editors are left untouched, and Correction12Data is not tested here.
			TotalPurchSum = null;
			TotalPaySum = null;

			SelectedCorrection12Purchase = null;
			m_Correction12Purchases.Clear();

			SelectedCorrection12Payment = null;
			m_Correction12Payments.Clear();

			m_Screen.ResetCorrectionMode();

			DestroyFoundChequeData();
		}

		/// <summary>
		/// Уничтожает данные найденного в ФН документа.
		/// </summary>
		private void DestroyFoundChequeData()
		{
			// The found document is held by the register rather than by this view model, so it is
			// cleared there on each reset, new cheque, repair and destroy.
			if (FiscalRegistry != null)
			{
				FiscalRegistry.ClearCorrection12FoundChequeData();
			}
		}

		#endregion
	}
}
