/*
 * Tracks which of the manager's documents are currently being edited, and exposes the last of
 * them, the name of the user tied to it, and a command that opens it. A filtered view of the
 * manager's items keeps only documents whose IsEditingBegun value is true. Each change to that
 * view recomputes the IsEditingBegun flag and rebuilds LastEditingDocument together with its user
 * mapper. Setting LastEditingDocument rebinds the open command's can-execute dependencies.
 * Subclasses supply the not-found result and the screen opening.
 */
using System.Collections.Specialized;
using System.Linq;
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Sys;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Common
{
	/// <summary>
	///   Представляет модель просмотра документа, находящегося в редактировании
	/// </summary>
	public abstract class SingleDocumentViewModel<TDocument> : GkViewModelBase where TDocument : class, IDocument
	{
		#region Fields and Constants

		/// <summary>
		///   Идут ли в данный момент изменения
		/// </summary>
		private readonly DispatcherEditableValue<bool?> m_IsEditingBegun;

		/// <summary>
		///   Документы, на которых в данный момент ведётся редактирование
		/// </summary>
		private FilteredCollection<TDocument> m_EditingDocuments;

		/// <summary>
		///   Менеджер документов
		/// </summary>
		private readonly IDocumentManager<TDocument> m_DocumentManager;

		/// <summary>
		///   Менеджер текущей конфигурации
		/// </summary>
		private readonly IConfigurationInfoManager m_ConfigurationInfoManager;

		/// <summary>
		///   Мапер пользователя
		/// </summary>
		private ObservableCollectionItemIdMapper<IUser, CUser> m_UserMapper;

		#endregion

		#region Constructors

		protected SingleDocumentViewModel(IDocumentManager<TDocument> DocumentManager, IGkCommandFactory GkCommandFactory, 
			IConfigurationInfoManager ConfigurationInfoManager)
		{
			m_DocumentManager = DocumentManager;
			m_ConfigurationInfoManager = ConfigurationInfoManager;

			m_IsEditingBegun = new DispatcherEditableValue<bool?>();

			// The command must exist before InitEditingDocuments runs, because the
			// LastEditingDocument setter calls UpdateOpenEditingDocumentDependencies, which uses
			// OpenEditingDocument.
			OpenEditingDocument = GkCommandFactory
				.CreateCommand(OnOpenEditingDocumentExecute, "OpenEditingDocument")
				.CanExecute(OnOpenEditingDocumentCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open))
				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
				.Build();
			RegisterCommand(OpenEditingDocument);

			InitEditingDocuments();
			InitIsEditingBegun();

			// Makes sure the command's dependencies match whatever document was chosen during
			// initialization.
			UpdateOpenEditingDocumentDependencies();
		}

		#endregion

		#region Properties

		public ICommand OpenEditingDocument { get; private set; }

		/// <summary>
		///   Идут ли в данный момент изменения
		/// </summary>
		public IValue<bool?> IsEditingBegun
		{
			get { return m_IsEditingBegun; }
		}

		/// <summary>
		///   ФИО начатию посл. ред-е
		/// </summary>
		public IValue<string> UserName
		{
			get { return GetValue<IValue<string>>(UserNameProperty); }
			private set { SetValue(UserNameProperty, value); }
		}

		/// <summary>
		///  Регистрация свойства LastEditingDocument
		/// </summary>
		public static readonly PropertyData LastEditingDocumentProperty =
			RegisterProperty<SingleDocumentViewModel<TDocument>, TDocument>(X => X.LastEditingDocument, null);

		/// <summary>
		///   Документ, который находился в редактировании
		/// </summary>
		public TDocument LastEditingDocument
		{
			get { return GetValue<TDocument>(LastEditingDocumentProperty); }
			set
			{
				SetValue(LastEditingDocumentProperty, value);
				UpdateOpenEditingDocumentDependencies();
			}
		}

		/// <summary>
		///   Регистрация свойства UserName
		/// </summary>
		public static readonly PropertyData UserNameProperty = RegisterProperty("UserName", typeof(IValue<string>), null);

		#endregion

		#region Methods

		private Result OnOpenEditingDocumentCanExecute()
		{
			// With no document in editing, the command reports the subclass's not-found result.
			if (LastEditingDocument == null)
				return DocumentNotFound();

			// A missing CanView value object means viewing is not supported at all, which differs
			// from having no access.
			if (LastEditingDocument.CanView == null)
				return ResCode.DocumentViewNotSupported;

			if (LastEditingDocument.CanView.Value == true) return ResCode.OK;

			// Reached when CanView.Value is false or null.
			return ResCode.NoAccessRight;
		}

		private Result OnOpenEditingDocumentExecute()
		{
			if (LastEditingDocument == null)
				return DocumentNotFound();

			// The document is non-null here, so subclasses never receive null.
			return OpenDocumentScreen(LastEditingDocument);
		}

		/// <summary>
		/// Supplies the result shown when there is nothing to open. Both the can-execute and
		/// execute paths use it.
		/// </summary>
		protected abstract Result DocumentNotFound();

		protected abstract Result OpenDocumentScreen(TDocument Document);

		/// <summary>
		///   Инициализация документов в редактировании
		/// </summary>
		private void InitEditingDocuments()
		{
			// Documents whose IsEditingBegun.Value is false or null stay out of the view, so its
			// count is the number of documents in editing.
			m_EditingDocuments = new FilteredCollection<TDocument>(m_DocumentManager.Items)
			{
				Filter = (CountersDocument) => CountersDocument.IsEditingBegun.Value == true
			};
			// Ties the filtered view's lifetime to this view model.
			RegisterDisposable(m_EditingDocuments);

			m_EditingDocuments.CollectionChanged += EditingDocumentsOnCollectionChanged;

			InitLastEditingDocument();
		}

		/// <summary>
		/// Refreshes the flag first and then the last document, keeping both in step with the same
		/// collection change.
		/// </summary>
		private void EditingDocumentsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs E)
		{
			UpdateIsEditingBegun();
			InitLastEditingDocument();
		}

		private void InitIsEditingBegun()
		{
			UpdateIsEditingBegun();
		}

		/// <summary>
		///   Инициализация последнего редактируемого документа
		/// </summary>
		private void InitLastEditingDocument()
		{
			// LastOrDefault gives null when no document is in editing. Otherwise it takes the last
			// one in the filtered view's order.
			LastEditingDocument = m_EditingDocuments.LastOrDefault();
			// Releases the mapper built for the previously selected document before a new one
			// replaces it.
			DestroyDisposable(m_UserMapper);
			// Cleared so that no earlier user's name remains while a new mapper is pending or no
			// document exists.
			UserName = null;
			if (LastEditingDocument == null) return;

			// Looks up the document's UserId among the configuration's users, with
			// NullUser.Instance as the default item. The callback copies the found user's
			// DisplayLoginName into UserName.
			m_UserMapper = new ObservableCollectionItemIdMapper<IUser, CUser>(LastEditingDocument.UserId.Value, NullUser.Instance, User => { UserName = User.DisplayLoginName; }, m_ConfigurationInfoManager.Users);
			RegisterDisposable(m_UserMapper);
		}

		/// <summary>
		///   Обновляет признак того, идут ли в данный момент изменения
		/// </summary>
		private void UpdateIsEditingBegun()
		{
			// Does nothing until the filtered view has been created.
			if (m_EditingDocuments == null) return;

			// For example, two documents in editing give true and none give false, so after
			// initialization the value is never null.
			m_IsEditingBegun.Value = m_EditingDocuments.Count != 0;
		}

		/// <summary>
		///   Обновляет зависимости команды открытия ввиду изменения последнего редактируемого документа
		/// </summary>
		private void UpdateOpenEditingDocumentDependencies()
		{
			// With no document there is no CanView to watch, so only the property itself is a
			// dependency.
			if (LastEditingDocument == null)
			{
				OpenEditingDocument.UpdateCanExecuteDepends(Depends().On(this, X => X.LastEditingDocument));
			}
			else
			{
				// Also depends on this document's CanView, so changes in access requery the
				// command. The binding has to be rebuilt whenever the document changes.
				OpenEditingDocument.UpdateCanExecuteDepends(Depends().On(this, X => X.LastEditingDocument).On(LastEditingDocument.CanView));
			}
		}

		#endregion

		#region Override methods

		protected override void OnClosed(bool? Result)
		{
			base.OnClosed(Result);

			// Detaches the handler so later changes in the manager's items no longer call into the
			// closed view model.
			m_EditingDocuments.CollectionChanged -= EditingDocumentsOnCollectionChanged;
		}

		#endregion
	}
}
