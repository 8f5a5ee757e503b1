/*
 * Describes one journal event filter with fixed values for the designer. The constructor wraps a
 * filter name, a search text and three nullable flags in editor objects, and wraps a separate
 * change flag in a value object. DesignTimeJournalFiltersScreenViewModel creates one of these and
 * uses it both as its only filter and as its selected filter.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using VelveTo.SalesManager.EventsJournal;
using GasKitUI.ViewModels.Helpers;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Sys;

namespace GasKitUI.ViewModels.Pos.Journal {
	/// <summary>
	/// Модель вида представления информации о фильтре событий журнала для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeEventInfoFilterViewModel {
		public DesignTimeEventInfoFilterViewModel() {
			Name = new DummyValueEditor<string>("Some Filter");
			Text = new DummyValueEditor<string>("Text");
			// The flags are bool?, so null is a legal value alongside true and false. Grouping and
			// Details start false and Alarms starts true.
			Grouping = new DummyValueEditor<bool?>(false);
			Alarms = new DummyValueEditor<bool?>(true);
			Details = new DummyValueEditor<bool?>(false);

			// IsChanged uses DummyValue rather than DummyValueEditor and has a private setter, so
			// the filter starts marked as unchanged and nothing in this class alters it.
			IsChanged = new DummyValue<bool?>(false);
		}

		public ObservableCollection<EventType> EventTypes { get; private set; }
		public ObservableCollection<IUser> Users { get; private set; }
		public ObservableCollection<IGoods> Goods { get; private set; }
		public ObservableCollection<IFiscalReg> FiscalRegs { get; private set; }
		public ObservableCollection<IPayMode> PayModes { get; private set; }
		public ObservableCollection<IWorkPlaceInfo> WorkPlaces { get; private set; }
		public ObservableCollection<IFuelKind> FuelKinds { get; private set; }
		public ObservableCollection<IFuelTank> FuelTanks { get; private set; }
		public ObservableCollection<IFuelPump> FuelPumps { get; private set; }

		public DummyValueEditor<string> Name { get; private set; }
		public DummyValueEditor<string> Text { get; private set; }
		public DummyValueEditor<bool?> Grouping { get; private set; }
		public DummyValueEditor<bool?> Details { get; private set; }
		public DummyValueEditor<bool?> Alarms { get; private set; }
		public DummyValue<bool?> IsChanged { get; private set; }
	}
}
