/*
 * Presents one fuel pump as a list item. It wraps an IFuelPump model and exposes, for binding, the
 * pump's number, its test and in-use flags, fueling progress, order mode, and the display price,
 * volume, sum and status. It also offers a command that opens the pump's sales basket. The
 * constructor subscribes to the pump's taken-nozzle collection and to its display-status value,
 * and those handlers keep FuelColor and IsPumpStatusIdle current; OnClosed removes both
 * subscriptions. FuelColor comes from a chain of lookups: first taken nozzle, then its tank, then
 * the tank's fuel kind, with no color whenever a link is missing.
 */
using System;
using System.Collections.Specialized;
using System.Xml.Serialization;
using Catel;
using Catel.Data;
using Catel.MVVM;
using System.Windows;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;



namespace ObraLix.ViewModels.Pos.Pumps
{
using System.Collections.ObjectModel;




using CoreCs.BaseTypes;



using CoreCs.Tasks.Executor;






using CoreCs.Values;

using CoreCs.Values.common.Value;

using CoreCs.Units.common.v2.concrete;

using CoreCli;

using CoreCli.Log;

using ObraLix.Models.Pos.Common;

using ObraLix.ViewModels.Commands.factories;






using System.Windows.Media;





using LibCsMvvm.Commands;



using VelveTo.SalesManager.FuelManager;

/// <summary>
/// ObraLix.ViewModels.Pos.Pumps.FuelPumpListItemViewModel class.
/// </summary>
	public class FuelPumpListItemViewModel : GkViewModelBase
	{
		/// <summary>
		/// Used with m_FuelKindsManager to resolve a nozzle's tank and then the tank's fuel kind
		/// when computing FuelColor.
		/// </summary>
		private readonly IFuelTanksManager m_FuelTanksManager;
		private readonly IFuelKindsManager m_FuelKindsManager;
		private readonly ISalesBasketManager m_SalesBasketManager;
		private readonly IGasKitNavigation m_GasKitNavigation;
		private readonly IGasKitStatusService m_GasKitStatusService;
		private readonly IAsyncExecutorFactory m_AsyncExecutorFactory;
		/// <summary>
		/// Captured from FuelPump.DisplayData in the constructor; the Display* properties and the
		/// status subscription use this reference rather than re-reading the pump.
		/// </summary>
		private readonly IDisplayData m_DisplayData;
		/// <summary>
		/// The same collection instance as FuelPump.TakenNozzles, kept so OnClosed unsubscribes
		/// from exactly the object that was subscribed to.
		/// </summary>
		private readonly ObservableCollection<IFuelNozzle> m_TakenNozzles;
		private readonly ILog m_Log;


	#region Properties

		/// <summary>
		/// Gets or sets the property value.
		/// </summary>
		[Model]
		IFuelPump FuelPump
		{
			get { return GetValue<IFuelPump>(FuelPumpProperty); }
			set { SetValue(FuelPumpProperty, value); }
		}

		/// <summary>
		/// Mapped from the pump model through ViewModelToModel; IsOrderBySum and IsOrderByVolume
		/// read through it, so it must be set before they are bound.
		/// </summary>
		[Model]
		[ViewModelToModel( nameof(FuelPump) )]
		IOrderData OrderData { get { return GetValue<IOrderData>(OrderProperty); } }

		/// <summary>
		/// These pass-through properties return the model's own value objects, so the view follows
		/// changes through those values rather than through this view model's property
		/// notifications.
		/// </summary>
		public IValue<Num<CPump>> Num { get { return FuelPump.Num; } }

		public IValue<Result?> CanTest { get { return FuelPump.CanTest; } }

		public IValue<bool?> IsInUse { get { return FuelPump.IsInUse; } }

		public IValue<bool?> IsInTest { get { return FuelPump.IsInTest; } }

		/// <summary>
		/// Reads FuelPump.DisplayData on each access, while the Display* properties below use the
		/// reference captured at construction.
		/// </summary>
		public IValue<double?> FuelingProgress { get { return FuelPump.DisplayData.FuelingPercent; } }

		public IValue<bool?> IsOrderBySum { get { return OrderData.IsOrderBySum; } }

