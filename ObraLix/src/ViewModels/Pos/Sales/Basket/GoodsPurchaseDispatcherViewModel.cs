/*
 * Presents one goods purchase line of a sales basket by wrapping an IGoodsPurchase model, with Id
 * and GoodsId kept in step with it through Catel model mapping. Goods details are resolved in a
 * chain: InitGoodsInfo reads available stock and installs a mapper that watches the goods list for
 * the purchase's goods id. Each goods record that mapper delivers installs a further mapper that
 * resolves the department name. The chain is rebuilt on initialization, on every activation and
 * whenever GoodsId changes. Three commands change the order amount through an editor that writes
 * back to the model, or open the goods selector once the owning basket has been resolved from the
 * basket manager.
 */
using System.Threading.Tasks;
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events.impl;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Helpers;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    public class GoodsPurchaseDispatcherViewModel : GkViewModelBase
    {
		private readonly ISalesGoodsManager m_SalesGoodsManager;
		private readonly IGoodsList m_GoodsList;
		private readonly IDepartmentList m_DepartmentList;
		private readonly ISalesBasketManager m_SalesBasketManager;
		private readonly IGasKitNavigation m_GasKitNavigation;
		private readonly ILog m_Log;

		/// <summary>
		/// Owning basket, set only by SetBasket from the basket mapper; while it is null,
		/// OnOpenGoodsSelectorCanExecute refuses.
		/// </summary>
		private IBasket m_BasketWithPurchase;
		private readonly DispatcherEditableValue<string> m_Article;

		private IValue<string> m_Name;
		private IValue<string> m_DepartmentName;
		private IQuantity m_AvailableAmount;
		/// <summary>
		/// Current department and goods mappers; each is disposed before being replaced so a stale
		/// mapper cannot keep pushing data for an earlier id.
		/// </summary>
		private ObservableCollectionItemIdMapper<IDepartmentData, CDepartment> m_DepartmentMapper;
		private ObservableCollectionItemIdMapper<IGoodData, CGoods> m_GoodsMapper;

		public static readonly PropertyData IsOrderAmountFocusedProperty = RegisterProperty(nameof(IsOrderAmountFocused), typeof(bool), null);
		public static readonly PropertyData PurchaseProperty = RegisterProperty(nameof(Purchase), typeof(IGoodsPurchase), null);
		public static readonly PropertyData IdProperty = RegisterProperty(nameof(Id), typeof(Id<CPurchase>), null);
		public static readonly PropertyData GoodsIdProperty = RegisterProperty(nameof(GoodsId), typeof(Id<CGoods>), null);
		public static readonly PropertyData DescriptionProperty = RegisterProperty(nameof(Description), typeof(string), null);

	    /// <summary>
	    /// Catel model for this view model; Id and GoodsId below are mapped to it by their
	    /// ViewModelToModel attributes.
	    /// </summary>
	    [Model]
        private IGoodsPurchase Purchase
		{
			get { return GetValue<IGoodsPurchase>(PurchaseProperty); }
			set { SetValue(PurchaseProperty, value); }
	    }

		public IValue<string> Article
		{
			get { return m_Article; }
	    }

		public IValue<string> Name
		{
			get { return m_Name; }
			private set
			{
				m_Name = value;
				RaisePropertyChanged(() => Name);
			}
	    }

		public IValue<string> DepartmentName
		{
			get { return m_DepartmentName; }
			set
			{
				m_DepartmentName = value;
				RaisePropertyChanged(() => DepartmentName);
			}
		}

	    public IQuantity AvailableAmount
		{
			get { return m_AvailableAmount; }
			private set
			{
				m_AvailableAmount = value;
				RaisePropertyChanged(() => AvailableAmount);
			}
	    }
	
		[ViewModelToModel(nameof(Purchase))]
		public Id<CPurchase> Id
		{
			get { return GetValue<Id<CPurchase>>(IdProperty); }
			protected set { SetValue(IdProperty, value); }
		}

		[ViewModelToModel(nameof(Purchase))]
		private Id<CGoods> GoodsId
		{
			get { return GetValue<Id<CGoods>>(GoodsIdProperty); }
			set { SetValue(GoodsIdProperty, value); }
		}

		public IQuantityEditor OrderAmount { get; private set; }

		/// <summary>
		/// Price, sum and the two CanModify values are read straight from the model on each access
		/// rather than cached.
		/// </summary>
		public IPrice OrderBasePrice
		{
			get { return Purchase.OrderBasePrice; }
		}

		public ISum OrderBaseSumMoney
		{
			get { return Purchase.OrderBaseSumMoney; }
		}

		public string Description => GetValue<string>(DescriptionProperty);

		public bool IsOrderAmountFocused
		{
			get { return GetValue<bool>(IsOrderAmountFocusedProperty); }
			set { SetValue(IsOrderAmountFocusedProperty, value); }
		}

		public IValue<CoreCli.Result> CanModify
		{
			get { return Purchase.CanModify; }
		}

		public IValue<CoreCli.Result> CanModifyQuantity
		{
			get { return Purchase.CanModifyQuantity; }
		}

        public ICommand IncrementAmount { get; private set; }

        private CoreCli.Result OnIncrementAmountExecute()
        {
            // A null amount cannot be incremented; otherwise assigning Value goes through the
            // editor built in the constructor, so 3 becomes 4 and Purchase.SetOrderAmount receives
            // 4.
            if (OrderAmount.Value == null)
                return Result.NULL_VALUE;
                        
			OrderAmount.Value = OrderAmount.Value + 1;
			return Result.OK;
        }   

		private CoreCli.Result OnIncrementAmountCanExecute()
		{
			// Decided entirely by the model; the command re-queries this when
			// Purchase.CanIncreaseQuantity changes, through the dependency registered in the
			// constructor.
			return Purchase.CanIncreaseQuantity.GetVal();
		}   

		public ICommand DecrementAmount { get; private set; }
		
		private CoreCli.Result OnDecrementAmountExecute()
		{
			// Mirrors increment, so 4 becomes 3; any lower limit is left to the model's
			// CanDecreaseQuantity and SetOrderAmount.
			if (OrderAmount.Value == null)
				return Result.NULL_VALUE;

			OrderAmount.Value = OrderAmount.Value - 1;

			return Result.OK;
        }

		private CoreCli.Result OnDecrementAmountCanExecute()
		{
			return Purchase.CanDecreaseQuantity.GetVal();
		}

		public ICommand OpenGoodsSelector { get; private set; }

		private CoreCli.Result OnOpenGoodsSelectorExecute()
		{
			return m_GasKitNavigation.Modal.Pos.GoodsSelector(m_BasketWithPurchase, Purchase);
		}

		private CoreCli.Result OnOpenGoodsSelectorCanExecute()
		{
			// The field stays null until the basket mapper first calls SetBasket, so the selector
			// cannot open before the owning basket is known.
			if (m_BasketWithPurchase == null)
				return Result.NOT_SET_USER;

			return m_BasketWithPurchase.CanAddGoodsPurchase.GetVal();
		}

		/// <summary>
		/// Инициализация ViewModel
		/// </summary>
		protected override Task Initialize()
		{
			InitGoodsInfo();

			return base.Initialize();
		}

		/// <summary>
		/// Вызывается перед любой активацией вьюмодели.
		/// </summary>
		public override void InitializeOnVisible()
		{
			// Rebuilding here as well as in Initialize makes the displayed goods data follow the
			// current GoodsId each time the view becomes visible.
			InitGoodsInfo();

			base.InitializeOnVisible();
		}
		
		protected override void OnIsVisibleWithChildrens()
		{
			base.OnIsVisibleWithChildrens();
			// Focus moves to the amount field only when this control is the active one.
			if (IsControlActive.Value)
			{
				DoRefreshFocus();
			}
		}

		protected override bool DoRefreshFocus()
		{
			// The assignment yields true, so this always reports the focus as refreshed.
			return IsOrderAmountFocused = true;
		}

		protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			// A new goods id means the cached stock, article, name and department all belong to
			// the old goods, so the whole chain is rebuilt.
			if (e.PropertyName == GoodsIdProperty.Name)
			{
				InitGoodsInfo();
			}
		}

		private void InitGoodsInfo()
		{
			// Ids not found fall back to NullGoods.Instance, so AvailableAmount is always taken
			// from a non-null object.
			var GoodsInfo = m_SalesGoodsManager.FindItem(Purchase.GoodsId) ?? NullGoods.Instance;

			AvailableAmount = GoodsInfo.AvailableAmountVal;

			// The old mapper is disposed first so it stops calling SetGoodData for the previous
			// goods id.
			m_GoodsMapper?.Dispose();
			RegisterDisposable(m_GoodsMapper = new ObservableCollectionItemIdMapper<IGoodData, CGoods>(
				Purchase.GoodsId,
				NullGoodData.Instance,
				SetGoodData,
				m_GoodsList.Items));
		}

		private void SetGoodData(IGoodData GoodData)
		{
            // The id is tested directly as a condition; when it tests false, the article is
            // cleared to an empty string instead of showing the id text.
            m_Article.Value = GoodData.Id ? GoodData.Id.ToString() : string.Empty;
			Name = GoodData.Name;

			// Each delivered goods record replaces the department mapper, so the department name
			// follows that goods' Department id.
			m_DepartmentMapper?.Dispose();
			RegisterDisposable(m_DepartmentMapper = new ObservableCollectionItemIdMapper<IDepartmentData, CDepartment>(
				GoodData.Department,
				NullDepartmentData.Instance,
				SetDepartmentData,
				m_DepartmentList.Items));
		}

		private void SetDepartmentData(IDepartmentData DepartmentData)
		{
			DepartmentName = DepartmentData.Name;
        }

		private void SetBasket(IBasket Basket)
		{
			// The dependency is switched to the new basket's IsActive before the field is set, so
			// OpenGoodsSelector's can-execute state is re-evaluated when that basket's activity
			// changes.
			OpenGoodsSelector.UpdateCanExecuteDepends(Depends().On(Basket, x => x.IsActive));
			m_BasketWithPurchase = Basket;
		}

		public GoodsPurchaseDispatcherViewModel(IGoodsPurchase Purchase,
			ISalesGoodsManager SalesGoodsManager,
			IGoodsList GoodsList,
			IDepartmentList DepartmentList,
			ISalesBasketManager SalesBasketManager,
			IGasKitNavigation GasKitNavigation,
			IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
				IGkCommandFactory GkCommandFactory,
			ILog Log)
        {
            // The null checks run before any field is assigned, so a missing dependency fails
            // construction before any command or mapper exists.
            Argument.IsNotNull(() => SalesBasketManager);
            Argument.IsNotNull(() => GasKitNavigation);
            Argument.IsNotNull(() => SalesGoodsManager);
            Argument.IsNotNull("GoodsDictionary", GoodsList);
            Argument.IsNotNull("DepartmentsDictionary", DepartmentList);
            Argument.IsNotNull(() => Purchase);
            Argument.IsNotNull(() => MeasurableEditorWithStatusFactory);
            Argument.IsNotNull(() => Log);

			m_SalesGoodsManager = SalesGoodsManager;
			m_GoodsList = GoodsList;
			m_DepartmentList = DepartmentList;
			m_SalesBasketManager = SalesBasketManager;
			m_GasKitNavigation = GasKitNavigation;
			m_Log = CreateLog(Log);

			this.Purchase = Purchase;
			m_Article = new DispatcherEditableValue<string>();

			// The editor starts from Purchase.OrderAmount and writes each new value through
			// Purchase.SetOrderAmount. The outcome is reported as a Background-severity
			// GoodPurchase_SetOrderAmount message, and the editor is named
			// Purchase_SetOrderAmount.
			OrderAmount = MeasurableEditorWithStatusFactory.CreateSkippable(Purchase.OrderAmount, param => Purchase.SetOrderAmount(param),
				Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.GoodPurchase_SetOrderAmount, Result),
				nameof(Purchase) + "_" + nameof(Purchase.SetOrderAmount));

			// Each command pairs its can-execute check with three things: a handler that reports a
			// forbidden attempt under its event, a dependency that triggers re-evaluation, and a
			// Blocking-severity status message for the execution result.
			RegisterCommand(IncrementAmount = GkCommandFactory
				.CreateCommand(OnIncrementAmountExecute, "IncrementAmount")
					.CanExecute(OnIncrementAmountCanExecute,
						Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Basket_IncrementAmount),
						Depends().On(Purchase.CanIncreaseQuantity))
				.WithStatus(Result => new MessageData<GkEvents>(
					SeverityLevels.Blocking,
					GkEvents.Basket_IncrementAmount,
					Result))
				.Build());

			RegisterCommand(DecrementAmount = GkCommandFactory
					.CreateCommand(OnDecrementAmountExecute, "DecrementQuantity")
        				.CanExecute(OnDecrementAmountCanExecute,
							Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Basket_DecrementAmount),
							Depends().On(Purchase.CanDecreaseQuantity))
					.WithStatus(Result => new MessageData<GkEvents>(
						SeverityLevels.Blocking,
						GkEvents.Basket_DecrementAmount,
						Result))
				.Build());

			// At first it is re-evaluated on Purchase.CanRemove; SetBasket later updates its
			// dependencies with the basket's IsActive.
			RegisterCommand(OpenGoodsSelector = GkCommandFactory
        			.CreateCommand(OnOpenGoodsSelectorExecute, "OpenGoodsSelector")
        				.CanExecute(OnOpenGoodsSelectorCanExecute,
							Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Navigation_Open),
							Depends().On(Purchase.CanRemove))
					.WithStatus(Result => new MessageData<GkEvents>(
						SeverityLevels.Blocking,
						GkEvents.Navigation_Open,
						Result))
				.Build());

			// Resolves the owning basket by Purchase.BasketId from the basket manager, with
			// NullBasket.Instance as fallback, and passes each result to SetBasket. It is
			// registered for disposal together with the view model.
			RegisterDisposable(new ItemsCollectionBasedItemMapper<IBasket, CBasket>(
				Purchase.BasketId,
				NullBasket.Instance,
				SetBasket,
				m_SalesBasketManager));
		}
    }
}
