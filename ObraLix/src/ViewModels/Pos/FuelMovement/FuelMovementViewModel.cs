/*
 * Presents the fuel income and decome documents of the fuel movement screen as one list sorted by
 * creation time, with commands to open or remove the selected document. Each document manager's
 * Items is mapped into document data, the two mapped lists are joined in a composite, and a
 * filtered collection sorts the result. The constructor must run Init, then InitCommands, then
 * InitSelected, because the Selected setter calls UpdateOpenFuelDocumentDependencies, which
 * dereferences OpenFuelDocument. When an item is removed from the sorted list, the selection moves
 * to a neighbouring document and the screen resets its current document.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.Builders;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.FuelDecomeDocument;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.FuelMovement.Data;
using LibCsMvvm.Commands;


namespace ObraLix.ViewModels.Pos.FuelMovement {
	public class FuelMovementViewModel : GkViewModelBase, IFuelMovementAdditionalCommands {
		private ILog m_Log;
		private readonly IFuelMovementScreen m_FuelMovementScreen;
		private readonly IGkCommandFactory m_GkCommandFactory;
		private readonly IFuelIncomeDocumentManager m_FuelIncomeDocumentManager;
		private readonly IFuelDecomeDocumentManager m_FuelDecomeDocumentManager;
		private readonly IGasKitNavigation m_GasKitNavigation;
		private readonly ILocalizedMessageService m_MessageService;

		/// <summary>
		/// The composite joins the two mapped lists, and the filtered collection wraps it to apply
		/// the comparer; FuelDocuments and every index lookup use the sorted view.
		/// </summary>
		private CompositeObservableCollection<IFuelDocumentData> m_FuelDocuments;
		private FilteredCollection<IFuelDocumentData> m_SortedFuelDocuments;
		private ObservableCollectionMapper<IFuelDocumentData, IFuelIncomeDocument> m_FuelIncomes;
		private ObservableCollectionMapper<IFuelDocumentData, IFuelDecomeDocument> m_FuelDecomes;

		public static readonly PropertyData SelectedProperty = RegisterProperty<FuelMovementViewModel, IFuelDocumentData>(Vm => Vm.Selected);
		public static readonly PropertyData IsFocusedProperty = RegisterProperty<FuelMovementViewModel, bool>(Vm => Vm.IsFocused);
		private bool m_IsMiscControlOpen;


		public ICommand OpenFuelDocument { get; private set; }

		public ICommand RemoveFuelDocument { get; private set; }

		/// <summary>
		/// Selected being null is checked again here, besides in CanExecute, so that a direct call
		/// still returns a result code instead of passing null on.
		/// </summary>
		private Result OnOpenFuelDocumentExecute() {
			if (Selected == null)
				return UIResCodes.Navigation_ItemDoesNotExist;
			return SaveCurrentAndOpenFuelDocument(Selected);
		}


		/// <summary>
		/// Data holds the selection captured when the async command started, so changing Selected
		/// while the removal runs does not change its target.
		/// </summary>
		private Result OnRemoveFuelDocumentExecute(SelectedData Data) {
			// Nothing selected is reported to the user, but the command still returns OK.
			if (Data.SelectedDocument == null) {
				m_MessageService.ShowResult(UIMessages.ItemToRemoveNotSelected);
				return ResCodes.OK;
			}
			
			var res = Data.SelectedDocument.RemoveFuelDocument();
			if (!res)
				ShowMessage(res);

			return res;
		}

		/// <summary>
		/// CanView being null is treated as a state that cannot be queried; only an explicit true
		/// value allows opening.
		/// </summary>
		private Result OnOpenFuelDocumentCanExecute() {
			if (Selected == null) {
				return UIResCodes.Navigation_ItemDoesNotExist;
			}

			if (Selected.CanView == null)
				return UIResCodes.ItemManager_IncorrectQueryToCheckSelectedItemState;

			if (Selected.CanView.Value == true)
				return ResCodes.OK;

			return UIResCodes.ItemManager_SelectedItemMustBeVisible;
		}

		/// <summary>
		/// The checks run in order, so an empty list is reported before a missing selection.
		/// </summary>
		private Result OnRemoveFuelDocumentCanExecute(SelectedData Data) {
			if (FuelDocuments == null)
				return UIResCodes.ItemManager_IncorrectQueryToCheckAmountItemsState;

			if (FuelDocuments.Count == 0)
				return UIResCodes.ItemManager_NotExistsItemsToRemove;
			if (Selected == null)
				return UIResCodes.ItemManager_ItemToRemoveNotSelected;

			return ResCodes.OK;
		}

		public ObservableCollection<IFuelDocumentData> FuelDocuments {
			get { return m_SortedFuelDocuments; }
		}

		/// <summary>
		/// IsFocused is dropped to false before the assignment and set to true afterwards only
		/// while visible, so a visible view gets a fresh focus change for the new item.
		/// </summary>
		public IFuelDocumentData Selected {
			get { return GetValue<IFuelDocumentData>(SelectedProperty); }
			set {
				IsFocused = false;
				SetValue(SelectedProperty, value);
				if (IsVisible)
					IsFocused = true;
				// The open command's can-execute must follow the CanView of the newly selected
				// item, so its dependencies are rebuilt on every assignment.
				UpdateOpenFuelDocumentDependencies();
			}
		}

		public bool IsMiscControlOpen {
			get { return m_IsMiscControlOpen; }
			set {
				m_IsMiscControlOpen = value;
				RaisePropertyChanged(() => IsMiscControlOpen);
			}
		}

		public bool IsFocused {
			get { return GetValue<bool>(IsFocusedProperty); }
			private set { SetValue(IsFocusedProperty, value); }
		}

		public FuelMovementViewModel(IFuelMovementScreen FuelMovementScreen, IGkCommandFactory GkCommandFactory, IGasKitNavigation GasKitNavigation, ILocalizedMessageService MessageService, ILog Log) {
			Argument.IsNotNull("FuelMovementScreen", FuelMovementScreen);
			Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
			// The screen's managers are validated here because Init reads their Items.
			Argument.IsNotNull("FuelMovementScreen.FuelIncomeDocumentManager", FuelMovementScreen.FuelIncomeDocumentManager);
			Argument.IsNotNull("FuelMovementScreen.FuelDecomeDocumentManager", FuelMovementScreen.FuelDecomeDocumentManager);
			Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
			Argument.IsNotNull("MessageService", MessageService);
			Argument.IsNotNull("Log", Log);

			m_Log = base.CreateLog(Log);
			m_FuelMovementScreen = FuelMovementScreen;
			m_GkCommandFactory = GkCommandFactory;
			m_FuelIncomeDocumentManager = FuelMovementScreen.FuelIncomeDocumentManager;
			m_FuelDecomeDocumentManager = FuelMovementScreen.FuelDecomeDocumentManager;
			m_GasKitNavigation = GasKitNavigation;
			m_MessageService = MessageService;

			Init();
			InitCommands();
			InitSelected();
		}

		protected override void OnClosed(bool? Result) {
			// Only the handler added in Init is detached here; the collections were registered as
			// disposables.
			m_SortedFuelDocuments.CollectionChanged -= FuelDocumentsOnCollectionChanged;
			base.OnClosed(Result);
		}

		/// <summary>
		/// Matches by Id within the sorted list; a null document, a missing list or an unknown Id
		/// leaves the screen's current document unchanged.
		/// </summary>
		public void SetCurrentDocument(IDocument FuelDocument) {
			if (FuelDocument == null)
				return;
			if (m_SortedFuelDocuments == null)
				return;
			var newCurrentFuelDocumentData = m_SortedFuelDocuments.FirstOrDefault(Doc => Doc.Id == FuelDocument.Id);
			if (newCurrentFuelDocumentData == null)
				return;
			m_FuelMovementScreen.SetCurrent(newCurrentFuelDocumentData);
		}



		private void Init() {
			RegisterDisposable(m_FuelIncomes = new ObservableCollectionMapper<IFuelDocumentData, IFuelIncomeDocument>(m_FuelIncomeDocumentManager.Items, Doc => new FuelIncomeDocumentData(Doc, m_FuelIncomeDocumentManager, m_GasKitNavigation), null, false));
			RegisterDisposable(m_FuelDecomes = new ObservableCollectionMapper<IFuelDocumentData, IFuelDecomeDocument>(m_FuelDecomeDocumentManager.Items, Doc => new FuelDecomeDocumentData(Doc, m_FuelDecomeDocumentManager, m_GasKitNavigation), null, false));
			RegisterDisposable(m_FuelDocuments = new CompositeObservableCollection<IFuelDocumentData> { m_FuelIncomes, m_FuelDecomes });
			RegisterDisposable(m_SortedFuelDocuments = new FilteredCollection<IFuelDocumentData>(m_FuelDocuments));
			// Sorts ascending, so the document with the earliest creation time comes first.
			m_SortedFuelDocuments.Comparer = new CustomComparer<IFuelDocumentData>((Doc1, Doc2) => Doc1.DocumentCreatingTime.GetVal().CompareTo(Doc2.DocumentCreatingTime.GetVal()));
			m_SortedFuelDocuments.CollectionChanged += FuelDocumentsOnCollectionChanged;
		}

		/// <summary>
		/// If the screen's current document is no longer in the list, the first document is
		/// selected and the screen's current document is cleared; an empty list gives a null
		/// selection.
		/// </summary>
		private void InitSelected() {
			if (m_FuelMovementScreen.Current != null) {
				var currentId = m_FuelMovementScreen.Current.Id;
				var currentFuelDocumentData = FuelDocuments.FirstOrDefault(Item => Item.Id == currentId);
				if (currentFuelDocumentData == null) {
					Selected = FuelDocuments.FirstOrDefault();
					m_FuelMovementScreen.SetCurrent(null);
					return;
				}
				Selected = currentFuelDocumentData;
				return;
			}

			Selected = FuelDocuments.FirstOrDefault();
		}

		private void InitCommands() {
			RegisterCommand(OpenFuelDocument = m_GkCommandFactory
				.CreateCommand(OnOpenFuelDocumentExecute, "OpenFuelDocument")
				.CanExecute(
					OnOpenFuelDocumentCanExecute,
					Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Navigation_Open)
				).WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result)).Build());
			RaisePropertyChanged(() => OpenFuelDocument);
			// The command exists only from this point, so its dependencies can be set now.
			UpdateOpenFuelDocumentDependencies();


			RaisePropertyChanged("SelectOpenFuelDocument");

			// The factory runs the first lambda to snapshot Selected into SelectedData, asks for
			// confirmation, and re-evaluates can-execute when FuelDocuments or Selected changes.
			RegisterCommand(RemoveFuelDocument = m_GkCommandFactory.CreateAsyncCommand(
					() => new SelectedData(Selected),
					OnRemoveFuelDocumentExecute, "RemoveFuelDocument"
					).CanExecute(OnRemoveFuelDocumentCanExecute,
						(Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.ItemManager_RemoveItem),
						Depends().On(this, X => X.FuelDocuments)
							.On(this, X => X.Selected)
					).WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ItemManager_RemoveItem, Result)).WithConfirmation(UIMessages.ItemManager_RemoveItemConfirmation).Build());
			RaisePropertyChanged(() => RemoveFuelDocument);

		}

		/// <summary>
		/// With no selection there is no CanView value to watch, so only Selected is observed.
		/// </summary>
		private void UpdateOpenFuelDocumentDependencies() {
			if (Selected == null)
				OpenFuelDocument.UpdateCanExecuteDepends(Depends().On(this, X => X.Selected));
			else
				OpenFuelDocument.UpdateCanExecuteDepends(Depends().On(this, X => X.Selected).On(Selected.CanView));
		}

		/// <summary>
		/// Stores the document as the screen's current document before opening it, so the selection
		/// can be restored later through InitSelected.
		/// </summary>
		private Result SaveCurrentAndOpenFuelDocument(IFuelDocumentData FuelDocumentData) {
			if (FuelDocumentData != null) {
				m_FuelMovementScreen.SetCurrent(FuelDocumentData);
				return FuelDocumentData.OpenFuelDocument();
			}

			return ResCodes.OperationNotSuccessfull;
		}

		private void ShowMessage(Result Res) {
			m_MessageService.ShowResult(Res);
		}

		private void FuelDocumentsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs Args) {
			// Only removals are handled; for these the index is taken from the sorted list that
			// raised the event.
			if (Args.Action == NotifyCollectionChangedAction.Remove) {
				SelectFuelDocumentOnDelete(Args.OldStartingIndex);
				m_FuelMovementScreen.ResetCurrentOnDelete(Args);
			}
		}

		/// <summary>
		/// After a removal, the document that moved into the removed slot is selected, or the last
		/// one if the removed document was at the end. For example, removing index 2 from three
		/// documents leaves Count 2, so the last document, at index 1, is selected. Removing index
		/// 0 selects the former second document, now at index 0. An empty list leaves Selected as
		/// it was.
		/// </summary>
		private void SelectFuelDocumentOnDelete(int IndexOfRemovedFuelDocument) {
			var docToSelectsIndex = IndexOfRemovedFuelDocument;
			if (m_SortedFuelDocuments.Count == 0)
				return;
			if (docToSelectsIndex == m_SortedFuelDocuments.Count) {
				Selected = m_SortedFuelDocuments.Last();
				return;
			}
			Selected = m_SortedFuelDocuments[docToSelectsIndex];
		}

		protected override bool DoRefreshFocus() {
			// Focus is claimed only when there is a selection, and the same value is returned to
			// the caller.
			return IsFocused = (Selected != null);
		}

		/// <summary>
		/// A value snapshot of the selection, passed from the command's parameter lambda to its
		/// execute and can-execute handlers.
		/// </summary>
		private struct SelectedData {
			public IFuelDocumentData SelectedDocument { get; private set; }

			public SelectedData(IFuelDocumentData SelectedDocument) : this() {
				this.SelectedDocument = SelectedDocument;
			}
		}
	}
}
