/*
 * Offers a popup with two commands: one creates a new fuel income document and one creates a new
 * fuel decome document, and each then opens the new document in its editor screen. Each command is
 * built in the constructor from a data factory that returns a FuelDocumentData bundle holding the
 * document manager, the user's edit permission as a Result, and a delegate that opens the editor
 * screen. One generic execute handler and one generic can-execute handler work on that bundle, so
 * the same code serves both document kinds. On execute, the manager creates the item. If that
 * succeeds, finding the document, setting it as current and opening its screen are posted to the
 * dispatcher, and failures along that path are reported through the status service.
 */
using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Pos.UserPermissions;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using ObraLix.ViewModels.Pos.FuelIncomes;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using System.Collections.Generic;

namespace ObraLix.ViewModels.Pos.FuelMovement
{
	public class FuelMovementAdditionalCommandsViewModel : AdditionalCommandsViewModelBase
	{
		public FuelMovementAdditionalCommandsViewModel(
			IFuelMovementAdditionalCommands Vm,
			IUserPermissionsManager UserPermissionsManager,
			IFuelIncomeDocumentManager FuelIncomeDocumentManager,
			IFuelDecomeDocumentManager FuelDecomeDocumentManager,
			IGkCommandFactory GkCommandFactory,
			IGasKitNavigation GasKitNavigation,
			IDispatcherService DispatcherService,
			IGasKitStatusService GasKitStatusService,
			ILog Log
		) :
			base(GkCommandFactory, Log)
		{
			// Catel throws on a null argument, so a missing dependency stops construction before
			// any field or command is assigned.
			global::Catel.Argument.IsNotNull("Vm", Vm);
			global::Catel.Argument.IsNotNull("UserPermissionsManager", UserPermissionsManager);
			global::Catel.Argument.IsNotNull("FuelIncomeDocumentManager", FuelIncomeDocumentManager);
			global::Catel.Argument.IsNotNull("FuelDecomeDocumentManager", FuelDecomeDocumentManager);
			global::Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
			global::Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
			global::Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
			global::Catel.Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
			global::Catel.Argument.IsNotNull("Log", Log);

			m_Log = CreateLog(Log);
			m_Vm = Vm;
			m_UserPermissionsManager = UserPermissionsManager;
			m_FuelIncomeDocumentManager = FuelIncomeDocumentManager;
			m_FuelDecomeDocumentManager = FuelDecomeDocumentManager;
			m_GkCommandFactory = GkCommandFactory;
			m_GasKitNavigation = GasKitNavigation;
			m_DispatcherService = DispatcherService;
			m_GasKitStatusService = GasKitStatusService;

			// The handler rebuilds the popup's command list from CreateFuelIncome and
			// CreateFuelDecome, which are assigned by the RegisterCommand calls below.
			PopupOpened += OnPopupOpened;

			// The bundle from CreateFuelIncomeDocumentData is passed to both the execute and the
			// can-execute handler. The command also depends on CanUserEditFuelIncomes, and a
			// forbidden execution is reported under the FuelIncomeDocumentManager_CreateNewItem
			// event. The execute Result is shown as a Blocking status.
			RegisterCommand(
				CreateFuelIncome =
					GkCommandFactory.
						CreateAsyncCommand(
							CreateFuelIncomeDocumentData,
							OnCreateFuelDocumentExecute,
							"CreateFuelIncome"
						).
						CanExecute(
							OnCreateFuelDocumentCanExecute,
							(Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FuelIncomeDocumentManager_CreateNewItem),
							Depends().On(m_UserPermissionsManager.CanUserEditFuelIncomes)
						).
						WithStatus(
							(Result) => new MessageData<GkEvents>(
								SeverityLevels.Blocking,
								GkEvents.FuelIncomeDocumentManager_CreateNewItem,
								Result
							)
						).
						Build()
			);

			// Same pattern as the income command; only the data factory, the permission source,
			// the event and the command name differ.
			RegisterCommand(
				CreateFuelDecome =
					GkCommandFactory.
						CreateAsyncCommand(
							CreateFuelDecomeDocumentData,
							OnCreateFuelDocumentExecute,
							"CreateFuelDecome"
						).
						CanExecute(
							OnCreateFuelDocumentCanExecute,
							(Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.FuelDecomeDocumentManager_CreateNewItem),
							Depends().On(m_UserPermissionsManager.CanUserEditFuelDecomes)
						).
						WithStatus(
							(Result) => new MessageData<GkEvents>(
								SeverityLevels.Blocking,
								GkEvents.FuelDecomeDocumentManager_CreateNewItem,
								Result
							)
						).
						Build()
			);
		}

