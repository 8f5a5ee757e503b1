/*
 * Edits a single fuel income document. The screen passed to the constructor supplies the document
 * and the tank and fuel-kind managers. Each document field is wrapped in an editor whose setter
 * forwards to a matching document Set* call and reports failures through the status service.
 * Apply, save, discard and find-parameters commands run asynchronously on a snapshot of the
 * document and go back to the previous screen after a successful apply or discard. Editors are
 * built in Init, which the constructor queues on the dispatcher, so editor properties stay null
 * until it runs. The shared m_CanEditBegin result, recomputed whenever the document's editing
 * flags change, gates the list, plain-value and comment editors.
 */
namespace ObraLix.ViewModels.Pos.FuelIncomes
{
	using CoreCli;
	using Catel;
	using CoreCs;
	using CoreCli.Log;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using CoreCs.Builders;
	using CoreCs.Values.common;
	using CoreCs.Values.common.Value;
	using CoreCs.Values.common.ValueEditor;
	using System.Collections.ObjectModel;
	using CoreCs.Dynamics;
	using CoreCs.Units.common.v2;
	using CoreCs.Units.common.v2.Editor;
	using CoreCs.Collections;
	using LibCsControls;
	using ObraLix.Models.Common;
	using ObraLix.Models.Pos.FuelIncomeDocument;
	using ObraLix.Services.GkStatus;
	using ObraLix.Services.Message;
	using ObraLix.Services.SoundEffectService;
	using ObraLix.Models.TheChief;
	using ObraLix.Models.Pos.Fuel;
	using ObraLix.ViewModels.Configuration.Helpers;
	using ObraLix.ViewModels.Pos.Common;
	using ObraLix.Screens.Pos;
	using ObraLix.Screens.Navigation;
	using CoreCs.Events.impl;
	using ObraLix.ViewModels.Commands.factories;
	using CoreCs.Services;
	using LibCommonCs.Values.ValueEditor.factories;
	using CoreCs.BaseTypes;
	using ObraLix.ViewModels.Helpers.impl;
	using ObraLix.ViewModels.Helpers;
	using CoreCs.Units.common.v2.concrete;
	using CoreCs.Collections.impl;
	using CoreCs.Units.common.v2.Editor.concrete;
	using VelveTo.SalesManager.FuelIncomeManager;
	using VelveTo.AccessManager;

	/// <summary>
	/// View model for one fuel income document. It calls helpers that it does not define here, such
	/// as RegisterCommand, RegisterDisposable, Depends, CreateLog, SetFocusToControl and
	/// OnForbiddenCommandExecuteWithParam, and overrides OnClosed, SetEditorGrid, DoRefreshFocus
	/// and the permission lookup.
	/// </summary>
	public class FuelIncomeEditorViewModel : DocumentEditorViewModel<Object>
	{

		#region не содержит реализации [Fields]

		#endregion

		#region не содержит реализации [Properties]
		#region Параметры, вычисляемые автоматический от температуры

		#endregion

		#region Методы форматирования вывода на таблицу

		#endregion

		#endregion

		#region не содержит реализации [.ctor;.cctor]

		#endregion


		#region реализация функциональной части [Fields]
		// Поля, предоставляемые моделью экрана
		private readonly IFuelIncomeEditorScreen m_Screen;
		/// <summary>
		/// Shows the Background-severity messages when a field setter or the back navigation fails.
		/// </summary>
		private readonly IGasKitStatusService m_GasKitStatusService;

		// [Модели данных - сессия]
		private readonly IFuelIncomeDocument m_FuelIncomeDocument;

		// [Модели данных - менеджеры]
		private readonly IFuelTanksManager m_FuelTanksManager;
		/// <summary>
		/// Kept from the screen and null-checked in the constructor, but no method shown here reads
		/// it.
		/// </summary>
		private readonly IFuelIncomeDocumentManager m_FuelIncomeDocumentManager;
		/// <summary>
		/// Used in two places: as the source of the fuel-kind list, and passed into every
		/// FuelTankInfoData so each tank entry can resolve its fuel kind.
		/// </summary>
		private readonly IFuelKindsManager m_FuelKindsManager;

		// [Фабрики визуальных компонентов]
		private readonly IValueEditorFactory m_ValueEditorFactory;
		/// <summary>
		/// Builds the level, volume, density, temperature and mass editors. These are created with
		/// a plain Create call, without the Async or CanExecute steps used for the other editors.
		/// </summary>
		private readonly IAsyncMeasurableEditorFactory m_MeasurableEditorFactory;
		/// <summary>
		/// Builds the selectable list views for tanks, fuel kinds and plank values. Each view binds
		/// a source list to a document value through a key selector.
		/// </summary>
		private readonly IItemsCollectionViewFactory m_AsyncDocItemsCollectionViewFactory;

		//Фабрика для создания редакторов с поддержкой статуса
		private readonly IGkValueEditorFactory m_ValueEditorWithStatusFactory;

		//[Log]
		private readonly ILog m_Log;

		/// <summary>
		/// Used to defer work to the dispatcher. Init is deferred from the constructor, and
		/// navigation back to the list is deferred after apply or discard succeeds.
		/// </summary>
		private readonly IDispatcherService m_DispatcherService;
		/// <summary>
		/// Its Back call returns to the previous screen once the document has been applied or
		/// discarded.
		/// </summary>
		private readonly IGasKitNavigation m_GasKitNavigation;

		// [Текущее состояние сессии]
		private readonly DispatcherEditableValue<bool?> m_CanEdit
			= new DispatcherEditableValue<bool?>(false);

		/// <summary>
		/// Backs IsDropDownOpen. Only the OpenDatePicker and CloseDatePicker commands change it,
		/// and Init resets it to false.
		/// </summary>
		private readonly DispatcherEditableValue<bool?> m_IsDropDownOpen
			= new DispatcherEditableValue<bool?>(false);

		/// <summary>
		/// Backs IsDataGridFocused. ResetIsDataGridFocusedValue sets it to false, and Init calls
		/// that during setup.
		/// </summary>
		private readonly DispatcherEditableValue<bool?> m_IsDataGridFocused
			= new DispatcherEditableValue<bool?>(false);

		/// <summary>
		/// Backs IsSelectingFuelTank. It becomes true while the document has no valid tank, and the
		/// OpenTankComboBox command also sets it to true.
		/// </summary>
		private readonly DispatcherEditableValue<bool> m_IsSelectingFuelTank
			= new DispatcherEditableValue<bool>();

		/// <summary>
		/// Holds the latest GetCanEditBegin result. The CanExecute lambda of every list editor and
		/// of the plain-value and comment editors reads it on each attempt, so it must be updated
		/// whenever the document's editing indicators change.
		/// </summary>
		private readonly DispatcherEditableValue<Result> m_CanEditBegin
			= new DispatcherEditableValue<Result>();

		/// <summary>
		/// Backing field for IsDropDownFocused. It is written only through the property setter, so
		/// every change raises PropertyChanged.
		/// </summary>
		private bool m_IsDropDownFocused;
		#endregion