		public IValue<bool?> IsOrderByVolume { get { return OrderData.IsOrderByLitre; } }

		public IPrice DisplayPrice { get { return m_DisplayData.DisplayPrice; } }

		public IVolume DisplayVolume { get { return m_DisplayData.DisplayVolume; } }

		public ISum DisplaySum { get { return m_DisplayData.DisplaySum; } }

		public IValue<PumpStates?> DisplayStatus { get { return m_DisplayData.DisplayStatus; } }

		public Color? FuelColor
		{
			get
			{
				Color? fuelColor = GetValue<Color?>(FuelColorProperty);
				// A null stored color, which UpdateTakenNozzleFuelColor writes for every missing
				// link, is reported as Transparent, so bindings do not receive null from this
				// getter.
				return (fuelColor == null) ? Colors.Transparent : GetValue<Color?>(FuelColorProperty);
			}
			private set { SetValue(FuelColorProperty, value); }
		}

		public ObservableCollection<IFuelNozzle> Nozzles
		{
			get { return GetValue<ObservableCollection<IFuelNozzle>>(NozzlesProperty); }
			private set { SetValue(NozzlesProperty, value); }
		}

		[ViewModelToModel( nameof(FuelPump) )]
		public Id<CPump> Id { get { return GetValue<Id<CPump>>(IdProperty); } }

		/// <summary>
		/// Gets or sets the property value.
		/// </summary>
		public bool IsPumpStatusIdle
		{
			get { return GetValue<bool>(IsPumpStatusIdleProperty); }
			private set { SetValue(IsPumpStatusIdleProperty, value); }
		}

		public static readonly PropertyData IsPumpStatusIdleProperty = RegisterProperty<FuelPumpListItemViewModel, bool>(model => model.IsPumpStatusIdle);

		public static readonly PropertyData NozzlesProperty = RegisterProperty(nameof(Nozzles), typeof(ObservableCollection<IFuelNozzle>), null);

		/// <summary>
		/// Registered with Transparent as its default, matching what the getter reports for null.
		/// </summary>
		public static readonly PropertyData FuelColorProperty = RegisterProperty<FuelPumpListItemViewModel, Color?>(model => model.FuelColor, Colors.Transparent);

		public static readonly PropertyData FuelPumpProperty = RegisterProperty(nameof(FuelPump), typeof(IFuelPump), null);

		public static readonly PropertyData IdProperty = RegisterProperty(nameof(Id), typeof(Id<CPump>), null);

		public static readonly PropertyData OrderProperty = RegisterProperty<FuelPumpListItemViewModel, IOrderData>(model => model.OrderData, default(IOrderData), null, false);
		
#endregion

		#region ICommands		
			
		/// <summary>
		/// Assigned and registered in the constructor; running it calls OnOpenBasketExecute.
		/// </summary>
		public ICommand OpenBasket
		{
			get;
			private set;
		}	
		#endregion
		
		public FuelPumpListItemViewModel(IFuelPump FuelPump,
			IFuelTanksManager FuelTanksManager,
			IFuelKindsManager FuelKindsManager,
			ISalesBasketManager SalesBasketManager,
			IGasKitNavigation GasKitNavigation,
			IGasKitStatusService GasKitStatusService,				 
			IGkCommandFactory GkCommandFactory,
			IAsyncExecutorFactory AsyncExecutorFactory,
			ILog Log)
		{
			Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
			Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
			Argument.IsNotNull("FuelTanksManager", FuelTanksManager);			
			Argument.IsNotNull("FuelPump", FuelPump);
			// The pump's DisplayData and Nozzles are checked as well because the constructor
			// dereferences them straight away.
			Argument.IsNotNull("FuelPump.DisplayData", FuelPump.DisplayData);
			Argument.IsNotNull("FuelPump.Nozzles", FuelPump.Nozzles);

			m_Log = CreateLog(Log);

			m_FuelTanksManager = FuelTanksManager;
			m_FuelKindsManager = FuelKindsManager;
			m_SalesBasketManager = SalesBasketManager;
			m_GasKitNavigation = GasKitNavigation;
			m_GasKitStatusService = GasKitStatusService;
			m_AsyncExecutorFactory = AsyncExecutorFactory;

			// Open model
			this.FuelPump = FuelPump;
			// The pump property must be assigned first, since these lines read its collections
			// back through it.
			m_TakenNozzles = this.FuelPump.TakenNozzles;
			m_DisplayData = this.FuelPump.DisplayData;			
			Nozzles = this.FuelPump.Nozzles;

			// Both handlers are attached here and detached in OnClosed; the initial idle flag and
			// color are computed right after, because the handlers only react to later changes.
			m_TakenNozzles.CollectionChanged += TakenNozzlesOnCollectionChanged;
			m_DisplayData.DisplayStatus.ValueChanged += DisplayStatusOnValueChanged;
			IsPumpStatusIdle = DisplayStatus.GetVal() == PumpStates.Idle;

			#region ICommands

			// The status builder wraps the command's Result in a blocking-severity navigation-open
			// message.
			RegisterCommand(OpenBasket = GkCommandFactory.CreateCommand( OnOpenBasketExecute, "OpenBasket")
				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
				.Build());
			#endregion

			// Sets the starting color, since the collection handler fires only on later changes.
			UpdateTakenNozzleFuelColor();
		}
		
