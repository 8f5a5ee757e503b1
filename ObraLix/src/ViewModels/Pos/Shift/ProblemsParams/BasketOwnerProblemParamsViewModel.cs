/*
 * Tracks the owner of the first basket in the first workplace of the problem parameters and
 * exposes it as Owner. Each level is followed by its own listener or mapper: problem baskets pick
 * a workplace, its basket ids pick a basket, and the basket's owner id is looked up among the
 * configured users. Each level destroys the level below before rebuilding it, so Owner is set back
 * to null whenever a link changes or is missing.
 */
namespace ObraLix.ViewModels.Pos.Shift.ProblemsParams
{
	using System.Collections.ObjectModel;
	using System.Linq;
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using Models.Pos.Common;
	using Models.Pos.Problem.Params;
	using Models.Pos.Sales;
	using Models.Sys;

	public class BasketOwnerProblemParamsViewModel : GkViewModelBase
	{
		private readonly ISalesBasketManager m_SalesBasketManager;
		private readonly IConfigurationInfoManager m_ConfigurationInfoManager;
		private readonly EditableValue<IUser> m_Owner = new EditableValue<IUser>();
		private readonly ObservableCollection<IWorkplaceBaskets> m_ProblemBaskets;
		private ObraLix.Models.Common.ObservableCollectionItemIdMapper<IBasket, CBasket> m_BasketMapper;
		private ObraLix.Models.Common.ObservableCollectionItemIdMapper<IUser, CUser> m_OwnerMapper;
		private LibCommonCs.Mappers.ObservableCollectionListener<Id<CBasket>> m_BasketsListener;

		public  BasketOwnerProblemParamsViewModel(IProblemBasketParamsBase ProblemBasketParams, ISalesBasketManager SalesBasketManager, IConfigurationInfoManager ConfigurationInfoManager)
		{
			m_SalesBasketManager = SalesBasketManager;
			m_ConfigurationInfoManager = ConfigurationInfoManager;
			m_ProblemBaskets = ProblemBasketParams.ProblemBaskets;
			RegisterDisposable(
				new LibCommonCs.Mappers.ObservableCollectionListener<IWorkplaceBaskets>(m_ProblemBaskets,
					() => SetWorkplaceBasket(m_ProblemBaskets.FirstOrDefault()), 
					true));
		}

		private void SetWorkplaceBasket(IWorkplaceBaskets WorkplaceBaskets)
		{
			// The old listener is destroyed first, so the previous workplace's basket ids can no
			// longer call SetBasket.
			DestroyDisposable(m_BasketsListener);
			SetBasket(null);
			if (WorkplaceBaskets == null) return;
			RegisterDisposable(m_BasketsListener =
				new LibCommonCs.Mappers.ObservableCollectionListener<Id<CBasket>>(WorkplaceBaskets.BasketsId,
					() => SetBasket(WorkplaceBaskets.BasketsId.FirstOrDefault()),
					true));
		}

		private void SetBasket(Id<CBasket>? BasketId)
		{
			DestroyDisposable(m_BasketMapper);
			SetOwner(null);
			// If either the argument or its Value is null, no mapper is built and Owner stays
			// cleared.
			if (BasketId == null || BasketId.Value == null) return;
			RegisterDisposable(m_BasketMapper =
				new ObraLix.Models.Common.ObservableCollectionItemIdMapper<IBasket, CBasket>(BasketId.Value,
					NullObject: NullBasket.Instance,
					SetOwner,
					m_SalesBasketManager.Items));
		}

		private void SetOwner(IBasket Basket)
		{
			DestroyDisposable(m_OwnerMapper);
			// Owner is cleared before the new mapper is registered, so the previous basket's user
			// is not left in place.
			m_Owner.Value = null;
			if (Basket == null) return;
			RegisterDisposable(m_OwnerMapper =
				new ObraLix.Models.Common.ObservableCollectionItemIdMapper<IUser, CUser>(Basket.Owner,
					NullObject: NullUser.Instance,
					Item => m_Owner.Value = Item,
					m_ConfigurationInfoManager.Users));
		}

		public IValue<IUser> Owner { get { return m_Owner; } }
	}
}