		#region реализация функциональной части [.ctor;.cctor]
		/// <summary>
		/// The base class receives FuelIncomeScreen.FuelIncomeDocument as the constructor starts.
		/// All other dependencies are checked inside the trace region before any field is stored.
		/// </summary>
		public FuelIncomeEditorViewModel(IFuelIncomeEditorScreen FuelIncomeScreen, IUserRightsManager UserRightsManager, IValueEditorFactory ValueEditorFactory, IAsyncMeasurableEditorFactory MeasurableEditorFactory, IItemsCollectionViewFactory AsyncDocItemsCollectionViewFactory, IGasKitStatusService GasKitStatusService, IGkCommandFactory GkCommandFactory, IGkValueEditorFactory ValueEditorWithStatusFactory, IExecutorWithStatusFactory ExecutorWithStatusFactory, IDispatcherService DispatcherService, IGasKitNavigation GasKitNavigation, IMessageService MessageService, ISoundEffectService SoundEffectService, ILog Log) : base(FuelIncomeScreen.FuelIncomeDocument, UserRightsManager, ExecutorWithStatusFactory, MessageService, SoundEffectService, Log)
		{
			// Log is checked before anything else because CreateLog and the trace region on the
			// next lines need it before the remaining checks can be traced.
			Argument.IsNotNull("Log", Log);

			// CreateLog wraps the given log, and the wrapper is used for every trace, warning and
			// info call in this class.
			m_Log = CreateLog(Log);

			using (m_Log.TraceRegion("ctor"))
			{
				Argument.IsNotNull("FuelIncomeScreen", FuelIncomeScreen);
				// The screen's document and manager properties are checked separately because the
				// fields below are read from them, not from constructor parameters.
				Argument.IsNotNull("FuelIncomeScreen.FuelIncomeDocument", FuelIncomeScreen.FuelIncomeDocument);
				Argument.IsNotNull("FuelIncomeScreen.FuelTanksManager", FuelIncomeScreen.FuelTanksManager);
				Argument.IsNotNull("FuelIncomeScreen.FuelIncomeDocumentManager", FuelIncomeScreen.FuelIncomeDocumentManager);
				Argument.IsNotNull("FuelIncomeScreen.FuelKindsManager", FuelIncomeScreen.FuelKindsManager);
				Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
				Argument.IsNotNull("MeasurableEditorFactory", MeasurableEditorFactory);
				Argument.IsNotNull("AsyncDocItemsCollectionViewFactory", AsyncDocItemsCollectionViewFactory);
				Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
				Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
				Argument.IsNotNull("ValueEditorWithStatusFactory", ValueEditorWithStatusFactory);
				Argument.IsNotNull("DispatcherService", DispatcherService);
				Argument.IsNotNull("GasKitNavigation", GasKitNavigation);

				m_Screen = FuelIncomeScreen;
				m_GasKitStatusService = GasKitStatusService;
				m_FuelIncomeDocument = FuelIncomeScreen.FuelIncomeDocument;
				m_FuelTanksManager = FuelIncomeScreen.FuelTanksManager;
				m_FuelIncomeDocumentManager = FuelIncomeScreen.FuelIncomeDocumentManager;
				m_FuelKindsManager = FuelIncomeScreen.FuelKindsManager;
				m_ValueEditorWithStatusFactory = ValueEditorWithStatusFactory;
				m_ValueEditorFactory = ValueEditorFactory;
				m_MeasurableEditorFactory = MeasurableEditorFactory;
				m_AsyncDocItemsCollectionViewFactory = AsyncDocItemsCollectionViewFactory;
				m_DispatcherService = DispatcherService;
				m_GasKitNavigation = GasKitNavigation;

				// Commands are created only after the document field is assigned, because their
				// data factories and Depends chains read m_FuelIncomeDocument and its indicator
				// values.
				InitCommands(GkCommandFactory);

				// Init is only queued here, not run. Until the dispatcher runs it, Tanks,
				// FuelKinds, every editor and Data are null, and callers must tolerate that.
				DispatcherService.BeginInvoke(InitExecutor);

				// Runs right away rather than in Init, so IsSelectingFuelTank is correct from
				// construction. With no valid tank yet, it reads true and the tank selection
				// opens.
				UpdateIsSelectingFuelTank();
			}
		}
		#endregion


		#region реализация функциональной части [Instance Methods]


		#region реализация функциональной части [Протокол]
		/// <summary>
		/// Registers every command of the editor. Each async command takes a factory that snapshots
		/// the document into FuelIncomeDocumentData, an execute handler and a name. CanExecute adds
		/// a predicate, a handler for a forbidden attempt tagged with a GkEvents value, and a
		/// Depends chain whose changes re-evaluate the predicate. WithStatus shows the command
		/// result as a Blocking message, and WithConfirmation asks the user with the given UI
		/// message first.
		/// </summary>
		private void InitCommands(IGkCommandFactory GkCommandFactory)
		{
			// Apply is allowed when the document is mine and CanStopEditing holds. It re-evaluates
			// when either value changes.
			RegisterCommand(ApplyChanges = GkCommandFactory.CreateAsyncCommand<FuelIncomeDocumentData>(() => new FuelIncomeDocumentData(m_FuelIncomeDocument), (Data) => OnApplyChangesExecute(Data), "FuelIncomeApplyChanges")
							.CanExecute(
								(Data) => OnApplyChangesCanExecute(Data),
								(Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FuelIncomeDocument_ApplyDocument),
								Depends().On(m_FuelIncomeDocument.CanStopEditing).On(m_FuelIncomeDocument.IsDocumentMine))
							.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelIncomeDocument_ApplyDocument, Result))
							.WithConfirmation(UIMessages.Document_ApplyDocument).Build());

