/*
 * Adapts the fuel tank sources to the generic numbered-item manager in the base class. The item
 * count comes from the tank manager. Each fetch, by id or by index, goes to the factory, which
 * builds a tank bound to the sales fuel manager. The constructor checks four of its dependencies
 * for null before storing them; Log is handed to the base unchecked.
 */
using CoreCli.Log;

using CoreCs.BaseTypes;
using CoreCs.Services;

using VelveTo.SalesManager.FuelManager;

using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Fuel.factories;

using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
	internal class FuelTanksManager :
		NumableItemManagerBase<IFuelTank, CFuelTank>,
		IFuelTanksManager
	{
		public FuelTanksManager(
			IGkFuelTankManager GkFuelTankManager,
			IGkSalesFuelManager GkSalesFuelManager,
			IFuelTankFactory FuelTankFactory,
			IDispatcherService DispatcherService,
			ILog Log)
			: base(GkFuelTankManager, DispatcherService, Log)
		{
			// The base constructor has already received GkFuelTankManager, DispatcherService and
			// Log before these checks run, so a null there is seen by the base first.
			Catel.Argument.IsNotNull("GkFuelTankManager", GkFuelTankManager);
			Catel.Argument.IsNotNull("GkSalesFuelManager", GkSalesFuelManager);
			Catel.Argument.IsNotNull("FuelTankFactory", FuelTankFactory);
			Catel.Argument.IsNotNull("DispatcherService", DispatcherService);

			m_GkFuelTankManager = GkFuelTankManager;
			m_GkSalesFuelManager = GkSalesFuelManager;
			m_FuelTankFactory = FuelTankFactory;
		}

		public override IFuelTank FetchItem(Id<CFuelTank> Id)
		{
			// The factory is called on every fetch, so each call returns a newly built tank; this
			// class keeps no cache.
			return m_FuelTankFactory.CreateTank(Id, m_GkSalesFuelManager);
		}

		public override IFuelTank FetchItem(uint Index)
		{
			return m_FuelTankFactory.CreateTank(Index, m_GkSalesFuelManager);
		}

		public override uint GetItemsCount()
		{
			// Index fetches are expected to fall below this count, which the tank manager reports.
			return m_GkFuelTankManager.GetFuelTanksCount();
		}

		private readonly IGkFuelTankManager m_GkFuelTankManager;
		private readonly IGkSalesFuelManager m_GkSalesFuelManager;
		private readonly IFuelTankFactory m_FuelTankFactory;
	}
}
