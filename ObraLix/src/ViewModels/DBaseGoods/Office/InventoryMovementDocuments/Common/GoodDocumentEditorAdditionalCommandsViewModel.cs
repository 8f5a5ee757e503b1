/*
 * Base view model for a goods-document editor's extra-commands popup. It offers one "add goods by
 * department" entry per department. Initialize must run first: it resolves the edit permission and
 * registers the shared AddGoodsByDepartment command, which each entry wraps. Each popup opening
 * rebuilds the entry list from the department list. Subclasses choose the edit permission kind and
 * whether service departments are offered.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo;
using CoreCs.Builders;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using LibCsMvvm.Commands;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    // Logs here is the log helper, not the namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.
    using Logs = CoreCli.Log.Logs;

	public abstract class GoodDocumentEditorAdditionalCommandsViewModel<TDocument, TItem> : AdditionalCommandsViewModelBase
		where TDocument : class, IGoodDocument<TItem>
		where TItem : class, IGoodDocumentItem
	{
		private readonly TDocument m_GoodDocument;
		private readonly IGkCommandFactory m_GkCommandFactory;
		private readonly ILog m_Log;
		private readonly IDepartmentList m_DepartmentList;
		private readonly IUserRightsManager m_UserRightsManager;

		/// <summary>
		/// Assigned in Initialize and read by AddGoodsByDepartmentCanExecute, so the command must
		/// not be evaluated before initialisation.
		/// </summary>
		private IUserPermission m_EditPermission;

		protected abstract TAccessPermissions GetDocumentEditPermissionKind();
		protected abstract Boolean DocumentWithServices();

		protected GoodDocumentEditorAdditionalCommandsViewModel(TDocument GoodDocument, IDepartmentList DepartmentList,
			IUserRightsManager UserRightsManager, IGkCommandFactory GkCommandFactory, ILog Log) : base(GkCommandFactory, Log)
		{
			Catel.Argument.IsNotNull(()=> GoodDocument);
			Catel.Argument.IsNotNull(()=> DepartmentList);
			Catel.Argument.IsNotNull(()=> UserRightsManager);
			Catel.Argument.IsNotNull(()=> GkCommandFactory);
			Catel.Argument.IsNotNull(()=> Log);

			// The log is wrapped via the base class's CreateLog, and the wrapped instance is used
			// for tracing.
			m_Log = CreateLog(Log);
			m_GoodDocument = GoodDocument;
			m_DepartmentList = DepartmentList;
			m_UserRightsManager = UserRightsManager;
			m_GkCommandFactory = GkCommandFactory;

			// Subscribed in the constructor so the entry list is built whenever the popup opens,
			// including the first time.
			PopupOpened += OnPopupOpened;
		}

		protected override System.Threading.Tasks.Task Initialize()
		{
			// The permission is fetched before Init, because the command's CanExecute check reads
			// it.
			m_EditPermission = m_UserRightsManager.HasPermission(GetDocumentEditPermissionKind());
			Init();

			return base.Initialize();
		}

		private void Init()
		{
			// A department Id is packed with the document into AddGoodsByDepartmentData before the
			// async command runs. Failures are reported as a blocking status for the add-items
			// event. The command is declared to depend on the document's editing and ownership
			// flags.
			RegisterCommand(AddGoodsByDepartment = m_GkCommandFactory
				.CreateAsyncCommand<Id<CDepartment>, AddGoodsByDepartmentData>(AddGoodsByDepartmentDataFactory, AddGoodsByDepartmentExecute, "AddGoodsByDepartment")
				.WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Documents_Goods_Documents_AddItems, Result))
				.CanExecute(AddGoodsByDepartmentCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Documents_Goods_Documents_AddItems),
					Depends().On(m_GoodDocument.IsEditingBegun).On(m_GoodDocument.IsDocumentMine))
				.Build());

			// Notifies bindings, since the property is set after construction.
			RaisePropertyChanged(()=> AddGoodsByDepartment);
		}

		private void OnPopupOpened(object Sender, System.EventArgs E)
		{
			Logs.Trace(m_Log, "OnPopupOpened() - id:{0}, IsClosed:{1}", UniqueIdentifier, IsClosed);

			// Clearing first avoids duplicate entries when the popup opens repeatedly and picks up
			// department list changes.
			AdditionalCommands.Clear();
			InitCreateCommands();

			// The current wrapper is updated from the freshly rebuilt collection, because the
			// previous entries were discarded.
			CurrentCommandWrapper = AdditionalCommands.Next(CurrentCommandWrapper);
		}

		protected override void OnPopupClosed()
		{
			Logs.Trace(m_Log, "OnPopupClosed() - {0}", UniqueIdentifier);
			base.OnPopupClosed();
		}

		private void InitCreateCommands()
		{
			Boolean WithServices = DocumentWithServices();

			AddGoodsByDepartmentAdditionalCommand CurrentCommand;
			foreach (IDepartmentData DD in m_DepartmentList.Items)
			{
				// Service departments are skipped unless the document type accepts services; all
				// other departments get an entry.
				if (!WithServices && DD.IsServiceTag.GetVal() == true) continue;

				CurrentCommand = new AddGoodsByDepartmentAdditionalCommand(DD, AddGoodsByDepartment, m_GkCommandFactory);
				AddAdditionalCommandWrapper(CurrentCommand);
			}
		}

		/// <summary>
		/// Captures the document at command creation time so execute and can-execute checks see the
		/// same pair.
		/// </summary>
		private struct AddGoodsByDepartmentData
		{
			public AddGoodsByDepartmentData(Id<CDepartment> DepartmentId, TDocument GoodDocument) : this()
			{
				this.DepartmentId = DepartmentId;
				this.GoodDocument = GoodDocument;
			}

			public Id<CDepartment> DepartmentId { get; private set; }
			public TDocument GoodDocument { get; private set; }
		}

		private AddGoodsByDepartmentData AddGoodsByDepartmentDataFactory(Id<CDepartment> DepartmentId)
		{
			AddGoodsByDepartmentData Res = new AddGoodsByDepartmentData(DepartmentId, m_GoodDocument);
			return Res;
		}

		public ICommand<Id<CDepartment>> AddGoodsByDepartment { get; private set; }
		private Result AddGoodsByDepartmentExecute(AddGoodsByDepartmentData AddGoodsByDepartmentData)
		{
			// An empty misc list is passed; nothing is added to it before the call.
			List<Id<CMisc>> MiscList = new List<Id<CMisc>>();
			return AddGoodsByDepartmentData.GoodDocument.AddGoodsByDepartment(AddGoodsByDepartmentData.DepartmentId, MiscList);
		}

		private Result AddGoodsByDepartmentCanExecute(AddGoodsByDepartmentData AddGoodsByDepartmentData)
		{
			// Checks run in this order, so the first failure wins: a user without rights on a
			// document not yet in editing gets NoEditPermission, not EditingNotBegun.
			if (m_EditPermission.HasAccess.Value == false) return TResCodes.NoEditPermission;
			if (AddGoodsByDepartmentData.GoodDocument.IsEditingBegun.GetVal() == false) return TResCodes.EditingNotBegun;
			if (AddGoodsByDepartmentData.GoodDocument.IsDocumentMine.GetVal() == false) return TResCodes.DocumentNotMine;
			return TResCodes.Ok;
		}
	}
}
