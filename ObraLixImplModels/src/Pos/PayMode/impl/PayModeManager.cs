/*
 * Exposes pay modes and fuel price settings from the sales pay mode manager as model objects and
 * observable values. Pay mode items are not stored here: each FetchItem call passes an id or
 * index, together with the sales manager, to the factory, and the item count comes straight from
 * the manager. The five fuel price holders are refreshed only when the base class invokes
 * SyncItemsImpl, which runs Update.
 */
using System;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.PayModeManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.PayMode.factories;
using ObraLixImpl.Models.Common.impl;
using LibCoreCli;
using IPayModeFactory = ObraLix.Models.Pos.PayMode.factories.IPayModeFactory;

namespace ObraLixImpl.Models.Pos.PayMode.impl {
    internal class PayModeManager : NumableItemManagerBase<IPayMode, CPayMode>,
            IPayModeManager {
        /// <summary>
        /// Holders are created once and never replaced, so the public properties return the same
        /// instances that Update passes to the sales manager, and anyone keeping a property
        /// reference sees later refreshes.
        /// </summary>
        private readonly ValidatableValue<string> m_FuelPriceOrderNumber =
                new ValidatableValue<string>();

        private readonly ValidatableValue<DateTime?> m_FuelPriceOrderDate =
                new ValidatableValue<DateTime?>();

        private readonly ValidatableValue<DateTime?> m_FuelPriceApplyTime =
                new ValidatableValue<DateTime?>();

        private readonly ValidatableValue<Result?> m_CanUserViewFuelPrice =
                new ValidatableValue<Result?>();

        private readonly ValidatableValue<Result?> m_CanUserEditFuelPrice =
                new ValidatableValue<Result?>();

        private readonly IGkSalesPayModeManager m_Manager;
        private readonly IPayModeFactory m_PayModeFactory;

        public PayModeManager(IGkSalesPayModeManager Manager,
                IPayModeFactory PayModeFactory,
                IDispatcherService DispatcherService,
                ILog Log) : base(Manager, DispatcherService, Log) {
            // Only the factory is checked here; Manager goes to the base constructor and is also
            // kept for the calls below.
            Argument.IsNotNull("PayModeFactory", PayModeFactory);
            m_Manager = Manager;
            m_PayModeFactory = PayModeFactory;
        }

        /// <summary>
        /// Passes each holder to the matching sales manager method. Within this class only
        /// SyncItemsImpl calls it, so the holders keep their initial state until a sync runs.
        /// </summary>
        private void Update() {
            m_Manager.FuelPriceOrderNumber(m_FuelPriceOrderNumber);
            m_Manager.FuelPriceOrderDate(m_FuelPriceOrderDate);
            m_Manager.FuelPriceApplyTime(m_FuelPriceApplyTime);
            m_Manager.CanUserViewFuelPrice(m_CanUserViewFuelPrice);
            m_Manager.CanUserEditFuelPrice(m_CanUserEditFuelPrice);
        }

        public override IPayMode FetchItem(Id<CPayMode> Id) {
            return m_PayModeFactory.Create(Id, m_Manager);
        }

        /// <summary>
        /// The index is forwarded unchanged, so its valid range is whatever the factory and manager
        /// accept.
        /// </summary>
        public override IPayMode FetchItem(UInt32 Index) {
            return m_PayModeFactory.Create(Index, m_Manager);
        }

        public override uint GetItemsCount() {
            return m_Manager.GetPayModesCount();
        }

        protected override void SyncItemsImpl(
                ItemsSourceUpdateArgs ItemsSourceUpdateArgs) {
            Update();
        }

        public IValue<string> FuelPriceOrderNumber {
            get {
                return m_FuelPriceOrderNumber;
            }
        }

        public IValue<DateTime?> FuelPriceOrderDate {
            get {
                return m_FuelPriceOrderDate;
            }
        }

        public IValue<DateTime?> FuelPriceApplyTime {
            get {
                return m_FuelPriceApplyTime;
            }
        }

        public IValue<Result?> CanUserViewFuelPrice {
            get {
                return m_CanUserViewFuelPrice;
            }
        }

        public IValue<Result?> CanUserEditFuelPrice {
            get {
                return m_CanUserEditFuelPrice;
            }
        }
    }
}
