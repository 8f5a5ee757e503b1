/*
 * Drives an editor for one description document and its items. It loads the list's current
 * document or, when there is none, creates one in the background, then builds commands, a filtered
 * item view, validation and counters around it. Initialize sets state flags, and the CurrentState
 * setter calls Init once the state becomes Ready; Init wires everything to ItemManager, so most
 * members stay null until then. The data grid can be attached before or after Init through
 * SetDocumentItemsGrid, and both orders hook up validation and restore the last selected row.
 * Derived classes supply permissions, item wrappers and validation, and closing stores the
 * selection back on the screen.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Catel;
using Catel.MVVM;
using Catel.Windows;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using CoreCs.Tasks.Executor;
using CoreCli;
using VelveTo.AccessManager;
using VelveTo.Configurator;
using ObraLix.Localization;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Models.TheChief;
using ObraLix.ViewModels.Commands;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using Infralution.Localization.Wpf;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsBaseControls.ValidationNavigationService;
using LibCsControls;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using LibCsServices.KeyboardNavigation;
using CommandExecutedEventArgs = LibCsMvvm.Commands.CommandExecutedEventArgs;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common
{
	public abstract partial class DescriptionDocumentViewModel<TId, TDescriptionDocument, TDescriptionDocumentItem, TDescriptionDocumentItemData>
		: GkViewModelBase
		where TId : struct
		where TDescriptionDocument : class, IDescriptionDocument<TId, TDescriptionDocumentItem>
		where TDescriptionDocumentItem : class, IDescriptionDocumentItem<TId>
		where TDescriptionDocumentItemData : DescriptionDocumentItemData<TId, TDescriptionDocumentItem>
	{
		#region Fields
		/// <summary>
		/// Asks the user whether to take over a document owned by someone else, in
		/// CheckDocumentOwner.
		/// </summary>
		private readonly IMessageService
			m_MessageService;
		private readonly IUserRightsManager
			m_UserRightsManager;
		/// <summary>
		/// Holds the grid's validation problems; items are added in AddItemsValidation and cleared
		/// on close.
		/// </summary>
		private readonly IValidationNavigationService
			m_ValidationNavigationService;
		private readonly IGasKitNavigation
			m_GasKitNavigation;
		protected readonly IUIEnumLocalizator
			m_UiEnumLocalizator;
		/// <summary>
		/// Visible subset of m_DataItems, filtered on each wrapper's IsVisible; its count feeds
		/// VisibleItemsCount, and it is reordered when the filter text is cleared. Null until Init.
		/// </summary>
		protected FilteredCollection<TDescriptionDocumentItemData>
			m_FilteredDataItems;
		/// <summary>
		/// Keeps one wrapper from GetItemData per item in ItemManager.Items and follows that
		/// collection's changes; its count feeds TotalItemsCount. Null until Init.
		/// </summary>
		private ObservableCollectionMapper<TDescriptionDocumentItemData, TDescriptionDocumentItem>
			m_DataItems;
		private State
			m_CurrentState;
		private readonly IDescriptionList<TDescriptionDocument, TDescriptionDocumentItem, TId>
			m_DescriptionList;
		/// <summary>
		/// The wrappers the validation service watches, taken from GetItemsToValidate in Init;
		/// while it is null, SetDocumentItemsGrid knows Init has not run yet.
		/// </summary>
		protected ObservableCollection<TDescriptionDocumentItemData>
			m_ItemsToValidate;
		/// <summary>
		/// Edit right for the kind from GetDocumentEditPermissionKind, fetched in Initialize; the
		/// CanExecute checks and HaveEditorPermission read it, so they need Initialize to have run.
		/// </summary>
		protected IUserPermission
			m_CatalogEditPermission;
		/// <summary>
		/// Raises when m_DataItems changes, so both counters are refreshed.
		/// </summary>
		private IEventsListener
			m_TotalItemsCountListener;
		/// <summary>
		/// Raises when m_FilteredDataItems changes, so filtering alone also refreshes the counts.
		/// </summary>
		private EventsListener
			m_VisibleItemsCountListener;
		private readonly ISoundEffectService
			m_SoundEffectService;
		/// <summary>
		/// Runs TakeDocumentProc in the background with a blocking status message.
		/// </summary>
		private readonly IExecutor<IDocument, Result>
			m_TakeDocumentExecutor;
		/// <summary>
		/// Creates a new document when the list has none; its completion continues in
		/// InitExecutorOnExecuted.
		/// </summary>
		private readonly IExecutor<Result>
			m_InitExecutor;
		#endregion

		#region Ctor
		/// <summary>
		/// Validates and stores the services, subscribes to the list's Deleted event (removed again
		/// in OnClosed) and builds both executors; no document is read here, that waits for
		/// Initialize.
		/// </summary>
		protected DescriptionDocumentViewModel(IDescriptionDocumentScreen<TId, TDescriptionDocument, TDescriptionDocumentItem> DescriptionDocumentScreen,
											   IUserRightsManager                                                              UserRightsManager,
											   IValueEditorFactory                                                             ValueEditorFactory,
											   CoreCs.Units.common.v2.Editor.IAsyncMeasurableEditorFactory               MeasurableEditorFactory,
											   IItemsCollectionViewFactory                                                     ItemsCollectionViewFactory,
											   IExecutorWithStatusFactory                                                      ExecutorWithStatusFactory,
											   IGkCommandFactory                                                               GkCommandFactory,
											   IDispatcherService                                                              DispatcherService,
											   IValidationNavigationService                                                    ValidationNavigationService,
											   IGasKitNavigation                                                               GasKitNavigation,
											   IUIEnumLocalizator                                                              UiEnumLocalizator,
											   ISoundEffectService                                                             SoundEffectService,
											   IMessageService                                                                 MessageService,
											   ILog                                                                            Log)
		{
			Argument.IsNotNull("ItemCatalogScreen", DescriptionDocumentScreen);
			Argument.IsNotNull("ExecutorWithStatusFactory", ExecutorWithStatusFactory);
			Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Argument.IsNotNull("MeasurableEditorFactory", MeasurableEditorFactory);
			Argument.IsNotNull("ItemsCollectionViewFactory", ItemsCollectionViewFactory);
			Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
			Argument.IsNotNull("DispatcherService", DispatcherService);
			Argument.IsNotNull("Log", Log);
			Argument.IsNotNull("ValidationNavigationService", ValidationNavigationService);
			Argument.IsNotNull("UiEnumLocalizator", UiEnumLocalizator);
			Argument.IsNotNull("SoundEffectService", SoundEffectService);
			Argument.IsNotNull("MessageService", MessageService);

			// The rest of the class logs through the log made by the base from the injected one.
			this.Log = base.CreateLog(Log);

			this.ItemsCollectionViewFactory = ItemsCollectionViewFactory;
			this.ValueEditorFactory         = ValueEditorFactory;
			this.MeasurableEditorFactory    = MeasurableEditorFactory;
			this.ExecutorWithStatusFactory  = ExecutorWithStatusFactory;
			this.GkCommandFactory           = GkCommandFactory;
			this.DispatcherService          = DispatcherService;

			m_UserRightsManager         = UserRightsManager;
			m_ValidationNavigationService = ValidationNavigationService;
			m_GasKitNavigation = GasKitNavigation;
			m_UiEnumLocalizator           = UiEnumLocalizator;
			m_SoundEffectService          = SoundEffectService;
			m_MessageService              = MessageService;

			this.DescriptionDocumentScreen = DescriptionDocumentScreen;

			// The list is taken from the screen once; its GetCurrent supplies ItemManager.
			m_DescriptionList = DescriptionDocumentScreen.DescriptionList;
			m_DescriptionList.Deleted += DescriptionListOnDeleted;
			// The create run reports with background severity, while taking the document over
			// reports as blocking.
			m_InitExecutor    = ExecutorWithStatusFactory.Create(InitExecutorProc, res => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.ItemManager_CreateNewItem, res),
															   "CatalogManager_CreateNewItem");
			m_TakeDocumentExecutor =
				ExecutorWithStatusFactory.Create<IDocument>(TakeDocumentProc, Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.TakeDocument, Result),
															"TakeDocument");
		}
		#endregion

		/// <summary>
		/// Navigates back when the deleted document is the one open here; the test is by reference,
		/// so deleting any other document of the list is ignored.
		/// </summary>
		private void DescriptionListOnDeleted(object Sender, ManagerItemChangeEventArg<TDescriptionDocument> ManagerItemChangeEventArg)
		{
			if (!ReferenceEquals(ItemManager, ManagerItemChangeEventArg.Item))
				return;

			if (Log.IsTrace())
				Log.Trace("ItemManager removed. Closing editor.");

			m_GasKitNavigation.Back();
		}

		#region Properties
		/// <summary>
		/// Meant to be set through SetDocumentItemsGrid, which also moves the IsEditingChanged
		/// handler; null until the view supplies a grid.
		/// </summary>
		public IGkDataGrid<TDescriptionDocumentItemData>
			ItemsGrid { get; set; }

		public IItemsCollectionView<TDescriptionDocumentItemData>
			Items { get; private set; }

		private readonly DispatcherEditableValue<TDescriptionDocumentItem>
			m_SelectedItem = new DispatcherEditableValue<TDescriptionDocumentItem>();

		/// <summary>
		/// Reads the permission fetched in Initialize, so it needs Initialize to have run first.
		/// </summary>
		public IValue<bool>
			HaveEditorPermission => m_CatalogEditPermission.HasAccess;

		public IValueEditor<string> Filter { get; private set; }

		private readonly DispatcherEditableValue<long?>
			m_VisibleItemsCount = new DispatcherEditableValue<long?>();
		/// <summary>
		/// Written by UpdateItemsCounters from the filtered collection.
		/// </summary>
		public IValue<long?>
			VisibleItemsCount => m_VisibleItemsCount;

		private readonly DispatcherEditableValue<long?>
			m_TotalItemsCount = new DispatcherEditableValue<long?>();
		public IValue<long?>
			TotalItemsCount => m_TotalItemsCount;

		/// <summary>
		/// Editor of the code of the row being edited in the grid; rebuilt at each edit start and
		/// set to null when editing ends.
		/// </summary>
		private IValueEditor<Num<TId>>
			m_CurrentNumEditor;
		public IValueEditor<Num<TId>>
			CurrentNumEditor
		{
			get => m_CurrentNumEditor;
			private set
			{
				m_CurrentNumEditor = value;
				RaisePropertyChanged(() => CurrentNumEditor);
			}
		}

		private IValueEditor<string>
			m_CurrentNameEditor;
		public IValueEditor<string>
			CurrentNameEditor
		{
			get => m_CurrentNameEditor;
			private set
			{
				m_CurrentNameEditor = value;
				RaisePropertyChanged(() => CurrentNameEditor);
			}
		}

		private bool
			m_FullyInitialized;
		/// <summary>
		/// Set at the end of Init, and keeps Init from running a second time.
		/// </summary>
		public bool
			FullyInitialized
		{
			get => m_FullyInitialized;
			private set
			{
				m_FullyInitialized = value;
				RaisePropertyChanged(() => FullyInitialized);
			}
		}

		protected internal IDescriptionDocumentScreen<TId, TDescriptionDocument, TDescriptionDocumentItem>
			DescriptionDocumentScreen { get; private set; }
		protected internal ILog
			Log { get; private set; }
		protected internal IValueEditorFactory ValueEditorFactory { get; private set; }
		protected internal CoreCs.Units.common.v2.Editor.IAsyncMeasurableEditorFactory
			MeasurableEditorFactory { get; private set; }
		protected internal IItemsCollectionViewFactory
			ItemsCollectionViewFactory { get; private set; }
		protected internal IExecutorWithStatusFactory ExecutorWithStatusFactory { get; private set; }
		protected internal IGkCommandFactory GkCommandFactory { get; private set; }
		protected internal IDispatcherService DispatcherService { get; private set; }
		/// <summary>
		/// The document being edited, read from the list's current entry in Initialize or after the
		/// create run succeeds; stays null when neither yields one.
		/// </summary>
		protected internal TDescriptionDocument
			ItemManager { get; private set; }

		/// <summary>
		/// Derived from the view's selection on each read, so it is null before Init or with
		/// nothing selected.
		/// </summary>
		protected internal TDescriptionDocumentItem
			SelectedItem => Items?.Selected?.DescriptionDocumentItem;

		protected internal State
			CurrentState
		{
			get => m_CurrentState;
			// Initialize adds BaseReady and OnInitialize adds ChildReady; Init starts only from an
			// assignment whose value equals State.Ready, and returns early itself if already done.
			set
			{
				m_CurrentState = value;
				RaisePropertyChanged(() => CurrentState);
				if (value == State.Ready)
					Init();
			}
		}
		#endregion

		#region Command
		public ICommand StartEditing { get; private set; }
		/// <summary>
		/// Toggles editing: commits the current edit when the grid is editing, otherwise starts
		/// one. Before a grid is attached it returns InvalidRequest.
		/// </summary>
		Result OnStartEditingExecute()
		{
			if (ItemsGrid == null)
				return (Result)ResCode.InvalidRequest;

			if (ItemsGrid.IsEditing)
				ItemsGrid.CommitEditing();
			else
				ItemsGrid.StartEditing();

			return (Result)ResCode.OK;
		}

		public ICommand CancelEditing { get; private set; }
		/// <summary>
		/// Cancels the grid's current edit if there is one; returns OK also when nothing was being
		/// edited.
		/// </summary>
		Result OnStopEditingExecute()
		{
			if (ItemsGrid == null)
				return (Result)ResCode.InvalidRequest;

			if (ItemsGrid.IsEditing)
				ItemsGrid.CancelEditing();

			return (Result)ResCode.OK;
		}

		/// <summary>
		/// Command parameter built when a command runs, holding the document of that moment.
		/// </summary>
		private struct ItemManagerData
		{
			public ItemManagerData(TDescriptionDocument ItemManager)
			{
				// Assigning a default to this first gives every field a value, which a struct
				// constructor needs before it may set the auto-property.
				this = new ItemManagerData();
				this.ItemManager = ItemManager;
			}

			public TDescriptionDocument
				ItemManager { get; private set; }
		}

		public ICommand ApplyDocument { get; private set; }
		Result OnApplyDocumentExecute(ItemManagerData Data)
		{
			if (Data.ItemManager == null)
			{
				Log.Warning("OnApplyDocumentExecute(): Data.ItemManager == null");
				return (Result)ResCode.InvalidRequest;
			}

			return ItemManager.ApplyDocument();
		}

		/// <summary>
		/// Checks run in a fixed order and the first failure's code is returned. When the document
		/// cannot stop editing the reason is narrowed: with editing begun and the document mine,
		/// modified but not OK data gives DataInvalid, unmodified data gives DataNotModified, and
		/// modified OK data gives CannotStopEditing.
		/// </summary>
		Result OnApplyDocumentCanExecute(ItemManagerData Data)
		{
			if (!m_CatalogEditPermission.HasAccess.Value)
				return (Result)ResCode.NoEditPermission;

			if (ItemManager == null)
				return (Result)ResCode.ObjectNotSelected;

			if (!ItemManager.IsEditingBegun.GetVal())
				return (Result)ResCode.EditingNotBegun;

			if (!ItemManager.IsDocumentMine.GetVal())
				return (Result)ResCode.DocumentNotMine;

			if (!ItemManager.CanStopEditing.GetVal())
			{
				if (!ItemManager.IsStatusAnyDataModifyed.GetVal())
					return (Result)ResCode.DataNotModified;

				if (!ItemManager.IsStatusDataOK.GetVal())
					return (Result)ResCode.DataInvalid;

				return (Result)ResCode.CannotStopEditing;
			}

			return (Result)ResCode.OK;
		}

		public ICommand DiscardDocument { get; private set; }
		Result OnDiscardDocumentExecute(ItemManagerData Data)
		{
			if (Data.ItemManager == null)
			{
				Log.Warning("OnDiscardDocumentExecute(): Data.ItemManager == null");
				return (Result)ResCode.InvalidRequest;
			}

			return Data.ItemManager.DiscardDocument();
		}
		/// <summary>
		/// Same checks as apply up to ownership but without the stop-editing test, so unmodified or
		/// invalid data can still be discarded.
		/// </summary>
		Result OnDiscardDocumentCanExecute(ItemManagerData Data)
		{
			if (!m_CatalogEditPermission.HasAccess.Value)
				return (Result)ResCode.NoEditPermission;

			if (ItemManager == null)
				return (Result)ResCode.ObjectNotSelected;

			if (!ItemManager.IsEditingBegun.GetVal())
				return (Result)ResCode.EditingNotBegun;

			if (!ItemManager.IsDocumentMine.GetVal())
				return (Result)ResCode.DocumentNotMine;

			return (Result)ResCode.OK;
		}

		public ICommand AddItem { get; private set; }
		/// <summary>
		/// The new item's code is not used here; the row is selected afterwards in
		/// AddItemOnGkCommandExecuted.
		/// </summary>
		Result OnAddItemExecute(ItemManagerData Data)
		{
			Id<CMisc> Code;
			return ItemManager.AddItem(out Code);
		}
		Result OnAddItemCanExecute(ItemManagerData Data)
		{
			if (!m_CatalogEditPermission.HasAccess.Value)
				return (Result)ResCode.NoEditPermission;

			if (ItemManager == null)
				return (Result)ResCode.ObjectNotSelected;

			if (!ItemManager.IsEditingBegun.GetVal())
				return (Result)ResCode.EditingNotBegun;

			if (!ItemManager.IsDocumentMine.GetVal())
				return (Result)ResCode.DocumentNotMine;

			return (Result)ResCode.OK;
		}

		/// <summary>
		/// Captures the selected item's id when the command is invoked; with no selection the id
		/// stays at its default.
		/// </summary>
		protected internal struct RemoveItemCommandData
		{
			public RemoveItemCommandData(TDescriptionDocumentItem SelectedItem)
			{
				this = new RemoveItemCommandData();
				if (SelectedItem == null)
					return;
				SelectedItemId = SelectedItem.Id;
			}

			public Id<CMisc>
				SelectedItemId { get; private set; }
		}

		public ICommand RemoveItem { get; private set; }
		/// <summary>
		/// Removes by the id captured at invocation, not by whatever is selected when this runs; an
		/// id that fails its truth test gives ItemNotSelected.
		/// </summary>
		protected internal Result OnRemoveItemExecute(RemoveItemCommandData Data)
		{
			if (!Data.SelectedItemId)
				return (Result)ResCode.ItemNotSelected;
			return ItemManager.RemoveItem(Data.SelectedItemId);
		}
		/// <summary>
		/// The add checks, plus a selected item whose CanRemove is true.
		/// </summary>
		protected internal Result OnRemoveItemCanExecute(RemoveItemCommandData Data)
		{
			if (!m_CatalogEditPermission.HasAccess.Value)
				return (Result)ResCode.NoEditPermission;

			if (ItemManager == null)
				return (Result)ResCode.ObjectNotSelected;

			if (!ItemManager.IsEditingBegun.GetVal())
				return (Result)ResCode.EditingNotBegun;

			if (!ItemManager.IsDocumentMine.GetVal())
				return (Result)ResCode.DocumentNotMine;

			if (SelectedItem == null)
				return (Result)ResCode.ObjectNotSelected;
			if (!SelectedItem.CanRemove.GetVal())
				return (Result)ResCode.ItemCannotBeRemoved;

			return (Result)ResCode.OK;
		}

		/// <summary>
		/// RemoveItem is built without dependencies, so they are set here during Init and on every
		/// selection change. With a selection the command also re-evaluates when that item's
		/// CanRemove changes; without one it watches only the document flags, the permission and
		/// the selection.
		/// </summary>
		protected internal virtual void UpdateDeleteCommandDependencies()
		{
			if (SelectedItem == null)
			{
				RemoveItem.UpdateCanExecuteDepends(Depends()
												   .On(ItemManager.IsEditingBegun)
												   .On(ItemManager.IsDocumentMine)
												   .On(m_CatalogEditPermission.HasAccess)
												   .On(this, x => x.SelectedItem));
			}
			else
			{
				RemoveItem.UpdateCanExecuteDepends(Depends()
												   .On(this, x => x.SelectedItem)
												   .On(ItemManager.IsEditingBegun)
												   .On(ItemManager.IsDocumentMine)
												   .On(m_CatalogEditPermission.HasAccess)
												   .On(SelectedItem, x => x.CanRemove));
			}
		}
		#endregion

		/// <summary>
		/// Reads the current document and the permission, then lets the derived class adjust state.
		/// With a document, BaseReady is set at once and ownership is checked; otherwise the create
		/// run starts and InitExecutorOnExecuted continues. The base task is returned without
		/// waiting for that run.
		/// </summary>
		protected override Task Initialize()
		{
			ItemManager = m_DescriptionList.GetCurrent();
			RaisePropertyChanged(() => ItemManager);

			m_CatalogEditPermission = m_UserRightsManager.HasPermission(GetDocumentEditPermissionKind());

			OnInitialize();

			if (ItemManager != null)
			{
				CurrentState = Enum<State>.Flags.SetFlag(CurrentState, State.BaseReady);
				CheckDocumentOwner();
			}
			else
				m_InitExecutor.Run(InitExecutorOnExecuted, true);
			return base.Initialize();
		}


		/// <summary>
		/// Offers a takeover only when the user holds the rehold permission and the document is
		/// neither theirs, nor activated, nor waiting for delayed activation; a Yes answer starts
		/// the takeover in the background.
		/// </summary>
		private void CheckDocumentOwner()
		{
			var ReholdDocumentPermission = m_UserRightsManager.HasPermission(GetDocumentReholdPermissionKind());
			if (ReholdDocumentPermission == null  ||  !ReholdDocumentPermission.HasAccess.GetVal())
				return;

			if (ItemManager.IsDocumentMine.GetVal()  ||
				ItemManager.IsActivated.GetVal()     ||
				ItemManager.IsWaitingDelayActivation.GetVal())
				return;

			if (m_MessageService.ShowDialog(ResourceEnumConverter.ConvertToString(GkEvents.TakeDocumentQuestion), FocusElement.Yes))
				m_TakeDocumentExecutor.Run(ItemManager);
		}


		/// <summary>
		/// Требуется переопределить данный метод в потомке для модификации, если это необходимо, состояния CurrentState перед инициализацией класса.
		/// </summary>
		protected virtual void OnInitialize()
		{
			// By default the derived part is marked ready at once.
			CurrentState = Enum<State>.Flags.SetFlag(CurrentState, State.ChildReady);
		}

		/// <summary>
		/// Builds everything that depends on ItemManager. With no document it returns before
		/// FullyInitialized is set, so nothing else is created.
		/// </summary>
		private void Init()
		{
			if (FullyInitialized)
				return;

			Log.Info("CatalogViewModel({0}).Init Begin", GetType().Name);

			if (ItemManager == null)
			{
				Log.Info("CatalogViewModel({0}).Init End. ItemManager == null", GetType().Name);
				return;
			}

			// Commands from an earlier registration are destroyed before new ones are built.
			DestroyCommand(AddItem);
			DestroyCommand(ApplyDocument);
			DestroyCommand(DiscardDocument);
			DestroyCommand(StartEditing);
			DestroyCommand(CancelEditing);
			DestroyCommand(RemoveItem);

			// Each document command builds its parameter from the current ItemManager at
			// invocation, shows a blocking status, and re-evaluates CanExecute when a listed flag
			// or the permission changes; a forbidden attempt goes to
			// OnForbiddenCommandExecuteWithParam with the command's event. Apply also asks for
			// confirmation.
			RegisterCommand(ApplyDocument = GkCommandFactory.CreateAsyncCommand(() => new ItemManagerData(ItemManager),
																				OnApplyDocumentExecute,
																				"ApplyCatalogDocument")
																				.CanExecute(OnApplyDocumentCanExecute,
																							(Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Documents_Goods_Catalogs_ApplyDocument),
																							Depends().On(ItemManager.IsEditingBegun)
																									 .On(ItemManager.CanStopEditing)
																									 .On(ItemManager.IsDocumentMine)
																									 .On(ItemManager.IsStatusAnyDataModifyed)
																									 .On(ItemManager.IsStatusDataOK)
																									 .On(m_CatalogEditPermission.HasAccess))
																				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GroupsDocument_ApplyDocument, Result))
																				.WithConfirmation(UIMessages.ApplyDocument_Confirm)
																				.Build(),
							null);

			RegisterCommand(DiscardDocument = GkCommandFactory.CreateAsyncCommand(() => new ItemManagerData(ItemManager),
																				  OnDiscardDocumentExecute,
																				  "DiscardCatalogDocument")
																				  .CanExecute(OnDiscardDocumentCanExecute,
																							  (Param, Result) => OnForbiddenCommandExecuteWithParam(Param,
																																					Result,
																																					GkEvents.Documents_Goods_Catalogs_DiscardDocument),
																							  Depends().On(ItemManager.IsEditingBegun)
																									   .On(ItemManager.IsDocumentMine)
																									   .On(m_CatalogEditPermission.HasAccess))
																				  .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
																																  GkEvents.Documents_Goods_Catalogs_DiscardDocument,
																																  Result))
																				  .Build(),
							null);

			RegisterCommand(AddItem = GkCommandFactory.CreateAsyncCommand(() => new ItemManagerData(ItemManager),
																		  OnAddItemExecute,
																		  "AddCatalogDocument")
																		  .CanExecute(OnAddItemCanExecute,
																					  (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Documents_Goods_Catalogs_AddItem),
																					  Depends().On(ItemManager.IsEditingBegun).On(ItemManager.IsDocumentMine).On(m_CatalogEditPermission.HasAccess))
																		  .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
																														  GkEvents.Documents_Goods_Catalogs_AddItem,
																														  Result))
																		  .Build(),
							null);
			// After the add command runs, the handler selects the last row of the view and focuses
			// it.
			AddItem.GkCommandExecuted += AddItemOnGkCommandExecuted;


			RegisterCommand(StartEditing  =          GkCommandFactory.CreateCommand(OnStartEditingExecute,  "StartEditing").Build(), null);
			RegisterCommand(CancelEditing =          GkCommandFactory.CreateCommand(OnStopEditingExecute,   "StopEditing").Build(), null);
			// RemoveItem gets its dependencies from UpdateDeleteCommandDependencies below; its
			// confirmation text is built from the selected item when asked for.
			RegisterCommand(RemoveItem    = GkCommandFactory.CreateAsyncCommand(() => new RemoveItemCommandData(SelectedItem),
																				OnRemoveItemExecute,
																				"RemoveCatalogDocument")
																				.CanExecute(OnRemoveItemCanExecute,
																							(Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Documents_Goods_Catalogs_RemoveItem),
																							null)
																				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
																																GkEvents.Documents_Goods_Catalogs_RemoveItem,
																																Result))
																				.WithConfirmation(CreateRemoveItemConfirmationMessage)
																				.Build(),
							null);

			UpdateDeleteCommandDependencies();

			// The commands were replaced, so bindings are told to read them again.
			RaisePropertyChanged(() => AddItem);
			RaisePropertyChanged(() => ApplyDocument);
			RaisePropertyChanged(() => DiscardDocument);
			RaisePropertyChanged(() => StartEditing);
			RaisePropertyChanged(() => CancelEditing);
			RaisePropertyChanged(() => RemoveItem);


			// Writes through SetFilter and returns its result; clearing the text also reorders the
			// filtered collection.
			Filter = ValueEditorFactory.Create(ItemManager.Filter, NewFilterText =>
																   {
																	   var Res = ItemManager.SetFilter(NewFilterText);

																	   if (string.IsNullOrEmpty(NewFilterText))
																		   m_FilteredDataItems.Reorder();

																	   return Res;
																   },
																   "TCatalog_SetFilter")
																   .Build();
			RaisePropertyChanged(() => Filter);

			// Document items are mapped through GetItemData, the mapping is filtered by IsVisible,
			// and the view is built on the filtered set; the collections are disposed with the
			// view model.
			RegisterDisposable(m_DataItems = new ObservableCollectionMapper<TDescriptionDocumentItemData, TDescriptionDocumentItem>(ItemManager.Items,
																															  NewItem => GetItemData(NewItem)));

			RegisterDisposable(m_FilteredDataItems         = new FilteredCollection<TDescriptionDocumentItemData>(m_DataItems));
			m_FilteredDataItems.Filter                                  = Data => Data.IsVisible;
			// The selection setter stores the choice, raises SelectedItem and rebinds RemoveItem's
			// dependencies to the new item.
			Items                                                       = ItemsCollectionViewFactory.Create(m_FilteredDataItems,
																											 m_SelectedItem,
																											 Data => Data?.DescriptionDocumentItem,
																											 Data =>
																											 {
																												 m_SelectedItem.Value = Data;
																												 RaisePropertyChanged(() => SelectedItem);
																												 UpdateDeleteCommandDependencies();
																												 return (Result)ResCode.OK;
																											 },
																											 "SelectItem")
																											 .Build();
			RaisePropertyChanged(() => Items);

			// Must come after Items is built, since the default GetItemsToValidate reads
			// Items.Available.
			m_ItemsToValidate = GetItemsToValidate();
			RaisePropertyChanged("ItemsWithErrors");

			// If the grid came first, validation is hooked here; otherwise SetDocumentItemsGrid
			// does it. The last selection is restored only when the document has no items with
			// errors.
			if (ItemsGrid != null)
			{
				AddItemsValidation();

				if (!ItemManager.ItemsWithErrors.Any())
					SelectLastItem();
			}

			// The total listener follows m_DataItems and the visible one follows
			// m_FilteredDataItems; both refresh both counts.
			m_TotalItemsCountListener = new EventsListener(null, Depends().On(m_DataItems));
			RegisterDisposable(m_TotalItemsCountListener);
			m_TotalItemsCountListener.EventRaised += OnItemsCountChanged;

			RegisterDisposable(m_VisibleItemsCountListener = new EventsListener(null, Depends().On(m_FilteredDataItems)));
			m_VisibleItemsCountListener.EventRaised += OnItemsCountChanged;

			// Sets the first counts, since the listeners react only to later changes.
			UpdateItemsCounters();

			// Derived hook runs before FullyInitialized is set.
			OnInit();

			FullyInitialized = true;

			Log.Info("CatalogViewModel({0}).Init End", GetType().Name);
		}


		/// <summary>
		/// Body of the create run; its result decides in InitExecutorOnExecuted whether setup goes
		/// on.
		/// </summary>
		private Result InitExecutorProc()
		{
			Log.Info("CatalogViewModel({0}).InitExecutorExecute Begin", GetType().Name);
			Id<CDocument> DocId;
			var           Res = CreateNewDescriptionDocument(out DocId);
			Log.Info("CatalogViewModel({0}).InitExecutorExecute End. Res={1}. DocId={2}", GetType().Name, Res, DocId);
			return Res;
		}

		/// <summary>
		/// By default asks the list to create a new item; the new id is only logged by the caller.
		/// </summary>
		protected virtual Result CreateNewDescriptionDocument(out Id<CDocument> DocId)
		{
			var Res = (m_DescriptionList).CreateNewItem(out DocId);
			return Res;
		}


		/// <summary>
		/// On a failed result nothing more happens and the view stays without a document. On
		/// success the current document is read again; BaseReady is set even when that read gives
		/// null, and Init then returns early.
		/// </summary>
		private void InitExecutorOnExecuted(object Sender, TaskExecutedEventArgs<object, Result> Args)
		{
			Log.Info("CatalogViewModel({0}).InitExecutorOnExecuted Begin", GetType().Name);
			if (!(bool)Args.Result)
				return;

			ItemManager = m_DescriptionList.GetCurrent();
			RaisePropertyChanged(() => ItemManager);

			if (ItemManager == null)
				Log.Error("CatalogViewModel({0}) ItemManager == null", GetType().Name);

			CurrentState = Enum<State>.Flags.SetFlag(CurrentState, State.BaseReady);

			if (ItemManager != null)
				CheckDocumentOwner();

			Log.Info("CatalogViewModel({0}).InitExecutorOnExecuted End", GetType().Name);
		}


		private void OnItemsCountChanged(object Sender, EventArgs E)
		{
			UpdateItemsCounters();
		}


		/// <summary>
		/// The null-conditional reads give null counts before Init creates the collections.
		/// </summary>
		private void UpdateItemsCounters()
		{
			m_TotalItemsCount.Value = m_DataItems?.Count;
			m_VisibleItemsCount.Value = m_FilteredDataItems?.Count;
		}

		/// <summary>
		/// Restores the row selected when the screen was last closed (stored in OnClosed), matched
		/// by item; does nothing if that item is no longer in the view.
		/// </summary>
		private void SelectLastItem()
		{
			var ItemData = Items.Available.FirstOrDefault(Data => Data.DescriptionDocumentItem == DescriptionDocumentScreen.LastSelectedItem);
			if (ItemData != null)
			{
				Items.Selected = ItemData;
				ItemsGrid.SetFocusToFirstCell(ItemData, true);
			}
		}


		/// <summary>
		/// Changes the owner of the given document; null gives ItemNotSelected.
		/// </summary>
		private Result TakeDocumentProc(IDocument Doc)
		{
			return Doc == null ? (Result)ResCode.ItemNotSelected : Doc.ChangeDocumentOwner();
		}


		/// <summary>
		/// Hook for derived classes at the end of Init, with collections and commands in place.
		/// </summary>
		protected virtual void OnInit()
		{}


		/// <summary>
		/// Commits pending grid edits first, then unhooks grid, validation and list handlers. The
		/// selected item is stored on the screen for SelectLastItem next time, and CancelEditing
		/// runs only when the document reports no modified data.
		/// </summary>
		protected override void OnClosed(bool? Result)
		{
			if (ItemsGrid != null)
			{
				ItemsGrid.CommitEditing();
				ItemsGrid.IsEditingChanged -= ItemsGridOnIsEditingChanged;
			}

			if (m_ItemsToValidate != null)
				m_ValidationNavigationService.ClearItemsControlProblems(m_ItemsToValidate);

			m_DescriptionList.Deleted -= DescriptionListOnDeleted;

			if (Items?.Selected != null)
				DescriptionDocumentScreen.LastSelectedItem = Items.Selected.DescriptionDocumentItem;

			if (ItemManager != null && CancelEditing != null && !ItemManager.IsStatusAnyDataModifyed.GetVal())
				CancelEditing.Execute();

			base.OnClosed(Result);
		}


		/// <summary>
		/// Null is ignored, and the editing handler moves from any previous grid to the new one.
		/// Validation and the restored selection are added here only if Init already ran; otherwise
		/// Init adds them.
		/// </summary>
		public void SetDocumentItemsGrid(IGkDataGrid<TDescriptionDocumentItemData> ItemsGridControl)
		{
			if (ItemsGridControl == null)
				return;

			if (ItemsGrid != null)
				ItemsGrid.IsEditingChanged -= ItemsGridOnIsEditingChanged;

			ItemsGrid = ItemsGridControl;
			ItemsGrid.IsEditingChanged += ItemsGridOnIsEditingChanged;

			if (m_ItemsToValidate != null)
				AddItemsValidation();

			if (Items != null && !ItemManager.ItemsWithErrors.Any())
				SelectLastItem();
		}


		/// <summary>
		/// Navigating to a problem scrolls the grid to its row; per-item checks come from
		/// AddValidationItems.
		/// </summary>
		private void AddItemsValidation()
		{
			m_ValidationNavigationService.AddItemsControlProblems(m_ItemsToValidate,
																  Data => ItemsGrid.ScrollIntoItem(Data),
																  new ValidationResultHelperFactory<TDescriptionDocumentItemData>(AddValidationItems, Log));
		}

		/// <summary>
		/// Permission that lets a user take over a document owned by someone else.
		/// </summary>
		protected abstract VelveTo.AccessManager.TAccessPermissions GetDocumentReholdPermissionKind();

		protected abstract VelveTo.AccessManager.TAccessPermissions GetDocumentEditPermissionKind();

		/// <summary>
		/// By default validates every wrapper in the view; call only after Items is built.
		/// </summary>
		protected virtual ObservableCollection<TDescriptionDocumentItemData> GetItemsToValidate()
		{
			return Items.Available;
		}

		protected abstract void AddValidationItems(IValidationResultsHelper Helper, TDescriptionDocumentItemData ItemData);


		/// <summary>
		/// On an edit start with a row, plays the editing sound and builds editors for that row; an
		/// edit start without a row does neither. Any edit end clears the editors.
		/// </summary>
		private void ItemsGridOnIsEditingChanged(object Sender, GkDataGridIsEditingArgs<TDescriptionDocumentItemData> DataGridIsEditingArgs)
		{
			if (DataGridIsEditingArgs.IsEditing)
			{
				var ItemData = DataGridIsEditingArgs.Item;
				if (ItemData == null)
					return;

				m_SoundEffectService.PlaySoundEffect(TSoundEffects.SEDataEditing);

				UpdateEditors(ItemData.DescriptionDocumentItem);
			}
			else
				ClearEditors();
		}

		// The editors of the row being edited: its code and name, then those of the derived view model.
		private void UpdateEditors(TDescriptionDocumentItem Item)
		{
			// Both editors are async with fallback and rebuilt on each edit start, so they follow
			// the current row's code and name.
			CurrentNumEditor  = ValueEditorFactory.Create(Item.Code, Item.SetCode, "SetCode").Async().WithFallBackSupport().Build();
			CurrentNameEditor = ValueEditorFactory.Create(Item.Name, Item.SetName, "SetName").Async().WithFallBackSupport().Build();
			UpdateItemEditors(Item);
		}

		private void ClearEditors()
		{
			CurrentNumEditor  = null;
			CurrentNameEditor = null;
			ClearItemEditors();
		}

		/// <summary>
		/// Hook for extra editors of the row being edited; paired with ClearItemEditors.
		/// </summary>
		protected virtual void UpdateItemEditors(TDescriptionDocumentItem Item)
		{}

		protected virtual void ClearItemEditors()
		{}


		/// <summary>
		/// Supplies the wrapper for each document item; the mapper built in Init calls it.
		/// </summary>
		abstract protected TDescriptionDocumentItemData GetItemData(TDescriptionDocumentItem Item);


		/// <summary>
		/// Selects the last row of the view and focuses its first cell; with an empty view the
		/// selection becomes null and focus is left alone.
		/// </summary>
		private void AddItemOnGkCommandExecuted(object Sender, CommandExecutedEventArgs ExecutedEventArgs)
		{
			Items.Selected = Items.Available.LastOrDefault();

			if (Items.Selected != null)
				ItemsGrid.SetFocusToFirstCell(Items.Selected, true);
		}

		/// <summary>
		/// With an invalid code only the localized removal text is shown; otherwise it is prefixed
		/// by the localized code name and the code, so code 42 gives "&lt;code name&gt; 42.
		/// &lt;removal text&gt;".
		/// </summary>
		private string CreateRemoveItemConfirmationMessage()
		{
			var Item = Items.Selected.DescriptionDocumentItem;
			if (!Item.Code.Value.CheckIsValid())
				return m_UiEnumLocalizator.Localize(UIMessages.Documents_Goods_Catalogs_RemoveItem);

			return string.Format("{0} {1}. {2}",
								 m_UiEnumLocalizator.Localize(GetCodeName()),
								 Items.Selected.DescriptionDocumentItem.Code.Value,
								 m_UiEnumLocalizator.Localize(UIMessages.Documents_Goods_Catalogs_RemoveItem));
		}


		/// <summary>
		/// Derived classes may name the code differently in the removal prompt.
		/// </summary>
		protected virtual UIMessages GetCodeName()
		{
			return UIMessages.Code;
		}
	}
}