		private void OnPopupOpened(
			object Sender,
			EventArgs E
		)
		{
			m_Log.Trace("OnPopupOpened() - id:{0}, IsClosed:{1}", UniqueIdentifier, IsClosed);

			// Clearing first keeps repeated openings from adding the two wrappers again next to
			// the old ones.
			AdditionalCommands.Clear();
			InitCreateCommands();
			// The previous selection is handed to Next on the freshly built list, so the current
			// wrapper is chosen relative to it rather than reset.
			CurrentCommandWrapper = AdditionalCommands.Next(CurrentCommandWrapper);
		}

		protected override void OnPopupClosed()
		{
			m_Log.Trace("OnPopupClosed() - {0}", UniqueIdentifier);

			base.OnPopupClosed();
		}

		private void InitCreateCommands()
		{
			// The income wrapper is added before the decome wrapper, which fixes their order in
			// the list.
			FuelDocumentCreateCommand CreateFuelIncomeDocumentSearcher =
				new FuelDocumentCreateCommand(
					TDocumentsKinds.gkdoc_FuelIncome,
					CreateFuelIncome,
					m_GkCommandFactory,
					"DoCreateFuelIncomeDocumentCommand"
				);

			AddAdditionalCommandWrapper(CreateFuelIncomeDocumentSearcher);

			FuelDocumentCreateCommand CreateFuelDecomeDocumentSearcher =
				new FuelDocumentCreateCommand(
					TDocumentsKinds.gkdoc_FuelDecome,
					CreateFuelDecome,
					m_GkCommandFactory,
					"DoCreateFuelDecomeDocumentCommand"
				);

			AddAdditionalCommandWrapper(CreateFuelDecomeDocumentSearcher);
		}

		/// <summary>
		/// Each call builds a new bundle, so the permission Result it carries is read from
		/// CanUserEditFuelIncomes at that moment, not at construction.
		/// </summary>
		private FuelDocumentData<IFuelIncomeDocument> CreateFuelIncomeDocumentData() =>
			new FuelDocumentData<IFuelIncomeDocument>(
				m_FuelIncomeDocumentManager,
				m_UserPermissionsManager.CanUserEditFuelIncomes.GetVal(Result.UserDontHavePermissionToEditThisDocument),
				Document => m_GasKitNavigation.Window.Pos.FuelIncome(Document)
			);

		private FuelDocumentData<IFuelDecomeDocument> CreateFuelDecomeDocumentData() =>
			new FuelDocumentData<IFuelDecomeDocument>(
				m_FuelDecomeDocumentManager,
				m_UserPermissionsManager.CanUserEditFuelDecomes.GetVal(Result.UserDontHavePermissionToEditThisDocument),
				Document => m_GasKitNavigation.Window.Pos.FuelDecome(Document)
			);

		/// <summary>
		/// Sets the document as current on m_Vm before asking the bundle's delegate to open the
		/// editor. A null document returns ItemNotFound and leaves m_Vm unchanged.
		/// </summary>
		private Result SaveCurrentAndOpenFuelDoument<TDocument>(
			FuelDocumentData<TDocument> FuelDocumentData,
			TDocument FuelDocument
		)
			where TDocument : class, IDocument
		{
			if (FuelDocument != null)
			{
				m_Vm.SetCurrentDocument(FuelDocument);

				return FuelDocumentData.OpenDocumentEditorScreen(FuelDocument);
			}

			return Result.ItemNotFound;
		}

		/// <summary>
		/// Runs on the dispatcher after creation succeeds. A missing document is already logged and
		/// shown by FindFuelDocument, so that path returns without a second status. An editor that
		/// fails to open is logged as a warning and shown as a Background status.
		/// </summary>
		private Result SaveCurrentAndOpenFuelDocument<TDocument>(
			FuelDocumentData<TDocument> FuelDocumentData,
			Id<CDocument> DocumentId
		)
			where TDocument : class, IDocument
		{
			TDocument fuelDocument = FindFuelDocument(FuelDocumentData, DocumentId);

			if (fuelDocument == null)
			{
				return Result.ItemNotFound;
			}

			Result result = SaveCurrentAndOpenFuelDoument(FuelDocumentData, fuelDocument);

			if (!result)
			{
				m_Log.Warning("Can't open FuelDocumentScreen - DocumentId: {0}", DocumentId);

				m_GasKitStatusService.ShowStatus(
					new MessageData<GkEvents>(
						SeverityLevels.Background,
						GkEvents.ItemManager_CreateNewItem,
						result
					)
				);
			}

			return result;
		}

