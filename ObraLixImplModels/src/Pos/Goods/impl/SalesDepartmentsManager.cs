/*
 * Adapts the GK departments manager to the shared ManagerBase collection. The base receives the GK
 * manager, dispatcher and log, and this class supplies the hooks it needs: department models are
 * created by id or by index through the injected factory, and the item count comes straight from
 * GK. Nothing is re-sorted when items are added.
 */
namespace ObraLixImpl.Models.Pos.Goods.impl {
    using VelveTo.SalesManager.GoodsManager;
    using ObraLix.Models.Pos.Goods;
    using ObraLix.Models.Pos.Goods.factories;
    using ObraLixImpl.Models.Common.impl;

    public class SalesDepartmentsManager : ManagerBase<IDepartment, CoreCs.BaseTypes.CDepartment>, 
        ISalesDepartmentsManager {

        #region ctor
        public SalesDepartmentsManager(IGkSalesDepartmentsManager Manager, IDepartmentsFactory DepartmentsFactory, CoreCs.Services.IDispatcherService DispatcherService, CoreCli.Log.ILog Log)
            : base(Manager, DispatcherService, Log) {
            // Only the factory is checked here. The GK manager goes to the base constructor first
            // and is also kept locally for the fetch and count calls.
            Catel.Argument.IsNotNull("DepartmentsFactory", DepartmentsFactory);
            GkSalesDepartmentsManager = Manager;
            this.DepartmentsFactory = DepartmentsFactory;
        }
        #endregion

        #region abstract implementation
        public override IDepartment FetchItem(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDepartment> Id) {
            return DepartmentsFactory.CreateDepartment(Id, GkSalesDepartmentsManager);
        }

        public override IDepartment FetchItem(uint Index) {
            return DepartmentsFactory.CreateDepartmentByIndex(Index, GkSalesDepartmentsManager);
        }

        public override uint GetItemsCount() {
            return GkSalesDepartmentsManager.GetDepartmentsCount();
    	}
    	#endregion

        #region members
        IGkSalesDepartmentsManager GkSalesDepartmentsManager { get; set; }
        IDepartmentsFactory DepartmentsFactory { get; set; }

        #endregion
	}
}
