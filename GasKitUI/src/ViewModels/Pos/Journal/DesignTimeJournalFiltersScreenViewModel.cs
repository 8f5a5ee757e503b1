/*
 * Gives the journal filters screen a fixed state for the designer: one filter that is already
 * selected, a template name, and State at zero. The constructor builds a one-item list of
 * DesignTimeEventInfoFilterViewModel and wraps it in DummyItemsCollectionView. It then marks that
 * item as selected, so bindings to either the view's selection or SelectedFilter see the same
 * object.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.EventsJournal;
using GasKitUI.ViewModels.Helpers;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Sys;
using LibCsMvvm.Commands;
using EventType = VelveTo.SalesManager.EventsJournal.EventType;

namespace GasKitUI.ViewModels.Pos.Journal {
	/// <summary>
	/// Модель вида представления информации о экране фильтров журнала для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeJournalFiltersScreenViewModel {
		public DesignTimeJournalFiltersScreenViewModel() {
			// State starts at 0 and stays there, because its setter is private and nothing else in
			// the class writes it.
			State = 0;
			NewTemplateName = new DummyValueEditor<string>("New Template");
			// The list holds exactly one filter. The selection step below reads Available[0], so
			// it relies on that item being present.
			List<DesignTimeEventInfoFilterViewModel> filters = new List<DesignTimeEventInfoFilterViewModel> {new DesignTimeEventInfoFilterViewModel()};
			Filters = new DummyItemsCollectionView<DesignTimeEventInfoFilterViewModel>(filters);
			// Selected must be set before SelectedFilter copies it. If the two lines were swapped,
			// SelectedFilter would take the view's selection before it is assigned.
			Filters.Selected = Filters.Available[0];
			SelectedFilter = Filters.Selected;
		}
		
		public ICommand SaveFilterCommand { get; private set; }
		public ICommand Delete { get; private set; }
		public ICommand ApplyFilterCommand { get; private set; }
		public ICommand ClearFilterCommand { get; private set; }
		public ICommand SavePrevious { get; private set; }
		public ICommand DiscardPrevious { get; private set; }
		public ICommand SaveSelected { get; private set; }
		public ICommand ApplySelected { get; private set; }
		public ICommand SaveTemplate { get; private set; }
		public ICommand CancelTemplate { get; private set; }
		
		public DummyItemsCollectionView<DesignTimeEventInfoFilterViewModel> Filters { get; private set; }
		public DesignTimeEventInfoFilterViewModel SelectedFilter { get; set; }
		public int State { get; private set; }
		public DummyValueEditor<string> NewTemplateName { get; private set; }

		public IList<EventType> AvailableEvents { get; private set; }
		public ObservableCollection<IPayMode> AvailablePayModes { get; private set; }
		public ObservableCollection<IFiscalReg> AvailableFiscalRegs { get; private set; }
		public ObservableCollection<IGoods> AvailableGoods { get; private set; }
		public ObservableCollection<IFuelKind> AvailableFuelKinds { get; private set; }
		public ObservableCollection<IFuelPump> AvailableFuelPumps { get; private set; }
		public ObservableCollection<IFuelTank> AvailableFuelTanks { get; private set; }
		public ObservableCollection<IUser> AvailableUsers { get; private set; }
		public ObservableCollection<IWorkPlaceInfo> AvailableWorkPlaces { get; private set; }
	}
}