		private TDocument FindFuelDocument<TDocument>(
			FuelDocumentData<TDocument> FuelDocumentData,
			Id<CDocument> DocumentId
		)
			where TDocument : class, IDocument
		{
			// DocumentId is the id that CreateNewItem produced, so a null here means the manager
			// cannot find the item it has just created.
			TDocument fuelDocument = FuelDocumentData.FuelDocumentManager.FindItem(DocumentId);

			if (fuelDocument == null)
			{
				m_Log.Error("FuelDocument {0} not found", DocumentId);

				m_GasKitStatusService.ShowStatus(
					new MessageData<GkEvents>(
						SeverityLevels.Background,
						GkEvents.ItemManager_CreateNewItem,
						Result.ItemNotFound
					)
				);

				return default(TDocument);
			}

			return fuelDocument;
		}

		public ICommand CreateFuelIncome
		{
			get;
			private set;
		}

		public ICommand CreateFuelDecome
		{
			get;
			private set;
		}

		/// <summary>
		/// The bundle is a value type, so the lambda posted to the dispatcher captures its own copy
		/// of the manager, the permission and the delegate.
		/// </summary>
		private struct FuelDocumentData<TDocument>
			where
				TDocument : class, IDocument
		{
			public FuelDocumentData(
				IDocumentManager<TDocument> FuelDocumentManager,
				Result CanUserEditFuelDocument,
				Func<TDocument, Result> OpenDocumentEditorScreen
			) : this()
			{
				this.FuelDocumentManager = FuelDocumentManager;
				this.CanUserEditFuelDocument = CanUserEditFuelDocument;
				this.OpenDocumentEditorScreen = OpenDocumentEditorScreen;
			}

			public Result CanUserEditFuelDocument { get; private set; }

			public IDocumentManager<TDocument> FuelDocumentManager { get; private set; }

			public Func<TDocument, Result> OpenDocumentEditorScreen { get; private set; }
		}

		#region Command Executed

		/// <summary>
		/// CreateNewItem's Result is tested through its conversion to bool, and id is used only
		/// when that test passes. Because the open step is only queued with BeginInvoke, the
		/// command returns the creation Result without waiting for the screen. A later failure to
		/// open does not change that returned Result.
		/// </summary>
		private Result OnCreateFuelDocumentExecute<TDocument>(FuelDocumentData<TDocument> FuelDocumentData)
			where
				TDocument : class, IDocument
		{
			Result result;

			m_Log.Trace("Create new FuelDocument");

			Id<CDocument> id;

			if ((result = FuelDocumentData.FuelDocumentManager.CreateNewItem(out id)))
			{
				m_Log.Trace("FuelDocument ready - SaveCurrentAndOpenFuelDocument()");

				m_DispatcherService.BeginInvoke(() => SaveCurrentAndOpenFuelDocument(FuelDocumentData, id));
			}

			// Logged on both success and failure.
			m_Log.Info("FuelDocument creating Result: {0}", result);

			return result;
		}

		#endregion

		#region Command CanExecute

		/// <summary>
		/// The only check is the permission captured in the bundle; no other state takes part in
		/// can-execute.
		/// </summary>
		private Result OnCreateFuelDocumentCanExecute<TDocument>(FuelDocumentData<TDocument> FuelDocumentData)
			where
				TDocument : class, IDocument
		{
			return FuelDocumentData.CanUserEditFuelDocument;
		}

		#endregion

		#region Private fields

		private readonly IGkCommandFactory m_GkCommandFactory;
		private readonly IDispatcherService m_DispatcherService;
		private readonly ILog m_Log;

		private readonly IUserPermissionsManager m_UserPermissionsManager;

		private readonly IGasKitStatusService m_GasKitStatusService;

		private readonly IGasKitNavigation m_GasKitNavigation;

		private readonly IFuelIncomeDocumentManager m_FuelIncomeDocumentManager;
		private readonly IFuelDecomeDocumentManager m_FuelDecomeDocumentManager;

		/// <summary>
		/// Receives each newly opened document through SetCurrentDocument.
		/// </summary>
		private readonly IFuelMovementAdditionalCommands m_Vm;

		#endregion
	}
}
