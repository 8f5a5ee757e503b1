/*
 * Builds six office-side inventory lists (countries, departments, goods, measure units, nodes,
 * barcodes) and reports a single readiness state for them. The office inventory factory creates
 * each list from the matching dictionary of the Gk inventory list manager, the matching data
 * factory, the dispatcher and a named log. A flags checklist holds one flag per list still
 * loading. Each list's ManagerReady clears its flag, and when the checklist is back at Ready the
 * manager sets IsManagerReady and raises its own ManagerReady. Dispose detaches the handlers and
 * disposes the six lists.
 */
using System;
using Catel;
using CoreCli.Log;
using CoreCs.Services;

using VelveTo.Office.Goods.InventoryList;

using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.impl
{
	/// <summary>
	/// Owns the six lists: it creates them in the constructor, exposes them through read-only
	/// properties and disposes them in Dispose.
	/// </summary>
	internal class InventoryListManager: IInventoryListManager
	{
		/// <summary>
		/// The Gk manager and both factories are read only in the constructor, to build the lists.
		/// </summary>
		readonly IGkInventoryListManager m_GkManager;
        readonly IInventoryDataFactory m_InventoryDataFactory;
        readonly IOfficeInventoryFactory m_OfficeInventoryFactory;

        readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// Handed to each list only after DuplicateAdd derives a log named for that list.
        /// </summary>
        readonly ILog m_Log;

		readonly ICountryList m_CountryList;
        readonly IDepartmentList m_DepartmentList;
        readonly IGoodsList m_GoodsList;
        readonly IMeasureUnitList m_MeasureUnitList;
        readonly INodeList m_NodeList;
        readonly IBarcodeList m_BarcodeList;

        /// <summary>
        /// One flag per list that has not reported ready: starts at Ready, gets six flags in the
        /// constructor and loses one per handled event.
        /// </summary>
        GoodsDictionariesManagersCheckList m_NotReadyManagersCheckList = GoodsDictionariesManagersCheckList.Ready;

        /// <summary>
        /// Occurs when this manager is ready.
        /// </summary>
        public event EventHandler ManagerReady = delegate { };

        /// <summary>
        /// Gets a value indicating whether this manager is ready.
        /// </summary>
        /// <returns>
        /// true if this manager is ready; otherwise, false.
        /// </returns>
        public bool IsManagerReady { get; private set; }

		public InventoryListManager( IGkInventoryListManager GkManager,
			                         IInventoryDataFactory InventoryDataFactory,
			                         IOfficeInventoryFactory OfficeInventoryFactory,
			                         IDispatcherService DispatcherService,
			                         ILog Log )
        {
			// Argument.IsNotNull throws ArgumentNullException, so a null dependency stops
			// construction before any list is created.
			Argument.IsNotNull("Log", Log);
			Argument.IsNotNull("GkManager", GkManager);
			Argument.IsNotNull("DictionaryDataFactory", InventoryDataFactory);
			Argument.IsNotNull("OfficeDictionariesFactory", OfficeInventoryFactory);
			Argument.IsNotNull("DispatcherService", DispatcherService);
			
			m_GkManager = GkManager;
			m_InventoryDataFactory = InventoryDataFactory;
			m_OfficeInventoryFactory = OfficeInventoryFactory;
			m_DispatcherService = DispatcherService;
			m_Log = Log;
			
            // All six flags are set before any list exists, so a list's readiness event always
            // finds its flag present.
            m_NotReadyManagersCheckList = Enum<GoodsDictionariesManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsDictionariesManagersCheckList.CountriesDictionary);
            m_NotReadyManagersCheckList = Enum<GoodsDictionariesManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsDictionariesManagersCheckList.DepartmentsDictionary);
			m_NotReadyManagersCheckList = Enum<GoodsDictionariesManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsDictionariesManagersCheckList.GoodsDictionary);
			m_NotReadyManagersCheckList = Enum<GoodsDictionariesManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsDictionariesManagersCheckList.MeasureUnitsDictionary);
            m_NotReadyManagersCheckList = Enum<GoodsDictionariesManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsDictionariesManagersCheckList.NodesDictionary);
			m_NotReadyManagersCheckList = Enum<GoodsDictionariesManagersCheckList>.Flags.SetFlag(m_NotReadyManagersCheckList, GoodsDictionariesManagersCheckList.BarcodesDictionary);
			
            // Each list receives the matching Gk dictionary and data factory; the office factory
            // chooses the concrete list type.
            m_CountryList = m_OfficeInventoryFactory.CreateCountryList(
				m_GkManager.GetCountriesDictionary(),
				m_InventoryDataFactory.GetCountryDataFactory(),
				m_DispatcherService,
				m_Log.DuplicateAdd("CountriesDictionary") );
				
			// The department data factory comes from the constructor parameter instead of the
			// field; both hold the same object.
			m_DepartmentList = m_OfficeInventoryFactory.CreateDepartmentList (
				m_GkManager.GetDepartmentsDictionary(),
				InventoryDataFactory.GetDepartmentDataFactory(),
				m_DispatcherService,
				m_Log.DuplicateAdd("DepartmentsDictionary") );

            m_GoodsList = m_OfficeInventoryFactory.CreateGoodsList(
				m_GkManager.GetGoodsDictionary(),
				m_InventoryDataFactory.GetGoodDataFactory(),
				m_DispatcherService,
				m_Log.DuplicateAdd("GoodsDictionary") );
				
			m_MeasureUnitList = m_OfficeInventoryFactory.CreateMeasureUnitList(
				m_GkManager.GetMeasureUnitsDictionary(),
				m_InventoryDataFactory.GetMeasureUnitDataFactory(),
				m_DispatcherService, 
				m_Log.DuplicateAdd("MeasureUnitsDictionary") );

            m_NodeList = m_OfficeInventoryFactory.CreateNodeList(
				m_GkManager.GetNodesDictionary(),
				m_InventoryDataFactory.GetNodeDataFactory(),
				m_DispatcherService, 
				m_Log.DuplicateAdd("NodesDictionary") );
				
			m_BarcodeList = m_OfficeInventoryFactory.CreateBarcodeList(
				m_GkManager.GetBarcodesDictionary(),
				m_InventoryDataFactory.GetBarcodeDataFactory(),
				m_DispatcherService, 
				m_Log.DuplicateAdd("BarcodesDictionary") );
			
			// Handlers are attached only once all six fields are assigned, because OnManagerReady
			// compares the sender against each of them; only events raised after this point are
			// counted.
			m_CountryList.ManagerReady += OnManagerReady;
            m_DepartmentList.ManagerReady += OnManagerReady;
			m_GoodsList.ManagerReady += OnManagerReady;
			m_MeasureUnitList.ManagerReady += OnManagerReady;
			m_NodeList.ManagerReady += OnManagerReady;
			m_BarcodeList.ManagerReady += OnManagerReady;
        }
		
        /// <summary>
        /// These getters return the lists whether or not IsManagerReady is true.
        /// </summary>
        public ICountryList CountryList
        {
            get { return m_CountryList; }
        }

		public IDepartmentList DepartmentList
        {
            get { return m_DepartmentList; }
        }

		public IGoodsList GoodsList
        {
            get { return m_GoodsList; }
        }

        public IMeasureUnitList MeasureUnitList
        {
            get { return m_MeasureUnitList; }
        }
        
		public INodeList NodeList
        {
            get { return m_NodeList; }
        }
        
		public IBarcodeList BarcodeList
        {
            get { return m_BarcodeList; }
        }		

        /// <summary>
        /// The local copy guards against a concurrent unsubscribe between the null check and the
        /// call. Because the event starts with an empty delegate, the copy is not null even with no
        /// outside subscribers, and that no-op runs along with them.
        /// </summary>
        protected virtual void OnManagersReadyChanged()
        {
            var onManagersReadyChanged = ManagerReady;
            if ( onManagersReadyChanged != null )
            {
                onManagersReadyChanged.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Matches the sender by reference against the six list fields, detaches from it so that
        /// list is counted once, and clears its flag; an unmatched sender leaves Check at Ready.
        /// Example: after the country and node lists report, four flags remain, and IsManagerReady
        /// stays false until the department, goods, measure unit and barcode lists report too.
        /// </summary>
        private void OnManagerReady( object Sender, EventArgs E )
        {
            GoodsDictionariesManagersCheckList Check = GoodsDictionariesManagersCheckList.Ready;

			if ( Sender == m_CountryList )
			{
                Check = GoodsDictionariesManagersCheckList.CountriesDictionary;
				m_CountryList.ManagerReady -= OnManagerReady;
			}
			if ( Sender == m_DepartmentList )
			{
                Check = GoodsDictionariesManagersCheckList.DepartmentsDictionary;
				m_DepartmentList.ManagerReady -= OnManagerReady;
			}
			if ( Sender == m_GoodsList )
			{
                Check = GoodsDictionariesManagersCheckList.GoodsDictionary;
				m_GoodsList.ManagerReady -= OnManagerReady;
			}
			if ( Sender == m_MeasureUnitList )
			{
                Check = GoodsDictionariesManagersCheckList.MeasureUnitsDictionary;
				m_MeasureUnitList.ManagerReady -= OnManagerReady;
			}
			if ( Sender == m_NodeList )
			{
                Check = GoodsDictionariesManagersCheckList.NodesDictionary;
				m_NodeList.ManagerReady -= OnManagerReady;
			}
			if ( Sender == m_BarcodeList )
			{
                Check = GoodsDictionariesManagersCheckList.BarcodesDictionary;
				m_BarcodeList.ManagerReady -= OnManagerReady;
			}

            m_NotReadyManagersCheckList = Enum<GoodsDictionariesManagersCheckList>.Flags.ClearFlag(m_NotReadyManagersCheckList, Check);

            // Equal to Ready once every flag set in the constructor is cleared; by then the
            // handler is detached from every list, so this branch runs only once.
            if ( m_NotReadyManagersCheckList == GoodsDictionariesManagersCheckList.Ready )
            {
                // Never set back to false in this class, so readiness persists for the manager's
                // lifetime.
                IsManagerReady = true;
                OnManagersReadyChanged();
            }
        }

        /// <summary>
        /// Detaches handlers before disposing so no list reports readiness into a manager being
        /// torn down; removing a handler already removed in OnManagerReady is a no-op for a
        /// field-like event.
        /// </summary>
        public void Dispose()
        {
			m_CountryList.ManagerReady -= OnManagerReady;
            m_DepartmentList.ManagerReady -= OnManagerReady;
			m_GoodsList.ManagerReady -= OnManagerReady;
			m_MeasureUnitList.ManagerReady -= OnManagerReady;
			m_NodeList.ManagerReady -= OnManagerReady;
			m_BarcodeList.ManagerReady -= OnManagerReady;

			m_CountryList.Dispose();
            m_DepartmentList.Dispose();
			m_GoodsList.Dispose();
			m_MeasureUnitList.Dispose();
			m_NodeList.Dispose();
			m_BarcodeList.Dispose();
        }
	}
}