		/// <summary>
		/// Detaching the handlers stops the pump's collection and status value from calling into
		/// this view model after it closes.
		/// </summary>
		protected override void OnClosed(bool? result)
		{
			m_TakenNozzles.CollectionChanged -= TakenNozzlesOnCollectionChanged;
			m_DisplayData.DisplayStatus.ValueChanged -= DisplayStatusOnValueChanged;
			
			base.OnClosed(result);
		}
		
		private void DisplayStatusOnValueChanged(object Sender, EventArgs Args)
		{
			// A change to Idle sets the flag true; any other state sets it false.
			IsPumpStatusIdle = DisplayStatus.GetVal() == PumpStates.Idle;
		}
		
		
		#region Commands methods
		
		private Result OnOpenBasketExecute()
		{
			Logs.Trace(m_Log, "OnOpenBasketExecute()");

			// When no basket matches the pump's BasketId, a warning is logged and a fixed error
			// result is returned without navigating.
			IBasket basket = m_SalesBasketManager.FindItem(FuelPump.BasketId.Value);
			if (basket == null)
			{
				Logs.Warning(m_Log, "OnOpenBasketExecute()");
				return (Result)unchecked((ResCode)(-469630964));
			}

			// Only an IsLegacy value of false opens the basket screen for that basket; otherwise
			// the legacy-sales screen opens, and it is given the pump rather than the basket.
			if (basket.IsLegacy.GetVal() == false)
			{
				return m_GasKitNavigation.Window.Pos.Basket(basket);
			}
			else		// (basket.IsLegacy.GetVal() == true)
			{
				return m_GasKitNavigation.Window.Pos.LegacySales(FuelPump);
			}
		}

		private void TakenNozzlesOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
		{
			UpdateTakenNozzleFuelColor();
		}

		/// <summary>
		/// Only the first taken nozzle decides the color: with two nozzles taken, the second one's
		/// fuel is ignored. An empty collection, a null nozzle, an unknown tank or an unknown fuel
		/// kind each clear the color, which the getter shows as Transparent.
		/// </summary>
		private void UpdateTakenNozzleFuelColor()
		{
			if (m_TakenNozzles.Count == 0)
			{
				FuelColor = null;
				return;
			}

			IFuelNozzle fuelNozzle = m_TakenNozzles[0];
			if (fuelNozzle == null)
			{
				FuelColor = null;
				return;
			}

			IFuelTank fuelTank = m_FuelTanksManager.FindItem(fuelNozzle.TankId);
			if (fuelTank == null)
			{
				FuelColor = null;
				return;
			}
			
			// The tank links to its fuel kind through FuelKindId, so the color follows the tank's
			// current fuel kind.
			IFuelKind fuelKind = m_FuelKindsManager.FindItem(fuelTank.FuelKindId.Value);
			if (fuelKind == null)
			{
				FuelColor = null;
				return;
			}
			FuelColor = fuelKind.Color;
		}
		
		#endregion
	}
}
