/*
 * Shows one fuel nozzle read-only by following two lookups from the nozzle: its tank id to a tank
 * and then to that tank's fuel kind, and its pump id to a pump. Each lookup is an
 * ItemsCollectionBasedItemMapper that pushes the found item, or a Null* instance when none is
 * found, into a callback that stores it on a Catel model property. Catel then copies the nozzle's
 * and fuel kind's values into the [ViewModelToModel] properties. The pump-derived properties are
 * plain getters, so SetPump raises some of their change notifications itself.
 */
namespace ObraLix.ViewModels.Pos.Pumps
{
	using System.Windows.Media;
	using Catel;
	using Catel.Data;
	using Catel.IoC;
	using Catel.MVVM;
	using Catel.MVVM.Services;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using ObraLix.Models.Common;
	using ObraLix.Models.Pos.Common;
	using ObraLix.Models.Pos.Fuel;
	using ObraLix.Models.Pos.Sales;
	using ObraLix.Models.Support;


	public class NozzleReadOnlyViewModel : GkViewModelBase
	{
		public NozzleReadOnlyViewModel(IFuelNozzle FuelNozzle,
									   IFuelTanksManager FuelTanksManager,
									   IFuelPumpsManager FuelPumpsManager,
									   IFuelKindsManager FuelKindsManager,
									   IPumpOrderManager PumpOrderManager)
		{
			// Catel's Argument.IsNotNull throws for a null manager, but the nozzle is not checked
			// here because a null nozzle is handled further down by returning early.
			Argument.IsNotNull(() => FuelKindsManager);
			Argument.IsNotNull(() => FuelPumpsManager);
			Argument.IsNotNull(() => FuelTanksManager);
			Argument.IsNotNull(() => PumpOrderManager);

			//------------بدست آوردن مدیریت کننده های دیتابیس و نازل ها------------
			m_FuelTanksManager = FuelTanksManager;
			m_FuelPumpsManager = FuelPumpsManager;
			m_FuelKindsManager = FuelKindsManager;
			// These run before the null-nozzle return and before any mapper is built, because
			// SetTank later reads m_FuelKindsManager from inside the tank mapper's callback.
			m_PumpOrderManager = PumpOrderManager;
			//----------------------------------------------------------------------


			//-------------------اگر نازل موجود نباشد خروج-------------------
			if (FuelNozzle == null)
				return;
			//---------------------------------------------------------------


			//-------------------نگاشت اتوماتیک نازل------------------------
			this.FuelNozzle = FuelNozzle;
			//---------------------------------------------------------------


			//---------دریافت خودکار مخزن-------------
			RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelTank, CFuelTank>(FuelNozzle.TankIdVal,
																				   NullFuelTank.Instance,
																				   SetTank,
																				   FuelTanksManager));
			//-----------------------------------------------


