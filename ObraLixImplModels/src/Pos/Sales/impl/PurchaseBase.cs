/*
 * Serves as the shared base for a purchase in a sales basket, built on a Catel model that is keyed
 * by the purchase id and tied to a sales basket manager. One constructor reads the basket id and
 * the purchase id from a purchase object and passes them to the main constructor. It exposes the
 * remove, sale and modify results and the price fields as read-only views of protected holders
 * that derived classes fill. The log is held in a static field, so every instance shares the log
 * from the most recent construction.
 */
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using CoreCli.Log;
using VelveTo.SalesManager;
using CoreCli;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
	/// <summary>
	/// Базовый класс покупки.
	/// </summary>
	public abstract class PurchaseBase: ObraLixImpl.Models.Common.impl.UpdatableModel<CoreCs.BaseTypes.CPurchase, VelveTo.SalesManager.IGkSalesBasketManager>,
		 ObraLix.Models.Pos.Sales.IPurchase
	{
		protected readonly Id<CBasket> m_BasketId;
		protected readonly IGkSalesBasketManager m_GkSalesBasketManager;

		/// <summary>Можно ли удалить покупку.</summary>
		public static readonly Catel.Data.PropertyData IsCanRemoveProperty = Catel.Data.ModelBase.RegisterProperty("IsCanRemove", typeof(bool), null, null, true);

		/// <summary>Протокол.</summary>
		protected static CoreCli.Log.ILog m_Log;

		public abstract bool IsGoods { get; }
		public abstract bool IsFuel { get; }

		protected abstract void InitializeInternal();
		#region Constructors

		/// <summary>Initiates an instance of type "PurchaseBase."</summary>
		/// <param name="Purchase">GK-объект покупки.</param>
		/// <param name="GkSalesBasketManager">Менеджер покупок.</param>
		public PurchaseBase(IGkPurchase Purchase, IGkSalesBasketManager GkSalesBasketManager, CoreCli.Log.ILog Log)
			: this(Purchase.GetBasketId(), Purchase.GetId(), GkSalesBasketManager, Log)
		{
		}

		protected readonly Price m_BasePrice = new Price();
		protected readonly Discount m_DiscountPercent = new Discount();
		protected readonly Price m_DiscountMoney = new Price();
		protected readonly Price m_FixedPrice = new Price();
		/// <summary>
		/// These three Result holders are separate from the bool IsCanRemove property, and the code
		/// shown does not link them.
		/// </summary>
		protected readonly UpdatableValue<Result> m_CanRemove = new UpdatableValue<Result>();
		protected readonly UpdatableValue<Result> m_CanSale = new UpdatableValue<Result>();
		protected readonly UpdatableValue<Result> m_CanModify = new UpdatableValue<Result>();
		/// <summary>Initiates an instance of type "PurchaseBase."</summary>
		public PurchaseBase(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, IGkSalesBasketManager GkSalesBasketManager, CoreCli.Log.ILog Log)
			:base(PurchaseId, GkSalesBasketManager)
		{
			// Turns off the model's validation on each property change, so setting a property does
			// not start validation.
			AutomaticallyValidateOnPropertyChanged = false;
			m_BasketId = BasketId;
			m_GkSalesBasketManager = GkSalesBasketManager;
			// Stores the log in the static m_Log, which replaces the log for every existing
			// instance as well.
			InitLog(Log);
		}

		#endregion
		#region Properties

		/// <summary>Ključ košare.</summary>
		public Id<CBasket> BasketId { get { return m_BasketId; } }

		public bool IsCanRemove
		{
			// The value is kept in Catel's property store under IsCanRemoveProperty, and because
			// the setter is protected only derived classes can change it.
			get { return GetValue<bool>(IsCanRemoveProperty); }
			protected set { SetValue(IsCanRemoveProperty, value); }
		}

		public IValue<Result> CanRemove { get { return m_CanRemove; } }

		public IValue<Result> CanSale { get { return m_CanSale; } }

		public IValue<Result> CanModify { get { return m_CanModify; } }

		public IPrice BasePrice { get { return m_BasePrice; } }
		public IDiscount DiscountPercent { get { return m_DiscountPercent; } }

		public IPrice DiscountMoney { get { return m_DiscountMoney; } }

		public IPrice FixedPrice { get { return m_FixedPrice; } }

		#endregion
		/// <summary>Протоколирующий префикс.</summary>
		protected CoreCli.Log.Prefix Prefix
		{
			get
			{
				// Builds the prefix again on every access, basket id first and then the purchase
				// id, so log lines show which basket and purchase they belong to.
				return
					CoreCli.Log.LogId.ToPrefix<CBasket>(BasketId).
						Append<CPurchase>(Id).
						Build();
			}
		}

		protected void Initialize()
		{
			// The constructors shown do not call this method, so InitializeInternal runs only when
			// a derived class calls Initialize.
			InitializeInternal();
		}

		private static void InitLog(CoreCli.Log.ILog Log)
		{
			m_Log = Log;
		}
	}
}
