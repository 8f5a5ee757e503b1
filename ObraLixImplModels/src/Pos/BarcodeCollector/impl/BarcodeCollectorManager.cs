/*
 * Supplies barcode collector models to the numbered-item base class. Items are built on request by
 * the injected factory, either from an Id or from a position index, and the count comes from the
 * sales barcode collector manager. The same sales manager is handed to the base class and to every
 * collector this class creates.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.SalesManager.BarcodeCollectorManager;
using ObraLix.Models.Pos.BarcodeCollector;
using ObraLix.Models.Pos.BarcodeCollector.factories;
using ObraLixImpl.Models.Common.impl;
using Handler = ObraLix.Models.Pos.BarcodeCollector.IBarcodeCollectorManager;

namespace ObraLixImpl.Models.Pos.BarcodeCollector.impl
{
    internal class BarcodeCollectorManager : NumableItemManagerBase<IBarcodeCollector, CBarcodeCollector>,
                                             Handler
    {
        #region Fields
        private readonly IGkSalesBarcodeCollectorManager m_GkSalesBarcodeCollectorManager;
        private readonly IBarcodeCollectorFactory m_BarcodeCollectorFactory;
        #endregion Fields

        #region Constructors
        public BarcodeCollectorManager(IGkSalesBarcodeCollectorManager GkSalesBarcodeCollectorManager, IBarcodeCollectorFactory BarcodeCollectorFactory, IDispatcherService DispatcherService, ILog Log)
            : base(GkSalesBarcodeCollectorManager, DispatcherService, Log)
        {
            Argument.IsNotNull("GkSalesBarcodeCollectorsManager", GkSalesBarcodeCollectorManager);
            Argument.IsNotNull("BarcodeCollectorFactory", BarcodeCollectorFactory);

            m_GkSalesBarcodeCollectorManager = GkSalesBarcodeCollectorManager;
            m_BarcodeCollectorFactory = BarcodeCollectorFactory;
        }
        #endregion Constructors

        #region Methods
        protected override void Destroyed()
        {
            base.Destroyed();
        }
        
        public override IBarcodeCollector FetchItem(Id<CBarcodeCollector> Id)
        {
            return m_BarcodeCollectorFactory.CreateBarcodeCollector(Id, m_GkSalesBarcodeCollectorManager);
        }

        /// <summary>
        /// The index is passed to the factory unchanged, and the factory with the sales manager
        /// turns it into a collector.
        /// </summary>
        public override IBarcodeCollector FetchItem(uint Index)
        {
            return m_BarcodeCollectorFactory.CreateBarcodeCollector(Index, m_GkSalesBarcodeCollectorManager);
        }

        public override uint GetItemsCount()
        {
            return m_GkSalesBarcodeCollectorManager.GetBarcodeCollectorsCount();
        }
        #endregion Methods
    }
}