			//----------------دریافت خودکار فرمان پمپ----------------
			RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelPump, CPump>(FuelNozzle.PumpId,
																			   NullFuelPump.Instance,
																			   SetPump,
																			   FuelPumpsManager));
			//-----------------------------------------------------------
		}


		/// <summary>
		/// The tank and pump managers are passed straight from the constructor's parameters to
		/// their mappers, while the fuel kind and order managers are read from these fields later.
		/// </summary>
		private readonly IFuelTanksManager m_FuelTanksManager;
		private readonly IFuelPumpsManager m_FuelPumpsManager;
		private readonly IFuelKindsManager m_FuelKindsManager;
		private readonly IPumpOrderManager m_PumpOrderManager;



		/// <summary>
		/// TankId has no setter because Catel fills it from the FuelNozzle model's property of the
		/// same name through the [ViewModelToModel] mapping.
		/// </summary>
		public static readonly PropertyData TankIdProperty = RegisterProperty("TankId", typeof (Id<CFuelTank>));
		[ViewModelToModel("FuelNozzle")]
		public Id<CFuelTank> TankId
		{
			get { return GetValue<Id<CFuelTank>>(TankIdProperty); }
		}


		public static readonly PropertyData FuelNozzleProperty = RegisterProperty("FuelNozzle", typeof (IFuelNozzle));
		[Model]
		private IFuelNozzle FuelNozzle
		{
			get { return GetValue<IFuelNozzle>(FuelNozzleProperty); }
			set { SetValue(FuelNozzleProperty, value); }
		}


		public static readonly PropertyData FuelKindProperty = RegisterProperty("FuelKind", typeof (IFuelKind));
		[Model]
		private IFuelKind FuelKind
		{
			get { return GetValue<IFuelKind>(FuelKindProperty); }
			set { SetValue(FuelKindProperty, value); }
		}


		public static readonly PropertyData PumpIdProperty = RegisterProperty("PumpId", typeof (Id<CPump>));
		[ViewModelToModel("FuelNozzle")]
		public Id<CPump> PumpId
		{
			get { return GetValue<Id<CPump>>(PumpIdProperty); }
		}


		public static readonly PropertyData PumpNumProperty = RegisterProperty("PumpNum", typeof (IValue<Num<CPump>>));
		[ViewModelToModel("FuelNozzle")]
		public IValue<Num<CPump>> PumpNum
		{
			get { return GetValue<IValue<Num<CPump>>>(PumpNumProperty); }
		}


		/// <summary>
		/// NozzleNum reads the nozzle directly on every get and never stores a value under
		/// NozzleNumProperty.
		/// </summary>
		public static readonly PropertyData NozzleNumProperty = RegisterProperty("NozzleNum", typeof (Num<CNozzle>));
		public IValue<Num<CNozzle>> NozzleNum
		{
			get { return FuelNozzle.Num; }
		}


		public static readonly PropertyData FuelColorProperty = RegisterProperty("FuelColor", typeof (Color));
		/// <summary>
		/// Color and ShortName are taken from whichever fuel kind SetTank's mapper last assigned,
		/// which is NullFuelKind.Instance when the tank's kind is not found.
		/// </summary>
		[ViewModelToModel("FuelKind", "Color")]
		public Color FuelColor
		{
			get { return GetValue<Color>(FuelColorProperty); }
		}


		public static readonly PropertyData FuelNameProperty = RegisterProperty("FuelName", typeof (string));
		[ViewModelToModel("FuelKind", "ShortName")]
		public string FuelName
		{
			get { return GetValue<string>(FuelNameProperty); }
		}


		public static readonly PropertyData IsLockedProperty = RegisterProperty("IsLocked", typeof (bool));
		public IValue<bool> IsLocked
		{
			// Like NozzleNum, IsLocked returns the nozzle's own IValue and not a value stored
			// under IsLockedProperty.
			get { return FuelNozzle.IsLocked; }
		}


		public static readonly PropertyData IsTakenProperty = RegisterProperty("IsTaken", typeof (bool));
		[ViewModelToModel("FuelNozzle")]
		public bool IsTaken
		{
			get { return GetValue<bool>(IsTakenProperty); }
		}


		public static readonly PropertyData IsActiveProperty = RegisterProperty("IsActive", typeof (bool));
		[ViewModelToModel("FuelNozzle")]
		public bool IsActive
		{
			get { return GetValue<bool>(IsActiveProperty); }
		}


		//---------------راهبر خودکار سوخت پمپ-----------------
		public static readonly PropertyData FuelPumpProperty = RegisterProperty<NozzleReadOnlyViewModel, IFuelPump>(model => model.FuelPump);
		[ModelAttribute]
		private IFuelPump FuelPump
		{
			get { return GetValue<IFuelPump>(FuelPumpProperty); }
			set { SetValue(FuelPumpProperty, value); }
		}


		public IValue<bool> HaveAnyPurchases
		{
			// Each get looks up the purchases for the current pump's Id in the order manager, so
			// nothing is cached here.
			get { return m_PumpOrderManager.GetPurchasesOnPump(FuelPump.Id).HaveAnyPurchases; }
		}
		public IValue<bool> NeedsAttention
		{
			get { return m_PumpOrderManager.GetPurchasesOnPump(FuelPump.Id).NeedsAttention; }
		}
		public IDisplayData DisplayData
		{
			get { return FuelPump.DisplayData; }
		}
		public IValue<bool> IsAlarm
		{
			get { return FuelPump.IsAlarm; }
		}
		///---------------------------------------------------


		private void SetPump(IFuelPump FuelPump)
		{
			// HaveAnyPurchases and DisplayData are plain getters built on FuelPump, so their
			// bindings refresh only through these explicit notifications.
			this.FuelPump = FuelPump;
			RaisePropertyChanged("HaveAnyPurchases");
			RaisePropertyChanged("DisplayData");
		}


		private ItemsCollectionBasedItemMapper<IFuelKind, CFuelKind> m_FuelKindMapper;
		private void SetTank(IFuelTank FuelTank)
		{
			// The tank's FuelKindId gives the fuel kind, so each new tank needs a new mapper.
			// Passing the field by ref lets the helper swap in the one built by the factory.
			ReplaceDisposable(ref m_FuelKindMapper,
							  () => new ItemsCollectionBasedItemMapper<IFuelKind, CFuelKind>(FuelTank.FuelKindId,
																							 NullFuelKind.Instance,
																							 FuelKind => this.FuelKind = FuelKind,
																							 m_FuelKindsManager));
		}
	}
}
