/*
 * Supplies IFuelKind items to NumableItemManagerBase. Item creation, by Id or by index, is handed
 * to the fuel kind factory, and the item count is read from the gk fuel kind manager. The same gk
 * manager also goes to the base class and to every created item, so the count and the items come
 * from one source.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.SalesManager;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Fuel.factories;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
    internal class FuelKindsManager : NumableItemManagerBase<IFuelKind, CFuelKind>, IFuelKindsManager
    {
        #region Implementation of IManager

        public IGkFuelKindManager GkFuelKindManager { get; set; }
        public IGkSalesFuelManager GkSalesFuelManager { get; set; }
        public IFuelKindFactory FuelKindFactory { get; set; }

        public FuelKindsManager(IGkFuelKindManager GkFuelKindManager, 
                                IGkSalesFuelManager GkSalesFuelManager,
                                IFuelKindFactory FuelKindFactory,
                                IDispatcherService DispatcherService, ILog Log):base(GkFuelKindManager, DispatcherService, Log)
        {
            this.GkFuelKindManager = GkFuelKindManager;
            this.GkSalesFuelManager = GkSalesFuelManager;
            this.FuelKindFactory = FuelKindFactory;

        }



        /// <summary>
        /// Builds the item through the factory, passing the same gk manager that supplies the
        /// count.
        /// </summary>
        public override IFuelKind FetchItem(Id<CFuelKind> Id)
        {
            return FuelKindFactory.CreateFuelKind(Id, GkFuelKindManager);
        }

        /// <summary>
        /// The index overload pairs with GetItemsCount, which reports how many fuel kinds the gk
        /// manager holds.
        /// </summary>
        public override IFuelKind FetchItem(uint Index)
        {
            return FuelKindFactory.CreateFuelKind(Index, GkFuelKindManager);
        }


        public override uint GetItemsCount()
        {
            return GkFuelKindManager.GetFuelKindsCount();
        }

        #endregion
    }
}
