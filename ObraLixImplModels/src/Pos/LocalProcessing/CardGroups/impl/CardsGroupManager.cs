/*
 * Exposes the local card groups as a managed list together with four permission values for the
 * current user. List items are built on demand by the card group factory, from either an id or an
 * index, and the item count is read from the underlying sales card group manager. When that
 * manager raises UserPermissionsChanged, the handler sends Sync through the dispatcher service.
 * Sync refreshes the four permission values between BeginUpdate and EndUpdate, then rechecks
 * whether the manager is ready. The subscription is made in the constructor and removed in
 * Destroyed.
 */
#region

using System;
using System.Diagnostics.CodeAnalysis;
using Catel;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Models.Pos.LocalProcessing.CardGroups.factories;
using ObraLixImpl.Models.Common.impl;
using LibCoreCli;

#endregion

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardGroups.impl
{
    internal class CardsGroupManager : ManagerBase<ICardsGroup, CLocalCardsGroup>, ICardsGroupManager
    {
        #region Private

        /// <summary>
        /// The base class receives the same sales manager, dispatcher and log, but this class keeps
        /// its own references for the event subscription, item creation and the permission refresh.
        /// </summary>
        private readonly IGkSalesCardsGroupManager m_GkSalesCardsGroupManager;
        private readonly ICardsGroupFactory m_CardsGroupFactory;
        private readonly IDispatcherService m_DispatcherService;
        private readonly ILog m_Log;

        #endregion

        public CardsGroupManager(IGkSalesCardsGroupManager GkSalesCardsGroupManager, ICardsGroupFactory CardsGroupFactory,
                                 IDispatcherService DispatcherService, ILog Log)
            : base(GkSalesCardsGroupManager, DispatcherService, Log)
        {
            // The base constructor has already run with these arguments by the time these checks
            // execute.
            Argument.IsNotNull("GkSalesCardsGroupManager", GkSalesCardsGroupManager);
            Argument.IsNotNull("CardsGroupFactory", CardsGroupFactory);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("Log", Log);
            m_GkSalesCardsGroupManager = GkSalesCardsGroupManager;
            m_CardsGroupFactory = CardsGroupFactory;
            m_DispatcherService = DispatcherService;
            m_Log = Log;

            // The subscription is made only after every field is assigned, because the handler
            // uses the log and dispatcher fields and Sync uses the sales manager.
            Init();
        }

        #region Private members

        private void Init()
        {
            m_GkSalesCardsGroupManager.UserPermissionsChanged += OnUserPermissionsChanged;
        }

        [SuppressMessage("Usage", "CC0031:Check for null before calling a delegate")]
        protected override void Destroyed()
        {
            // This detaches the handler added in Init. Without it, the sales manager would keep
            // calling this instance after it is destroyed.
            m_GkSalesCardsGroupManager.UserPermissionsChanged -= OnUserPermissionsChanged;
        }

        public override ICardsGroup FetchItem(Id<CLocalCardsGroup> Id)
        {
            // Each call builds a new group object through the factory rather than returning a
            // cached one. The sales manager is passed along so the item can read its own data.
            return m_CardsGroupFactory.CreateItem(Id, m_GkSalesCardsGroupManager);
        }

        public override ICardsGroup FetchItem(uint Index)
        {
            // The index counts against the same sales manager whose GetCardsGroupCount supplies
            // GetItemsCount.
            return m_CardsGroupFactory.CreateItem(Index, m_GkSalesCardsGroupManager);
        }

        public override uint GetItemsCount()
        {
            return m_GkSalesCardsGroupManager.GetCardsGroupCount();
        }


        [SuppressMessage("ReSharper", "UnusedMember.Local")]
        private void OnUserPermissionsChanged(object Sender, VelveTo.ItemsListChangedEventArgs Args)
        {
            Logs.Trace(m_Log, "OnUserPermissionsChanged()");
            var data = Args.Data;
            // A DeviceListKind of 0 only produces a warning. The sync below still runs whatever
            // the kind is.
            if (data.DeviceListKind == 0)
            {
                Logs.Warning(m_Log, "Wrong DeviceListKind: {0}", Args.Data.DeviceListKind);
            }
            // Sync runs through the dispatcher service instead of directly on the thread that
            // raised the event.
            m_DispatcherService.Invoke(Sync);
        }

        private void Sync()
        {
            Logs.Trace(m_Log, "[CardsGroupManager]: begin update");
            // DoUpdate has to stay between BeginUpdate and EndUpdate so that all four permission
            // reads fall inside one update bracket.
            m_GkSalesCardsGroupManager.BeginUpdate();
            DoUpdate();
            m_GkSalesCardsGroupManager.EndUpdate();
            Logs.Trace(m_Log, "[CardsGroupManager]: end update");

            // Readiness is rechecked only after the update bracket is closed and the permission
            // values have been refilled.
            UpdateIsManagerReady();
        }

        private void DoUpdate()
        {
            // Each call writes its result into the value object passed in rather than returning
            // it.
            m_GkSalesCardsGroupManager.CanUserViewCardGroupData(m_CanUserViewCardGroupData);
            m_GkSalesCardsGroupManager.CanUserEditCardGroupData(m_CanUserEditCardGroupData);
            m_GkSalesCardsGroupManager.CanUserGk8ImportLocalCardData(m_CanUserGk8ImportLocalCardData);
            m_GkSalesCardsGroupManager.CanUserJsonUpdateLocalCardData(m_CanUserJsonUpdateLocalCardData);
        }

        #endregion

        #region Public

        /// <summary>
        /// These values are filled only by DoUpdate. They are exposed read-only as IValue through
        /// the properties below.
        /// </summary>
        private readonly ValidatableValue<Result?> m_CanUserViewCardGroupData = new ValidatableValue<Result?>();
        private readonly ValidatableValue<Result?> m_CanUserEditCardGroupData = new ValidatableValue<Result?>();
        private readonly ValidatableValue<Result?> m_CanUserGk8ImportLocalCardData = new ValidatableValue<Result?>();
        private readonly ValidatableValue<Result?> m_CanUserJsonUpdateLocalCardData = new ValidatableValue<Result?>();

        public IValue<Result?> CanUserViewCardGroupData
        {
            get { return m_CanUserViewCardGroupData; }
        }

        public IValue<Result?> CanUserEditCardGroupData
        {
            get { return m_CanUserEditCardGroupData; }
        }

        public IValue<Result?> CanUserGk8ImportLocalCardData
        {
            get { return m_CanUserGk8ImportLocalCardData; }
        }

        public IValue<Result?> CanUserJsonUpdateLocalCardData
        {
            get { return m_CanUserJsonUpdateLocalCardData; }
        }

        #endregion
    }
}