			// Save shares OnApplyChangesExecute with Apply and differs only in the guard. It
			// requires editing to have begun and CanStopEditing, and it does not check ownership.
			RegisterCommand(SaveChanges = GkCommandFactory.CreateAsyncCommand<FuelIncomeDocumentData>(() => new FuelIncomeDocumentData(m_FuelIncomeDocument), (Data) => OnApplyChangesExecute(Data), "FuelIncomeSaveChanges")
							.CanExecute(
								(Data) => OnSaveChangesCanExecute(Data),
								(Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FuelIncomeDocument_ApplyDocument),
								Depends().On(m_FuelIncomeDocument.IsEditingBegun).On(m_FuelIncomeDocument.CanStopEditing))
							.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelIncomeDocument_ApplyDocument, Result))
							.WithConfirmation(UIMessages.Document_ApplyDocument).Build());

			// Discard is allowed only for an owned document whose editing has begun. On success it
			// also navigates back.
			RegisterCommand(CancelChanges = GkCommandFactory.CreateAsyncCommand<FuelIncomeDocumentData>(() => new FuelIncomeDocumentData(m_FuelIncomeDocument), (Data) => OnCancelChangesExecute(Data), "FuelIncomeCancelChanges")
							.CanExecute(
								(Data) => OnCancelChangesCanExecute(Data),
								(Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FuelIncomeDocument_DiscardDocument),
								Depends().On(m_FuelIncomeDocument.IsEditingBegun).On(m_FuelIncomeDocument.IsDocumentMine))
							.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelIncomeDocument_DiscardDocument, Result))
							.WithConfirmation(UIMessages.Document_DiscardDocument).Build());

			// StartEditing and CancelEditing are plain synchronous commands with no CanExecute
			// guard, so any gating happens inside their handlers.
			RegisterCommand(StartEditing = GkCommandFactory.CreateCommand(() => OnStartEditingExecute(), "StartEditing")
							.Build());

			RegisterCommand(CancelEditing = GkCommandFactory.CreateCommand(() => OnStopEditingExecute(), "CancelEditing")
							.Build());

			// Both date-picker commands only flip m_IsDropDownOpen, which the view reads through
			// IsDropDownOpen.
			RegisterCommand(OpenDatePicker = GkCommandFactory.CreateCommand(() => OnOpenDatePickerExecute(), "OpenDatePicker")
							.Build());

			RegisterCommand(CloseDatePicker = GkCommandFactory.CreateCommand(() => OnCloseDatePickerExecute(), "CloseDatePicker")
							.Build());

			// Only opens the tank selection. Nothing in this class sets IsSelectingFuelTank back
			// to false except UpdateIsSelectingFuelTank.
			RegisterCommand(OpenTankComboBox = GkCommandFactory.CreateCommand(() => OnOpenTankComboBoxExecute(), "OpenTankComboBox")
							.Build());

			// The predicate checks only ownership, but the Depends chain also includes CanEdit.
			// Selecting a valid tank changes CanEdit, so the predicate is re-evaluated then as
			// well.
			RegisterCommand(FindParamsByLevelMeters = GkCommandFactory.CreateAsyncCommand<FuelIncomeDocumentData>(() => new FuelIncomeDocumentData(m_FuelIncomeDocument), (Data) => OnFindParamsExecute(Data), "FuelIncomeFindParamsByLevelMeter")
							.CanExecute(
								(Data) => OnFindParamsCanExecute(Data),
								(Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FuelIncomeDocument_FindParamsByLevelMeters),
								Depends().On(CanEdit).On(m_FuelIncomeDocument.IsDocumentMine))
							.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelIncomeDocument_FindParamsByLevelMeters, Result))
							.Build());
		}
		#endregion


		#region язык: Русский
		/// <summary>
		/// Обработчик события смены фокуса для вью-модели
		/// </summary>
		protected override Boolean DoRefreshFocus()
		{
			// The assignment expression returns the assigned value, so this override always
			// reports true. The setter raises PropertyChanged for IsDropDownFocused each time.
			return IsDropDownFocused = true;
		}

		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomeEditorViewModel.Init.cs
		/// <summary>
		/// Инициализация класса правил заполнения сессии
		/// </summary>
		private void InitExecutor()
		{
			// Runs on the dispatcher, queued by the constructor. It passes the stored factories so
			// Init works only with the values kept from construction.
			Init(m_ValueEditorFactory, m_MeasurableEditorFactory, m_AsyncDocItemsCollectionViewFactory);
		}
		#endregion

		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomeEditorViewModel.Init_1.cs
		/// <summary>
		/// Инициализация объекта вью-модели
		/// </summary>
		/// <param name="ValueEditorFactory">Фабрика виртуальных редакторов простых значений</param>
		/// <param name="MeasurableEditorFactory">Фабрика виртуальных редакторов измерений</param>
		/// <param name="AsyncDocItemsCollectionViewFactory">Фабрика коллекций списков, подгружаемых асинхронно</param>
		private void Init(IValueEditorFactory ValueEditorFactory, IAsyncMeasurableEditorFactory MeasurableEditorFactory, IItemsCollectionViewFactory AsyncDocItemsCollectionViewFactory)
		{
			// TankId and LevelBeforeIncome may be null. OnClosed unsubscribes under the same null
			// checks, so each handler is removed only if it was added.
			if (m_FuelIncomeDocument.TankId != null)
			{
				m_FuelIncomeDocument.TankId.ValueChanged += OnIsTankIdValueChanged;
			}

			if (m_FuelIncomeDocument.LevelBeforeIncome != null)
			{
				m_FuelIncomeDocument.LevelBeforeIncome.PropertyChanged += OnLevelBeforeIncomePropertyChanged;
			}

			// Both mapped lists must exist before Tanks and FuelKinds below, because those views
			// are built over them.
			CreateFuelKindDataList();
			CreateFuelTankInfoDataList();

			// Sets CanEdit from the current tank before any editor exists. A null TankId leaves
			// the initial false in place.
			UpdateCanEdit();
			ResetIsDataGridFocusedValue();

			m_IsDropDownOpen.Value = false;

			// Computes m_CanEditBegin once and subscribes to later changes before the editors are
			// built, so the first CanExecute check sees a real result.
			InitEventListeners();
			
			// Each list view matches an item to the document value by its Id. Choosing an item
			// calls the given setter, and the choice is allowed only while m_CanEditBegin holds an
			// OK result.
			Tanks = AsyncDocItemsCollectionViewFactory
					.Create(FuelTankInfoDataList, m_FuelIncomeDocument.TankId, tank => tank.Id, (param) => SetTankIdResult(param), "SetTankIdResult")
					.Async()
					.CanExecute(param => m_CanEditBegin.Value)
					.Build();
			// Raised explicitly because Init runs after the view may already have bound to the
			// still-null property.
			RaisePropertyChanged("Tanks");

			FuelKinds = AsyncDocItemsCollectionViewFactory
					.Create(FuelKindDataList, m_FuelIncomeDocument.FuelId, fuel => fuel.Id, (param) => SetFuelIdResult(param), "SetFuelIdResult")
					.Async()
					.CanExecute(param => m_CanEditBegin.Value)
					.Build();
			RaisePropertyChanged("FuelKinds");

				// The plank choices are all values of the FuelIncomePlanka enumeration, generated
				// rather than loaded from a manager.
				IList<FuelIncomePlanka> tmp_Planka = EnumItemsListGenerator.GetItems<FuelIncomePlanka>();

				// Each enum item is wrapped as a nullable so it can be compared with the
				// document's nullable Planka value.
				Planka = AsyncDocItemsCollectionViewFactory
					.Create(tmp_Planka, m_FuelIncomeDocument.Planka, Item => new FuelIncomePlanka?(Item), (param) => SetPlankaValue(param), "SetPlankaValue")
					.Async()
					.CanExecute(pram => m_CanEditBegin.Value)
					.Build();
			RaisePropertyChanged("Planka");

			IsTankLockedWhileIncoming = ValueEditorFactory
					.Create<bool?>(m_FuelIncomeDocument.IsTankLockedWhileIncoming, (param) => SetLockTank(param), "FuelIncomeDocument_SetLockTank")
					.Async()
					.CanExecute(pram => m_CanEditBegin.Value)
					.Build();
			RaisePropertyChanged("IsTankLockedWhileIncoming");

			// The before- and after-income date editors add WithFallBackSupport. The invoice date
			// editor is built without it.
			DateTimeBeforeIncome = ValueEditorFactory
					.Create<DateTime?>(m_FuelIncomeDocument.DateTimeBeforeIncome, (param) => SetDateTimeBeforeIncome(param), "FuelIncomeDocument_SetIncomeValueBeforeDateTime")
					.Async()
					.CanExecute(param => m_CanEditBegin.Value)
					.WithFallBackSupport()
					.Build();

			RaisePropertyChanged("DateTimeBeforeIncome");

			// This editor and the other measurement editors below get no CanExecute gate here.
			// Their setters call the document directly whatever m_CanEditBegin holds.
			LevelBeforeIncome = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.LevelBeforeIncome, (param) =>SetLevelBeforeIncome(param), "FuelIncomeDocument_SetIncomeValueBeforeLevel");
			RaisePropertyChanged("LevelBeforeIncome");

			VolumeBeforeIncome = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.VolumeBeforeIncome, (param) =>SetVolumeBeforeIncome(param), "FuelIncomeDocument_SetIncomeValueBeforeVolume");
			RaisePropertyChanged("VolumeBeforeIncome");

			DensityBeforeIncome = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.DensityBeforeIncome, (param) =>SetDensityBeforeIncome(param), "FuelIncomeDocument_SetIncomeValueBeforeDensity");
			RaisePropertyChanged("DensityBeforeIncome");

			TemperatureBeforeIncome = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.TemperatureBeforeIncome, (param) =>SetTemperatureBeforeIncome(param), "FuelIncomeDocument_SetIncomeValueBeforeTemperature");
			RaisePropertyChanged("TemperatureBeforeIncome");

			DateTimeAfterIncome = ValueEditorFactory
					.Create<DateTime?>(m_FuelIncomeDocument.DateTimeAfterIncome, (param) => SetDateTimeAfterIncome(param), "FuelIncomeDocument_SetIncomeValueAfterDateTime")
					.Async()
					.CanExecute(param => m_CanEditBegin.Value)
					.WithFallBackSupport()
					.Build();
			RaisePropertyChanged("DateTimeAfterIncome");

			LevelAfterIncome = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.LevelAfterIncome, (param) =>SetLevelAfterIncome(param), "FuelIncomeDocument_SetIncomeValueAfterLevel");
			RaisePropertyChanged("LevelAfterIncome");

			VolumeAfterIncome = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.VolumeAfterIncome, (param) =>SetVolumeAfterIncome(param), "FuelIncomeDocument_SetIncomeValueAfterVolume");
			RaisePropertyChanged("VolumeAfterIncome");

			DensityAfterIncome = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.DensityAfterIncome, (param) =>SetDensityAfterIncome(param), "FuelIncomeDocument_SetIncomeValueAfterDensity");
			RaisePropertyChanged("DensityAfterIncome");

			TemperatureAfterIncome = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.TemperatureAfterIncome, (param) =>SetTemperatureAfterIncome(param), "FuelIncomeDocument_SetIncomeValueAfterTemperature");
			RaisePropertyChanged("TemperatureAfterIncome");

			VolumeIncome = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.VolumeIncome, (param) =>SetVolumeIncome(param), "FuelIncomeDocument_SetIncomeValueVolumeIncome");
			RaisePropertyChanged("VolumeIncome");

			FuelIncomeDensity = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.FuelIncomeDensity, (param) =>SetFuelIncomeDensity(param), "FuelIncomeDocument_SetFuelIncomeDensity");
			RaisePropertyChanged("FuelIncomeDensity");

			FuelIncomeTemperature = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.FuelIncomeTemperature, (param) =>SetFuelIncomeTemperature(param), "FuelIncomeDocument_SetFuelIncomeTemperature");
			RaisePropertyChanged("FuelIncomeTemperature");

			InvoiceNumber = ValueEditorFactory
					.Create<string>(m_FuelIncomeDocument.InvoiceNumber, (param) => SetInvoiceNumber(param), "FuelIncomeDocument_SetIncomeValueInvoiceNumber")
					.Async()
					.CanExecute(param => m_CanEditBegin.Value)
					.Build();
			RaisePropertyChanged("InvoiceNumber");

			InvoiceDateTime = ValueEditorFactory
					.Create<DateTime?>(m_FuelIncomeDocument.InvoiceDateTime, (param) => SetInvoiceDateTime(param), "FuelIncomeDocument_SetIncomeValueInvoiceDateTime")
					.Async()
					.CanExecute(param => m_CanEditBegin.Value)
					.Build();
			RaisePropertyChanged("InvoiceDateTime");

			InvoiceMassa = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.InvoiceMassa, (param) =>SetInvoiceMassa(param), "FuelIncomeDocument_SetIncomeValueInvoiceMassa");
			RaisePropertyChanged("InvoiceMassa");

			InvoiceVolume = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.InvoiceVolume, (param) =>SetInvoiceVolume(param), "FuelIncomeDocument_SetIncomeValueInvoiceVolume");
			RaisePropertyChanged("InvoiceVolume");

			InvoiceDensity = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.InvoiceDensity, (param) =>SetInvoiceDensity(param), "FuelIncomeDocument_SetIncomeValueInvoiceDensity");
			RaisePropertyChanged("InvoiceDensity");

			InvoiceTemperature = MeasurableEditorFactory
					.Create(m_FuelIncomeDocument.InvoiceTemperature, (param) =>SetInvoiceTemperature(param), "FuelIncomeDocument_SetIncomeValueInvoiceTemperature", false);
			RaisePropertyChanged("InvoiceTemperature");

			// The tanker editors pass their setter as a method group rather than a lambda. Both
			// are built before either PropertyChanged is raised.
			TankerDriver = ValueEditorFactory
					.Create<string>(m_FuelIncomeDocument.TankerDriver, SetTankerDriver, "FuelIncomeDocument_SetIncomeValueTankerDriver")
					.Async()
					.CanExecute(param => m_CanEditBegin.Value)
					.Build();

			TankerNumber = ValueEditorFactory
					.Create<string>(m_FuelIncomeDocument.TankerNumber, SetTankerNumber, "FuelIncomeDocument_SetIncomeValueTankerNumber")
					.Async()
					.CanExecute(param => m_CanEditBegin.Value)
					.Build();
			RaisePropertyChanged("TankerDriver");
			RaisePropertyChanged("TankerNumber");

			// The comment editor comes from the status-aware factory. Its setter calls the
			// document directly, and a failure is shown as a Blocking message instead of the
			// Background status the other setters use.
			Comment = m_ValueEditorWithStatusFactory.Create(m_FuelIncomeDocument.Comment, Param => m_FuelIncomeDocument.SetComment(Param), "FuelIncomeDocument_SetComment")
					  .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.FuelIncomeDocument_SetComment, Result))
					  .Async()
					  .CanExecute(param => m_CanEditBegin.Value)
					  .Build();
			RaisePropertyChanged("Comment");

			// Must run last, because the grid rows store the editor instances created above.
			// Building it earlier would put nulls into the cells.
			CreateDataGrid();
		}
		#endregion

		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomeEditorViewModel.InitEventListeners.cs
		/// <summary>
		/// Makes m_CanEditBegin follow the document's editing indicators for the rest of the view
		/// model's life.
		/// </summary>
		private void InitEventListeners()
		{
			// The listener fires when any of IsEditingBegun, IsDocumentMine or CanCaptureEditing
			// changes, which are the same three values GetCanEditBegin reads.
			EventsListener tmp_ListenerEditable = new EventsListener(m_Log, Depends().On(m_FuelIncomeDocument.IsEditingBegun).On(m_FuelIncomeDocument.IsDocumentMine).On(m_FuelIncomeDocument.CanCaptureEditing));
			tmp_ListenerEditable.EventRaised += (Sender, Args) => UpdateCanEditBegin();
			// Registered as disposable so the subscription is released together with the view
			// model.
			RegisterDisposable(tmp_ListenerEditable);

			// The listener reacts only to later changes, so the current state is computed once
			// here.
			UpdateCanEditBegin();
		}
		#endregion

		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomeEditorViewModel.CreateFuelTankInfoDataList.cs
		private void CreateFuelTankInfoDataList()
		{
			// Each tank from the manager's items is mapped to a FuelTankInfoData. The mapper is
			// registered for disposal, which ties its lifetime to this view model.
			RegisterDisposable(FuelTankInfoDataList = new ObservableCollectionMapper<IFuelTankInfoData, IFuelTank>(m_FuelTanksManager.Items, (FuelTank) => new FuelTankInfoData(FuelTank, m_FuelKindsManager)));
		}
		#endregion
		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomeEditorViewModel.CreateFuelKindDataList.cs
		private void CreateFuelKindDataList()
		{
			// Fuel kinds are mapped through CreateFuelKindData into FuelKindData wrappers. The
			// mapper is registered for disposal like the tank list.
			RegisterDisposable(FuelKindDataList = new ObservableCollectionMapper<IFuelKindData, IFuelKind>(m_FuelKindsManager.Items, CreateFuelKindData));
		}

		private IFuelKindData CreateFuelKindData(IFuelKind FuelKind)
		{
			FuelKindData tmp_FuelKindData = new FuelKindData(FuelKind);
			return tmp_FuelKindData;
		}
		#endregion

		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomeEditorViewModel.impl.cs
		/// <summary>
		/// Commits any pending cell edit first, so a value still in the grid reaches its setter.
		/// Then it detaches the handlers Init attached and hands over to the base implementation.
		/// </summary>
		protected override void OnClosed(Boolean? Result)
		{
			// The grid may never have been supplied through SetEditorGrid, so it is checked for
			// null.
			if (IncomeEditGrid != null)
			{
				IncomeEditGrid.CommitEditing();
			}

			if (m_FuelIncomeDocument.TankId != null)
			{
				m_FuelIncomeDocument.TankId.ValueChanged -= OnIsTankIdValueChanged;
			}

			if (m_FuelIncomeDocument.LevelBeforeIncome != null)
			{
				m_FuelIncomeDocument.LevelBeforeIncome.PropertyChanged -= OnLevelBeforeIncomePropertyChanged;
			}

			base.OnClosed(Result);
		}
		#endregion
		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomeEditorViewModel.impl.cs
		/// <summary>
		/// Builds the four rows the grid shows, in this order: before income, after income, actual
		/// data and invoice data. Each row holds a Header entry and cells keyed by each column's
		/// ToPropertyId. The before and after rows have time, level, volume, temperature, density
		/// and mass. The actual and invoice rows have only volume, temperature, density and mass.
		/// </summary>
		private void CreateDataGrid()
		{
			Data = new ObservableCollection<ObservableDynamicObject>();

			// Выводим строку с измерениями плотности, уровня, объема, массы...
			ObservableDynamicObject tmp_RowBeforeIncome = new ObservableDynamicObject();
			tmp_RowBeforeIncome["Header"] = FuelIncomesRowHeaders.BeforeIncome;
			tmp_RowBeforeIncome[FuelIncomesColumnHeaders.Time.ToPropertyId()] = DateTimeBeforeIncome;
			tmp_RowBeforeIncome[FuelIncomesColumnHeaders.Level.ToPropertyId()] = LevelBeforeIncome;
			tmp_RowBeforeIncome[FuelIncomesColumnHeaders.Volume.ToPropertyId()] = VolumeBeforeIncome;
			tmp_RowBeforeIncome[FuelIncomesColumnHeaders.Temperature.ToPropertyId()] = TemperatureBeforeIncome;
			tmp_RowBeforeIncome[FuelIncomesColumnHeaders.Density.ToPropertyId()] = DensityBeforeIncome;
			// Mass cells receive the IMass object read from the document when the row is built,
			// not an editor, so they are read-only in the grid.
			tmp_RowBeforeIncome[FuelIncomesColumnHeaders.Mass.ToPropertyId()] = MassaBeforeIncome;

			ObservableDynamicObject tmp_RowAfterIncome = new ObservableDynamicObject();
			tmp_RowAfterIncome["Header"] = FuelIncomesRowHeaders.AfterIncome;
			tmp_RowAfterIncome[FuelIncomesColumnHeaders.Time.ToPropertyId()] = DateTimeAfterIncome;
			tmp_RowAfterIncome[FuelIncomesColumnHeaders.Level.ToPropertyId()] = LevelAfterIncome;
			tmp_RowAfterIncome[FuelIncomesColumnHeaders.Volume.ToPropertyId()] = VolumeAfterIncome;
			tmp_RowAfterIncome[FuelIncomesColumnHeaders.Temperature.ToPropertyId()] = TemperatureAfterIncome;
			tmp_RowAfterIncome[FuelIncomesColumnHeaders.Density.ToPropertyId()] = DensityAfterIncome;
			tmp_RowAfterIncome[FuelIncomesColumnHeaders.Mass.ToPropertyId()] = MassaAfterIncome;

			ObservableDynamicObject tmp_RowActual = new ObservableDynamicObject();
			tmp_RowActual["Header"] = FuelIncomesRowHeaders.ActualData;
			tmp_RowActual[FuelIncomesColumnHeaders.Volume.ToPropertyId()] = VolumeIncome;
			tmp_RowActual[FuelIncomesColumnHeaders.Temperature.ToPropertyId()] = FuelIncomeTemperature;
			tmp_RowActual[FuelIncomesColumnHeaders.Density.ToPropertyId()] = FuelIncomeDensity;
			// FuelIncomeMassa is read from the document here, just like the before and after
			// masses.
			tmp_RowActual[FuelIncomesColumnHeaders.Mass.ToPropertyId()] = FuelIncomeMassa;

			ObservableDynamicObject tmp_RowInvoice = new ObservableDynamicObject();
			tmp_RowInvoice["Header"] = FuelIncomesRowHeaders.InvoiceData;
			tmp_RowInvoice[FuelIncomesColumnHeaders.Volume.ToPropertyId()] = InvoiceVolume;
			tmp_RowInvoice[FuelIncomesColumnHeaders.Temperature.ToPropertyId()] = InvoiceTemperature;
			tmp_RowInvoice[FuelIncomesColumnHeaders.Density.ToPropertyId()] = InvoiceDensity;
			// The invoice row's mass cell is InvoiceMassa, an editor, unlike the mass cells of the
			// other rows.
			tmp_RowInvoice[FuelIncomesColumnHeaders.Mass.ToPropertyId()] = InvoiceMassa;

			// The order of these calls fixes the row indexes. SetFocusToDataGridCell relies on the
			// before-income row being row 0.
			Data.Add(tmp_RowBeforeIncome);
			Data.Add(tmp_RowAfterIncome);
			Data.Add(tmp_RowActual);
			Data.Add(tmp_RowInvoice);

			RaisePropertyChanged("Data");
		}
		#endregion

		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomeEditorViewModel.impl.cs
		/// <summary>
		/// Receives the view's grid control. A null argument is ignored, so an already stored grid
		/// is kept.
		/// </summary>
		protected override void SetEditorGrid(IGkDataGrid<Object> IncomeEditGridControl)
		{
			if (IncomeEditGridControl == null)
			{
				return;
			}

			IncomeEditGrid = IncomeEditGridControl;
		}
		#endregion

		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomeEditorViewModel.Update.cs
		/// <summary>
		/// Метод включения/отключения редактирования документа
		/// </summary>
		private void UpdateCanEdit()
		{
			// Editing is enabled only once the document's TankId holds a valid value. A null
			// TankId returns early and leaves the previous flag unchanged.
			if (m_FuelIncomeDocument.TankId == null)
			{
				return;
			}

			m_CanEdit.Value = m_FuelIncomeDocument.TankId.Value.IsValid;
		}

		/// <summary>
		/// Обработчик подписки на события выбора танка
		/// </summary>
		/// <param name="Sender">Инициатор события</param>
		/// <param name="E">Аргументы события</param>
		private void OnIsTankIdValueChanged(object Sender, EventArgs E)
		{
			// The flag is captured before UpdateCanEdit so the handler can tell whether editing
			// was already enabled. For example, moving from no tank to a valid tank (false to
			// true) does not move focus, while switching between two valid tanks (true) focuses
			// the grid.
			Boolean? tmp_wasCanEdit = m_CanEdit.Value;

			UpdateCanEdit();

			if (tmp_wasCanEdit == true)
			{
				// Focus is moved through SetFocusToControl rather than by calling
				// SetFocusToDataGridCell directly.
				SetFocusToControl(SetFocusToDataGridCell);
			}
		}

		/// <summary>
		/// Обработчик подписки на события уровня топлива до начала приема
		/// </summary>
		/// <param name="Sender">Инициатор события</param>
		/// <param name="Args">Аргументы события</param>
		private void OnLevelBeforeIncomePropertyChanged(object Sender, PropertyChangedEventArgs Args)
		{
			// Only a change of the level editor's CanEdit property moves focus. Any other property
			// name is ignored.
			switch (Args.PropertyName)
			{
				case "CanEdit":
					{
						m_Log.Trace("LevelBeforeIncome.CanEdit property changed");

						SetFocusToControl(SetFocusToDataGridCell);
					}
					break;
			}
		}

		/// <summary>
		/// Метод фокусирует курсор ввода в грид
		/// </summary>
		private void SetFocusToDataGridCell()
		{
			// Targets row 0, the before-income row built first in CreateDataGrid, and column index
			// 1. It uses IncomeEditGrid, which SetEditorGrid must have supplied before this runs.
			IncomeEditGrid.SetFocusToCell(0, 1);
		}

		/// <summary>
		/// Метод включения/отключения редактирования документа
		/// </summary>
		private void UpdateIsDataGridFocused()
		{
			// Returns early when TankId is null and leaves the flag unchanged.
			if (m_FuelIncomeDocument.TankId == null)
			{
				return;
			}

			// The flag is set from tank validity, but ResetIsDataGridFocusedValue then sets it
			// back to false, so the stored value is false after the call.
			m_IsDataGridFocused.Value = m_FuelIncomeDocument.TankId.Value.IsValid;

			ResetIsDataGridFocusedValue();
		}

		/// <summary>
		/// Метод сбрасывает флаг переключения фокуса на таблицу инсталляции
		/// </summary>
		private void ResetIsDataGridFocusedValue()
		{
			m_IsDataGridFocused.Value = false;
		}

		/// <summary>
		/// Метод включения/отключения редактирования уровня документа
		/// </summary>
		private void UpdateIsSelectingFuelTank()
		{
			// The tank selection is open exactly when the document has no valid tank. This reads
			// TankId.Value without the null check that UpdateCanEdit uses.
			m_IsSelectingFuelTank.Value = !m_FuelIncomeDocument.TankId.Value.IsValid;
		}

		private void UpdateCanEditBegin()
		{
			// Stores the result so the editors' CanExecute lambdas and the CanEditBegin property
			// see the latest state.
			m_CanEditBegin.Value = GetCanEditBegin();
		}

		/// <summary>
		/// Decides whether the user may start changing fields. While any indicator or its value is
		/// missing, the result is not initialized. Otherwise editing is allowed if it has not
		/// begun, if the document is mine, or if editing can be captured. Worked cases: begun=false
		/// gives OK whatever the other two hold. Begun=true, mine=false, capture=true gives OK.
		/// Begun=true, mine=false, capture=false gives SessionCantBeEdited.
		/// </summary>
		private Result GetCanEditBegin()
		{
			// если Индикаторы состояния еще не получены - делать ничего нельзя
			if (m_FuelIncomeDocument.IsEditingBegun == null
			|| m_FuelIncomeDocument.IsDocumentMine == null
			|| m_FuelIncomeDocument.CanCaptureEditing == null)
			{
				return GkResults.CommandProgressStatusIsNotInitialized;
			}

			Boolean? tmp_IsEditingBegunV = m_FuelIncomeDocument.IsEditingBegun.Value;

			if (tmp_IsEditingBegunV == null)
			{
				return GkResults.CommandProgressStatusIsNotInitialized;
			}

			Boolean? tmp_IsDocumentMineV = m_FuelIncomeDocument.IsDocumentMine.Value;

			if (tmp_IsDocumentMineV == null)
			{
				return GkResults.CommandProgressStatusIsNotInitialized;
			}

			Boolean? tmp_CanCaptureEditingV = m_FuelIncomeDocument.CanCaptureEditing.Value;

			if (tmp_CanCaptureEditingV == null)
			{
				return GkResults.CommandProgressStatusIsNotInitialized;
			}

			// Если редактирование еще не начато
			if (!m_FuelIncomeDocument.IsEditingBegun.Value ?? false)
			{
				return ResCodes.OK;
			}

			// Если сессия моя
			if (m_FuelIncomeDocument.IsDocumentMine.Value ?? false)
			{
				return ResCodes.OK;
			}

			// Если сессию можно захватить для редактирования
			if (m_FuelIncomeDocument.CanCaptureEditing.Value ?? false)
			{
				return ResCodes.OK;
			}

			// Иначе сессию редактировать нельзя
			return GkResults.SessionCantBeEdited;
		}
		#endregion

		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomeEditorViewModel.DataCnahgedeHandling.cs
		/// <summary>
		/// Обработчик события успешной установки значения ID танка
		/// </summary>
		/// <param name="Id">ID танка</param>
		private Result SetTankIdResult(Id<CFuelTank> Id)
		{
			// Each field setter follows this pattern: forward to the document, show a failure as a
			// Background status tagged with the field's own GkEvents value, and return the result
			// so the editor can react to it.
			Result tmp_Result = m_FuelIncomeDocument.SetTankId(Id);

			if (!tmp_Result)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetTankId, tmp_Result));
			}

			return tmp_Result;
		}

		/// <summary>
		/// Обработчик события смены значения параметра "Блокировать оставшийся в цистерне топливо"
		/// </summary>
		/// <param name="LockTank">Значение параметра</param>
		private Result SetLockTank(Boolean? LockTank)
		{
			// This setter and several below cast the Result to bool before negating it, while
			// others negate it directly. Both forms test the same outcome.
			Result tmp_setResult = m_FuelIncomeDocument.SetLockTank(LockTank);

			if (!(bool) tmp_setResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetLockTank, tmp_setResult));
			}

			return tmp_setResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения ID топлива
		/// </summary>
		/// <param name="Id">ID топлива</param>
		private Result SetFuelIdResult(Id<CFuelKind> Id)
		{
			// Called when the user picks an item in FuelKinds. The key selector maps the chosen
			// item to its Id.
			Result tmp_Result = m_FuelIncomeDocument.SetFuelId(Id);

			if (!tmp_Result)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetFuelId, tmp_Result));
			}
			return tmp_Result;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения номера партии топлива
		/// </summary>
		private Result SetPlankaValue(FuelIncomePlanka? FuelIncomePlanka)
		{
			// Called with the nullable plank value produced by the Planka view's key selector.
			Result tmp_Result = m_FuelIncomeDocument.SetPlankaValue(FuelIncomePlanka);

			if (!tmp_Result)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetPlankaValue, tmp_Result));
			}
			return tmp_Result;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения времени до заправки
		/// </summary>
		/// <param name="DateTimeBeforeIncome">Измерение времени до заправки</param>
		private Result SetDateTimeBeforeIncome(DateTime? DateTimeBeforeIncome)
		{
			// Used by the DateTimeBeforeIncome editor, which has fallback support enabled.
			Result tmp_SetResult = m_FuelIncomeDocument.SetIncomeValueBeforeDateTime(DateTimeBeforeIncome);

			if (!(bool) tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueBeforeDateTime, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения уровня до заправки
		/// </summary>
		/// <param name="Level">Измерение уровня до заправки</param>
		private Result SetLevelBeforeIncome(MeasureData<ILevel> Level)
		{
			// The level editor's PropertyChanged for CanEdit is also watched in Init, but this
			// setter only stores the value.
			Result tmp_SetResult = m_FuelIncomeDocument.SetIncomeValueBeforeLevel(Level);

			if (!(bool) tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueBeforeLevel, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения объема до заправки
		/// </summary>
		/// <param name="Volume">Измерение объема до заправки</param>
		private Result SetVolumeBeforeIncome(MeasureData<IVolume> Volume)
		{
			// Writes the before-income volume, shown in the first grid row.
			Result tmp_SetResult = m_FuelIncomeDocument.SetIncomeValueBeforeVolume(Volume);

			if (!(bool) tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueBeforeVolume, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения плотности до заправки
		/// </summary>
		/// <param name="Density">Измерение плотности до заправки</param>
		private Result SetDensityBeforeIncome(MeasureData<IDensityUnit> Density)
		{
			// Writes the before-income density, shown in the first grid row.
			Result tmp_SetResult = m_FuelIncomeDocument.SetIncomeValueBeforeDensity(Density);

			if (!(bool) tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueBeforeDensity, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения температуры до заправки
		/// </summary>
		/// <param name="Temperature">Измерение температуры до заправки</param>
		private Result SetTemperatureBeforeIncome(MeasureData<ITemperature> Temperature)
		{
			// Writes the before-income temperature, shown in the first grid row.
			Result tmp_SetResult = m_FuelIncomeDocument.SetIncomeValueBeforeTemperature(Temperature);

			if (!(bool) tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueBeforeTemperature, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения времени после заправки
		/// </summary>
		/// <param name="DateTimeAfterIncome">Измерение времени после заправки</param>
		private Result SetDateTimeAfterIncome(DateTime? DateTimeAfterIncome)
		{
			// Writes the after-income time, shown in the second grid row.
			Result tmp_SetResult = m_FuelIncomeDocument.SetIncomeValueAfterDateTime(DateTimeAfterIncome);

			if (!(bool) tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueAfterDateTime, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения уровня после заправки
		/// </summary>
		/// <param name="Level">Измерение уровня после заправки</param>
		private Result SetLevelAfterIncome(MeasureData<ILevel> Level)
		{
			// Writes the after-income level, shown in the second grid row.
			Result tmp_SetResult = m_FuelIncomeDocument.SetIncomeValueAfterLevel(Level);

			if (!(bool) tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueAfterLevel, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения объема после заправки
		/// </summary>
		/// <param name="Volume">Измерение объема после заправки</param>
		private Result SetVolumeAfterIncome(MeasureData<IVolume> Volume)
		{
			// Writes the after-income volume, shown in the second grid row.
			Result tmp_SetResult = m_FuelIncomeDocument.SetIncomeValueAfterVolume(Volume);

			if (!tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueAfterVolume, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения плотности после заправки
		/// </summary>
		/// <param name="Density">Измерение плотности после заправки</param>
		private Result SetDensityAfterIncome(MeasureData<IDensityUnit> Density)
		{
			// Writes the after-income density, shown in the second grid row.
			Result tmp_SetResult = m_FuelIncomeDocument.SetIncomeValueAfterDensity(Density);

			if (!(bool) tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueAfterDensity, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения температуры после заправки
		/// </summary>
		/// <param name="Temperature">Измерение температуры після заправки</param>
		private Result SetTemperatureAfterIncome(MeasureData<ITemperature> Temperature)
		{
			// Writes the after-income temperature, shown in the second grid row.
			Result tmp_SetResult = m_FuelIncomeDocument.SetIncomeValueAfterTemperature(Temperature);

			if (!(bool) tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueAfterTemperature, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения объема заправки
		/// </summary>
		/// <param name="Volume">Измерение объема заправки</param>
		private Result SetVolumeIncome(MeasureData<IVolume> Volume)
		{
			// Writes the volume shown in the actual-data row of the grid.
			Result tmp_SetResult = m_FuelIncomeDocument.SetIncomeValueVolumeIncome(Volume);

			if (!(bool) tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueVolumeIncome, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения плотности заправки
		/// </summary>
		/// <param name="Density">Измерение плотности заправки</param>
		private Result SetFuelIncomeDensity(MeasureData<IDensityUnit> Density)
		{
			// Writes the density shown in the actual-data row.
			Result tmp_SetResult = m_FuelIncomeDocument.SetFuelIncomeDensity(Density);

			if (!(bool) tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetFuelIncomeDensity, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения измерения температуры заправки
		/// </summary>
		/// <param name="Temperature">Измерение температуры заправки</param>
		private Result SetFuelIncomeTemperature(MeasureData<ITemperature> Temperature)
		{
			// Writes the temperature shown in the actual-data row.
			Result tmp_SetResult = m_FuelIncomeDocument.SetFuelIncomeTemperature(Temperature);

			if (!(bool) tmp_SetResult)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetFuelIncomeTemperature, tmp_SetResult));
			}

			return tmp_SetResult;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения номера документа накладной
		/// </summary>
		private Result SetInvoiceNumber(String InvoiceNumber)
		{
			// Invoice fields below are written the same way; each failure carries its own invoice
			// GkEvents value.
			Result tmp_Result = m_FuelIncomeDocument.SetIncomeValueInvoiceNumber(InvoiceNumber);

			if (!tmp_Result)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueInvoiceNumber, tmp_Result));
			}

			return tmp_Result;
		}


		/// <summary>
		/// Метод обработки события успешной установки значения даты документа накладной
		/// </summary>
		private Result SetInvoiceDateTime(DateTime? InvoiceDateTime)
		{
			Result tmp_Result = m_FuelIncomeDocument.SetIncomeValueInvoiceDateTime(InvoiceDateTime);

			if (!tmp_Result)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueInvoiceDateTime, tmp_Result));
			}

			return tmp_Result;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения массы документа накладной
		/// </summary>
		private Result SetInvoiceMassa(MeasureData<IMass> Mass)
		{
			// Writes the mass shown as an editable cell in the invoice row.
			Result tmp_Result = m_FuelIncomeDocument.SetIncomeValueInvoiceMassa(Mass);

			if (!tmp_Result)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueInvoiceMassa, tmp_Result));
			}

			return tmp_Result;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения объема документа накладной
		/// </summary>
		private Result SetInvoiceVolume(MeasureData<IVolume> Volume)
		{
			Result tmp_Result = m_FuelIncomeDocument.SetIncomeValueInvoiceVolume(Volume);

			if (!tmp_Result)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueInvoiceVolume, tmp_Result));
			}

			return tmp_Result;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения плотности документа накладной
		/// </summary>
		private Result SetInvoiceDensity(MeasureData<IDensityUnit> Density)
		{
			Result tmp_Result = m_FuelIncomeDocument.SetIncomeValueInvoiceDensity(Density);

			if (!tmp_Result)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueInvoiceDensity, tmp_Result));
			}

			return tmp_Result;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения температуры документа накладной
		/// </summary>
		private Result SetInvoiceTemperature(MeasureData<ITemperature> Temperature)
		{
			// Backs the InvoiceTemperature editor, the one built with the extra false factory
			// argument.
			Result tmp_Result = m_FuelIncomeDocument.SetIncomeValueInvoiceTemperature(Temperature);

			if (!tmp_Result)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueInvoiceTemperature, tmp_Result));
			}

			return tmp_Result;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения фамилии водителя автомобиля
		/// </summary>
		private Result SetTankerDriver(String TankerDriver)
		{
			// Bound directly as a method group by the TankerDriver editor.
			Result tmp_Result = m_FuelIncomeDocument.SetIncomeValueTankerDriver(TankerDriver);

			if (!tmp_Result)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueTankerDriver, tmp_Result));
			}

			return tmp_Result;
		}

		/// <summary>
		/// Метод обработки события успешной установки значения гос. номера автомобиля
		/// </summary>
		private Result SetTankerNumber(String TankerNumber)
		{
			// Bound directly as a method group by the TankerNumber editor.
			Result tmp_Result = m_FuelIncomeDocument.SetIncomeValueTankerNumber(TankerNumber);

			if (!tmp_Result)
			{
				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelIncomeDocument_SetIncomeValueTankerNumber, tmp_Result));
			}

			return tmp_Result;
		}
		#endregion

		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomeEditorViewModel.CommandsHandling.cs
		/// <summary>
		/// Метод обработки команды получения параметров прима по отсчетам уровнемеров
		/// </summary>
		/// <param name="Data">Передаваемые данные(пустые)</param>
		private Result OnFindParamsExecute(FuelIncomeDocumentData Data)
		{
			// Data is the snapshot taken when the command started. A null document is logged and
			// returned as an error without touching the document.
			if (Data.Document == null)
			{
				m_Log.Warning("OnFindParamsExecute(): Data.Document == null");
				return GkResults.Gk_DataDocumentIsNull;
			}

			// The lookup of income parameters from level-meter readings is done entirely by the
			// document, and its Result goes back to the command's status display.
			return Data.Document.FindFuelIncomeParamsByLevelMeters();
		}

		/// <summary>
		/// Метод проверки возможности выполнения команды получения параметров прима по отсчетам уровнемеров
		/// </summary>
		/// <param name="Data">Передаваемые данные(пустые)</param>
		private Result OnFindParamsCanExecute(FuelIncomeDocumentData Data)
		{
			// Only ownership is checked. Tank validity affects this command only through the
			// Depends chain set up in InitCommands.
			if (!m_FuelIncomeDocument.IsDocumentMine.GetVal<bool>()) return GkResults.Gk_DocumentIsNotMine;

			return ResCodes.OK;
		}

		/// <summary>
		/// Обработчик метода проверки возможности выполнения команды подтверждения записи документа в базу данных
		/// </summary>
		/// <param name="Data">Передаваемые данные(пустые)</param>
		private Result OnApplyChangesCanExecute(FuelIncomeDocumentData Data)
		{
			// The checks run in order, so a document that is not mine reports Gk_DocumentIsNotMine
			// even when CanStopEditing is also false.
			if (!m_FuelIncomeDocument.IsDocumentMine.GetVal<bool>()) return GkResults.Gk_DocumentIsNotMine;

			if (!m_FuelIncomeDocument.CanStopEditing.GetVal<bool>()) return GkResults.CommandEditingStateBlocking;

			return ResCodes.OK;
		}

		/// <summary>
		/// Обработчик метода проверки возможности выполнения команды отмены редактирования документа
		/// </summary>
		/// <param name="Data">Передаваемые данные(пустые)</param>
		private Result OnCancelChangesCanExecute(FuelIncomeDocumentData Data)
		{
			// если редактирование документа запрещено
			if (!m_FuelIncomeDocument.IsDocumentMine.GetVal<bool>()) return GkResults.Gk_DocumentIsNotMine;

			// если не установлен флаг редактирования документа - отмену выполнить нельзя
			if (!m_FuelIncomeDocument.IsEditingBegun.GetVal<bool>()) return GkResults.Gk_DocumentIsNotChanged;

			// если все проверки успешны, то выполнить операцию можно
			return ResCodes.OK;
		}

		/// <summary>
		/// Обработчик метода проверки возможности выполнения команды сохранения измененного документа
		/// </summary>
		/// <param name="Data">Передаваемые данные(пустые)</param>
		private Result OnSaveChangesCanExecute(FuelIncomeDocumentData Data)
		{
			// если нет данных
			if (m_FuelIncomeDocument.IsEditingBegun == null) return GkResults.CommandProgressStatusIsNotInitialized;

			// если документ нельзя редактировать
			if (!(m_FuelIncomeDocument.IsEditingBegun.Value ?? false)) return GkResults.Gk_DocumentIsNotChanged;

			// если в данный момент нельзя выполнять запись
			if (!(m_FuelIncomeDocument.CanStopEditing.Value ?? false)) return GkResults.CommandEditingStateBlocking;

			// если все проверки успешны, то выполнить операцию можно
			return ResCodes.OK;
		}

		/// <summary>
		/// Обработчик метода выполнения команды подтверждения записи документа в базу данных
		/// </summary>
		/// <param name="Data">Передаваемые данные(пустые)</param>

		private Result OnApplyChangesExecute(FuelIncomeDocumentData Data)
		{
			// Shared by Apply and Save. A null snapshot document is logged and returned as an
			// error before ApplyDocument is attempted.
			if (Data.Document == null)
			{
				m_Log.Warning("OnApplyChangesExecute(): Data.Document == null");
				return GkResults.Gk_DataDocumentIsNull;
			}

			m_Log.Trace("Apply document");

			Result tmp_ApplyResult = Data.Document.ApplyDocument();

			// Navigation is queued on the dispatcher instead of run inline, so it happens after
			// the command finishes. A failed apply keeps the editor open.
			if (tmp_ApplyResult)
			{
				m_Log.Trace("Document is ready - OpenFuelIncomeList()");

				m_DispatcherService.BeginInvoke(() => OpenFuelIncomeList(GkEvents.FuelIncomeDocument_ApplyDocument));
			}

			// The result is logged whether or not the apply succeeded.
			m_Log.Info("ApplyDocument Result: {0}", tmp_ApplyResult);

			return tmp_ApplyResult;
		}

		/// <summary>
		/// Метод открытия списка приемов топлива
		/// </summary>
		private Result OpenFuelIncomeList(GkEvents GkEvent)
		{
			// Navigates back to the previous screen. On failure it logs a warning and shows a
			// status tagged with the caller's event, which tells apply and discard failures apart.
			Result tmp_BackResult = m_GasKitNavigation.Back();

			if (!tmp_BackResult)
			{
				m_Log.Warning("Can't open FuelIncomesScreen");

				m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(SeverityLevels.Background, GkEvent, tmp_BackResult));
			}
			return tmp_BackResult;
		}

		/// <summary>
		/// Обработчик метода выполнения команды отмены редактирования документа
		/// </summary>
		/// <param name="Data">Передаваемые данные(пустые)</param>
		private Result OnCancelChangesExecute(FuelIncomeDocumentData Data)
		{
			// Mirrors OnApplyChangesExecute, but discards instead of applying and tags its
			// navigation with the discard event.
			if (Data.Document == null)
			{
				m_Log.Warning("OnCancelSessionExecute(): Data.Document == null");
				return GkResults.Gk_DataDocumentIsNull;
			}

			m_Log.Trace("Discard document");

			Result tmp_CancelResult = Data.Document.DiscardDocument();

			// Leaves the editor only after a successful discard. Otherwise it stays open so the
			// status message can be seen.
			if (tmp_CancelResult)
			{
				m_Log.Trace("Document changes canceled - OpenFuelIncomeList()");

				m_DispatcherService.BeginInvoke(() => OpenFuelIncomeList(GkEvents.FuelIncomeDocument_DiscardDocument));
			}

			m_Log.Info("CancelChanges Result: {0}", tmp_CancelResult);

			return tmp_CancelResult;
		}
		#endregion

		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomeEditorViewModel.OnOpenDatePickerExecute.cs
		/// <summary>
		/// Opening and closing the date picker always succeeds. The result only signals completion
		/// to the command.
		/// </summary>
		private Result OnOpenDatePickerExecute()
		{
			m_IsDropDownOpen.Value = true;
			return GkResults.OK;
		}

		private Result OnCloseDatePickerExecute()
		{
			m_IsDropDownOpen.Value = false;
			return GkResults.OK;
		}

		/// <summary>
		/// Forces the tank selection open whatever tank is currently chosen.
		/// </summary>
		private Result OnOpenTankComboBoxExecute()
		{
			m_IsSelectingFuelTank.Value = true;
			return GkResults.OK;
		}
		#endregion

		#region Файл GkAppUi.ObraLix.ViewModels.Pos.FuelIncomes.TemperatureNormalization.cs
		/// <summary>
		/// Метод определяет маркеры политик для проверяемой операции
		/// </summary>
		/// <returns>Перечень маркеров полиитк для проверяемой операции</returns>
		protected override TAccessPermissions GetDocumentReholdPermissionKind()
		{
			// Names the permission the base class checks when the document is taken over for
			// editing.
			return TAccessPermissions.EditFuelIncome_FuelIncomeDocument;
		}
		#endregion
		#endregion
		#endregion

		#region свойства, не вошедшие в урезанный интерфейс [Commands]
		/// <summary>
		/// The command properties are set once, in InitCommands, from the constructor, and are not
		/// replaced afterwards.
		/// </summary>
		public LibCsMvvm.Commands.ICommand SaveChanges
		{
			get;
			private set;
		}
		/// <summary>
		/// Assigned in InitCommands together with the other commands.
		/// </summary>
		public LibCsMvvm.Commands.ICommand FindParamsByLevelMeters { get; private set; }

		public LibCsMvvm.Commands.ICommand StartEditing
		{
			get;
			private set;
		}

		public LibCsMvvm.Commands.ICommand CancelEditing
		{
			get;
			private set;
		}

		public LibCsMvvm.Commands.ICommand OpenDatePicker
		{
			get;
			private set;
		}

		public LibCsMvvm.Commands.ICommand CloseDatePicker
		{
			get;
			private set;
		}

		public LibCsMvvm.Commands.ICommand OpenTankComboBox
		{
			get;
			private set;
		}
		#endregion
		#region свойства, не вошедшие в урезанный интерфейс [ComboboxItemsCollection]
		/// <summary>
		/// Null until the deferred Init runs. Each list view has PropertyChanged raised once it is
		/// assigned.
		/// </summary>
		public IItemsCollectionView<IFuelTankInfoData> Tanks
		{
			get;
			private set;
		}

		public IItemsCollectionView<IFuelKindData> FuelKinds
		{
			get;
			private set;
		}

		/// <summary>
		/// Lists every FuelIncomePlanka value and binds the selection to the document's Planka.
		/// </summary>
		public IItemsCollectionView<FuelIncomePlanka> Planka
		{
			get;
			private set;
		}
		/// <summary>
		/// The four grid rows built by CreateDataGrid. Null before Init finishes.
		/// </summary>
		public ObservableCollection<ObservableDynamicObject> Data
		{
			get;
			private set;
		}

		/// <summary>
		/// Визуальный дата грид инсталляции
		/// </summary>
		public IGkDataGrid<Object> IncomeEditGrid { get; set; }
		#endregion
		#region свойства, не вошедшие в урезанный интерфейс [Properties]
		/// <summary>
		/// Editor properties below are assigned only in Init, which raises PropertyChanged for each
		/// after creating it.
		/// </summary>
		public IValueEditor<bool?> IsTankLockedWhileIncoming { get; private set; }
		public IValueEditor<DateTime?> DateTimeBeforeIncome { get; private set; }
		public ILevelEditor LevelBeforeIncome { get; private set; }
		public IVolumeEditor VolumeBeforeIncome { get; private set; }
		public IDensityUnitEditor DensityBeforeIncome { get; private set; }
		public ITemperatureEditor TemperatureBeforeIncome { get; private set; }
		/// <summary>
		/// The mass properties have no editor: each read returns the document's current value.
		/// </summary>
		public IMass MassaBeforeIncome { get { return m_FuelIncomeDocument.MassaBeforeIncome;} }

		public IValueEditor<DateTime?> DateTimeAfterIncome { get; private set; }
		public ILevelEditor LevelAfterIncome { get; private set; }
		public IVolumeEditor VolumeAfterIncome { get; private set; }
		public IDensityUnitEditor DensityAfterIncome { get; private set; }
		public ITemperatureEditor TemperatureAfterIncome { get; private set; }
		public IMass MassaAfterIncome { get { return m_FuelIncomeDocument.MassaAfterIncome; } }

		public IVolumeEditor VolumeIncome { get; private set; }
		public IDensityUnitEditor FuelIncomeDensity { get; private set; }
		public ITemperatureEditor FuelIncomeTemperature { get; private set; }
		public IMass FuelIncomeMassa { get { return m_FuelIncomeDocument.FuelIncomeMassa; } }
		/// <summary>
		/// Passed straight through from the document and not placed in any grid row.
		/// </summary>
		public IVolume VolumeFilled { get { return m_FuelIncomeDocument.VolumeFilled; } }

		public IValueEditor<String> InvoiceNumber { get; private set; }
		public IValueEditor<DateTime?> InvoiceDateTime { get; private set; }
		public IMassEditor InvoiceMassa { get; private set; }
		public IVolumeEditor InvoiceVolume { get; private set; }
		public IDensityUnitEditor InvoiceDensity { get; private set; }
		public ITemperatureEditor InvoiceTemperature { get; private set; }
		public IValueEditor<String> TankerDriver { get; private set; }
		public IValueEditor<String> TankerNumber { get; private set; }


		/// <summary>
		/// Признак доступности редактирования измерений уровня топлива до заправки
		/// </summary>
		public IValue<Boolean?> CanEdit { get { return m_CanEdit; } }

		/// <summary>
		/// Индикатор наличия данных о методах взвешивания и измерения в системе
		/// </summary>
		public IValue<Boolean?> IsActivated { get {return m_FuelIncomeDocument.IsActivated; } }

		/// <summary>
		/// Индикатор собственности редактируемой структуры
		/// </summary>
		public IValue<Boolean?> IsDocumentMine { get { return m_FuelIncomeDocument.IsDocumentMine; } }

		/// <summary>
		/// Разрешения на внесение изменений в текущую сессию
		/// </summary>
		public IValue<Boolean?> HaveRightsToEdit { get { return m_FuelIncomeDocument.CanStartEditing; } }

		/// <summary>
		/// Read-only view of a flag that setup code leaves false.
		/// </summary>
		public IValue<Boolean?> IsDataGridFocused { get { return m_IsDataGridFocused; } }

		/// <summary>
		/// Exposes the same gate the editors use. The view can read the reason code, not just
		/// whether editing is allowed.
		/// </summary>
		public IValue<Result> CanEditBegin { get { return m_CanEditBegin; } }

		/// <summary>
		/// Открыта ли выпадающая панель с календарем
		/// </summary>
		public IValue<Boolean?> IsDropDownOpen { get{ return m_IsDropDownOpen; } }

		/// <summary>
		/// Ввод примечания к документу
		/// </summary>
		public IValueEditor<String> Comment { get; private set; }

		/// <summary>
		/// Значение признака открытости списка танков
		/// </summary>
		public IValue<Boolean> IsSelectingFuelTank { get { return m_IsSelectingFuelTank; } }


		/// <summary>
		/// Список виртуальных элементов
		/// </summary>
		public ObservableCollectionMapper<IFuelKindData, IFuelKind> FuelKindDataList { get; private set; }

		/// <summary>
		/// Список виртуальных элементов
		/// </summary>
		public ObservableCollectionMapper<IFuelTankInfoData, IFuelTank> FuelTankInfoDataList{ get; private set; }

		/// <summary>
		/// DoRefreshFocus is the only caller of the private setter, so this value only ever becomes
		/// true.
		/// </summary>
		public Boolean IsDropDownFocused
		{
			get { return m_IsDropDownFocused; }
			private set
			{
				m_IsDropDownFocused = value;
				RaisePropertyChanged("IsDropDownFocused");
			}
		}
		#endregion

		#region Данные, передаваемые командам
		/// <summary>
		/// Данные документа, передаваемые в асинхронные команды
		/// </summary>
		private struct FuelIncomeDocumentData
		{
			public IFuelIncomeDocument Document { get; private set; }

			/// <summary>
			/// Chaining to this() initializes the struct before its auto-property is assigned, as
			/// older C# rules require for struct constructors.
			/// </summary>
			public FuelIncomeDocumentData(IFuelIncomeDocument Document) : this()
			{
				this.Document = Document;
			}
		}
		#endregion


		#region не содержит реализации [Attributes]
		#endregion


		#region не содержит реализации [IModelEditor]
		#endregion


		#region не содержит реализации [IEditable]
		#endregion


		#region не содержит реализации [IModelMultiColumnEditable]

		#endregion
	}
}
