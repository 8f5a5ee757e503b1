/*
 * Builds seven office-side description lists (departments, goods, countries, measure units,
 * stores, suppliers, warehouses) and reports a single readiness state for all of them. For each
 * list, the constructor takes its source from the Gk description document manager and its document
 * factory from the description document factory. It hands both, with the dispatcher and a named
 * log, to the office description factory. A flags checklist records which lists have not yet
 * raised ManagerReady. Each list's event clears its own flag, and when no flag is left the manager
 * marks itself ready and raises its own ManagerReady. Dispose detaches the handlers and disposes
 * all seven lists.
 */
using System;
using Catel;

using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLix.Models.DBaseGoods.Office.Goods.factories;

using VelveTo.Office.Goods.DescriptionDocuments;

using CoreCli.Log;
using CoreCs.Services;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.impl
{
	/// <summary>
	/// Owns the seven lists: it creates them in the constructor, exposes them through read-only
	/// properties and disposes them in Dispose.
	/// </summary>
	internal class DescriptionDocumentManager: IDescriptionDocumentManager
	{
		#region IManager Implementation
        /// <summary>
        /// Raised when the last of the seven lists reports ready; each list is detached after its
        /// first report, so the shown code reaches that point only once.
        /// </summary>
        public event EventHandler ManagerReady;
		/// <summary>
		/// Set to true only in OnManagerReady and never set back to false in this class.
		/// </summary>
		public bool IsManagerReady { get; private set; }

		/// <summary>
		/// Matches the sender by reference against each list field, detaches from that list so a
		/// repeated event from it is not counted again, and clears that list's flag; a sender
		/// matching no field leaves Check at Ready.
		/// </summary>
		private void OnManagerReady(object Sender, EventArgs E)
		{
            GoodsCatalogManagersCheckList Check = GoodsCatalogManagersCheckList.Ready;

			if ( Sender == m_DepartmentManager )
			{
                Check = GoodsCatalogManagersCheckList.DepartmentManager;
				m_DepartmentManager.ManagerReady -= OnManagerReady;
			}
			if ( Sender == m_GoodManager )
			{
                Check = GoodsCatalogManagersCheckList.GoodManager;
				m_GoodManager.ManagerReady -= OnManagerReady;
			}
			if ( Sender == m_CountryManager )
			{
                Check = GoodsCatalogManagersCheckList.CountryManager;
				m_CountryManager.ManagerReady -= OnManagerReady;
			}
			if ( Sender == m_MeasureUnitManager )
			{
                Check = GoodsCatalogManagersCheckList.MeasureUnitManager;
				m_MeasureUnitManager.ManagerReady -= OnManagerReady;
			}
			if ( Sender == m_StoreManager )
			{
                Check = GoodsCatalogManagersCheckList.StoreManager;
				m_StoreManager.ManagerReady -= OnManagerReady;
			}
			if ( Sender == m_SupplierManager )
			{
                Check = GoodsCatalogManagersCheckList.SupplierManager;
				m_SupplierManager.ManagerReady -= OnManagerReady;
			}
			if ( Sender == m_WarehouseManager )
			{
                Check = GoodsCatalogManagersCheckList.WarehouseManager;
				m_WarehouseManager.ManagerReady -= OnManagerReady;
			}

            // Example: the constructor sets seven flags; after the department, good and country
            // lists report, four remain (measure unit, store, supplier, warehouse) and readiness
            // waits for those.
            m_NotReadyManagersCheckList = Enum<GoodsCatalogManagersCheckList>.Flags.ClearFlag(m_NotReadyManagersCheckList, Check);

            // Back at Ready means every flag set in the constructor has been cleared, in whatever
            // order the lists reported.
            if ( m_NotReadyManagersCheckList == GoodsCatalogManagersCheckList.Ready )
            {
                IsManagerReady = true;
                OnManagersReadyChanged();
            }
        }

        /// <summary>
        /// These getters return the lists whether or not IsManagerReady is true, so a caller can
        /// reach a list before it has reported ready.
        /// </summary>
        public IDepartmentDescriptionList DepartmentManager
        {
            get { return m_DepartmentManager; }
        }

		public IGoodDescriptionList GoodManager
        {
            get { return m_GoodManager; }
        }

		public ICountryDescriptionList CountryManager
        {
            get { return m_CountryManager; }
        }

		public IMeasureUnitDescriptionList MeasureUnitManager
        {
            get { return m_MeasureUnitManager; }
        }
        
		public IStoreDescriptionList StoreManager
        {
            get { return m_StoreManager; }
        }
        
		public ISupplierDescriptionList SupplierManager
        {
            get { return m_SupplierManager; }
        }
        
		public IWarehouseDescriptionList WarehouseManager
        {
            get { return m_WarehouseManager; }
        }

		/// <summary>
		/// Copying the delegate to a local before the null check keeps a subscriber removed on
		/// another thread between the check and the call from causing a null dereference.
		/// </summary>
		protected virtual void OnManagersReadyChanged()
        {
            var OnManagerReady = ManagerReady;
            if ( OnManagerReady != null )
            {
                OnManagerReady.Invoke(this, EventArgs.Empty);
            }
        }

		#endregion
		
		/// <summary>
		/// The Gk manager and both factories are read only in the constructor, to build the lists.
		/// </summary>
		readonly IGkDescriptionDocumentManager m_GkDescriptionDocumentManager;
		readonly IDescriptionDocumentFactory m_DescriptionDocumentFactory;				
		readonly IOfficeDescriptionFactory m_OfficeDescriptionFactory;
		
		/// <summary>
		/// Passed on to every list; each list gets its own log from m_Log.DuplicateAdd with a name
		/// for that list.
		/// </summary>
		readonly IDispatcherService m_DispatcherService;
		readonly ILog m_Log;
		
		readonly IDepartmentDescriptionList m_DepartmentManager;
		readonly IGoodDescriptionList m_GoodManager;
		readonly ICountryDescriptionList m_CountryManager;
		readonly IMeasureUnitDescriptionList m_MeasureUnitManager;
		readonly IStoreDescriptionList m_StoreManager;
        readonly ISupplierDescriptionList m_SupplierManager;
		readonly IWarehouseDescriptionList m_WarehouseManager;

        /// <summary>
        /// Bit set of lists not yet ready: starts at Ready, gains one flag per list in the
        /// constructor and loses one per handled event.
        /// </summary>
        GoodsCatalogManagersCheckList m_NotReadyManagersCheckList = GoodsCatalogManagersCheckList.Ready;

		public DescriptionDocumentManager( IGkDescriptionDocumentManager GkDescriptionDocumentManager,
			                             IDescriptionDocumentFactory DescriptionDocumentFactory,
			                             IOfficeDescriptionFactory OfficeDescriptionFactory,
			                             IDispatcherService DispatcherService,
			                             ILog Log )
        {
			// Catel's Argument.IsNotNull throws ArgumentNullException, so a null dependency stops
			// construction before any field or list is set up.
			Argument.IsNotNull("Log", Log);
			Argument.IsNotNull("GkOfficeGoodsCatalogsManager", GkDescriptionDocumentManager);
			Argument.IsNotNull("GoodCatalogFactory", DescriptionDocumentFactory);
			Argument.IsNotNull("OfficeCatalogsFactory", OfficeDescriptionFactory);
			Argument.IsNotNull("DispatcherService", DispatcherService);
			
			m_GkDescriptionDocumentManager = GkDescriptionDocumentManager;
			m_DescriptionDocumentFactory = DescriptionDocumentFactory;
			m_OfficeDescriptionFactory = OfficeDescriptionFactory;
			m_DispatcherService = DispatcherService;
			m_Log = Log;
			
            // All flags are set before any list exists, so every readiness event the handler
            // receives finds its flag already present.
            m_NotReadyManagersCheckList = Enum<GoodsCatalogManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsCatalogManagersCheckList.DepartmentManager);
            m_NotReadyManagersCheckList = Enum<GoodsCatalogManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsCatalogManagersCheckList.GoodManager);
			m_NotReadyManagersCheckList = Enum<GoodsCatalogManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsCatalogManagersCheckList.CountryManager);
			m_NotReadyManagersCheckList = Enum<GoodsCatalogManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsCatalogManagersCheckList.MeasureUnitManager);
			m_NotReadyManagersCheckList = Enum<GoodsCatalogManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsCatalogManagersCheckList.StoreManager);
			m_NotReadyManagersCheckList = Enum<GoodsCatalogManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsCatalogManagersCheckList.SupplierManager);
			m_NotReadyManagersCheckList = Enum<GoodsCatalogManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsCatalogManagersCheckList.WarehouseManager);
			
			m_CountryManager = m_OfficeDescriptionFactory.CreateCountryList
				 ( m_GkDescriptionDocumentManager.GetCountryManager(),
				   m_DescriptionDocumentFactory.GetCountryDescriptionDocumentFactory(),
				   m_DispatcherService,
				   m_Log.DuplicateAdd("DBaseGoods.Office.CountryManager") );
			   
			// The department factory comes from the constructor parameter rather than the field,
			// which holds the same object.
			m_DepartmentManager = m_OfficeDescriptionFactory.CreateDepartmentList
				 ( m_GkDescriptionDocumentManager.GetDepartmentManager(),
				   DescriptionDocumentFactory.GetDepartmentCatatalogFactory(),
				   m_DispatcherService,
				   m_Log.DuplicateAdd("DBaseGoods.Office.DepartmentManager") );
				
			m_GoodManager = m_OfficeDescriptionFactory.CreateGoodList
				 ( m_GkDescriptionDocumentManager.GetGoodManager(),
				   m_DescriptionDocumentFactory.GetGoodCatalogFactory(),
				   m_DispatcherService,
				   m_Log.DuplicateAdd("DBaseGoods.Office.GoodManager") );
				   
			m_MeasureUnitManager = m_OfficeDescriptionFactory.CreateMeasureUnitList
				 ( m_GkDescriptionDocumentManager.GetMeasureUnitManager(),
				   m_DescriptionDocumentFactory.GetMeasureUnitCatalogFactory(),
				   m_DispatcherService,
				   m_Log.DuplicateAdd("DBaseGoods.Office.MeasureUnitManager") );
				   
			m_StoreManager = m_OfficeDescriptionFactory.CreateStoreList
				 ( m_GkDescriptionDocumentManager.GetStoreManager(),
				   m_DescriptionDocumentFactory.GetStoreCatalogFactory(),
				   m_DispatcherService,
				   m_Log.DuplicateAdd("DBaseGoods.Office.StoreManager") );
				   
			m_SupplierManager = m_OfficeDescriptionFactory.CreateSupplierList
				 ( m_GkDescriptionDocumentManager.GetSupplierManager(),
				   m_DescriptionDocumentFactory.GetSupplierCatalogFactory(),
				   m_DispatcherService,
				   m_Log.DuplicateAdd("DBaseGoods.Office.SupplierManager") );
				   
			m_WarehouseManager = m_OfficeDescriptionFactory.CreateWarehouseList
				 ( m_GkDescriptionDocumentManager.GetWarehouseManager(),
				   m_DescriptionDocumentFactory.GetWarehouseCatalogFactory(),
				   m_DispatcherService,
				   m_Log.DuplicateAdd("DBaseGoods.Office.WarehouseManager") );
			
			// Handlers are attached only after all seven fields are assigned, because the handler
			// compares the sender against every field; only events raised after this point are
			// counted.
			m_DepartmentManager.ManagerReady += OnManagerReady;
			m_GoodManager.ManagerReady += OnManagerReady;
			m_CountryManager.ManagerReady += OnManagerReady;
			m_MeasureUnitManager.ManagerReady += OnManagerReady;
            m_StoreManager.ManagerReady += OnManagerReady;
            m_SupplierManager.ManagerReady += OnManagerReady;
			m_WarehouseManager.ManagerReady += OnManagerReady;
        }
		
        /// <summary>
        /// Detaches the handlers before disposing so no readiness event reaches this manager during
        /// teardown; removing a handler already removed in OnManagerReady is a no-op for a
        /// field-like event.
        /// </summary>
        public void Dispose()
        {
			
            m_DepartmentManager.ManagerReady -= OnManagerReady;
			m_GoodManager.ManagerReady -= OnManagerReady;
			m_CountryManager.ManagerReady -= OnManagerReady;
			m_MeasureUnitManager.ManagerReady -= OnManagerReady;
			m_StoreManager.ManagerReady -= OnManagerReady;
            m_SupplierManager.ManagerReady -= OnManagerReady;
			m_WarehouseManager.ManagerReady -= OnManagerReady;
			
            m_DepartmentManager.Dispose();
			m_GoodManager.Dispose();
			m_CountryManager.Dispose();
			m_MeasureUnitManager.Dispose();
			m_SupplierManager.Dispose();
			m_StoreManager.Dispose();
			m_WarehouseManager.Dispose();
        }
	}
}
