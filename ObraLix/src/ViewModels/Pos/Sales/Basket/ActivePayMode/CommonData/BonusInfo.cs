/*
 * Keeps bonus figures for a basket in step with the basket's selected purchase. The constructor
 * subscribes to the basket's property changes and to its restrictions' purchase-bonus collection.
 * It then matches the selected purchase to a purchase bonus by Id and runs the calculator once.
 * After that, a change to the selected purchase, to the bonus collection, or to the matched
 * bonus's available bonuses or bonus price hands the whole basket to the calculator again. The
 * public figures are read straight from the calculator or from the basket restrictions.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData {
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using Catel;
    using CoreCli.Log;
    using CoreCs.Events.impl;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Pos.Sales;

    internal class BonusInfo : IBonusInfo, IDisposable {
        private readonly IBasket m_Basket;
        private readonly IActivePayMode m_ActivePayMode;
        private readonly IBonusInfoCalculator m_BonusInfoCalculator;
        private readonly ILog m_Log;
        private IPurchaseBonus m_SelectedPurchaseBonus;


        private EventsListener m_SelectedPurchaseBonusUpdateListener;


        /// <summary>
        /// The calculator argument is optional; without one a BonusInfoCalculator that shares this
        /// log is built, so a caller can supply its own.
        /// </summary>
        public BonusInfo(IBasket Basket, IActivePayMode ActivePayMode, ILog Log, IBonusInfoCalculator BonusInfoCalculator = null) {
            Argument.IsNotNull("Basket", Basket);
            Argument.IsNotNull("ActivePayMode", ActivePayMode);
            Argument.IsNotNull("Log", Log);
            m_Basket = Basket;
            m_ActivePayMode = ActivePayMode;
            m_Log = Log;
            if (BonusInfoCalculator == null) {
                m_BonusInfoCalculator = new BonusInfoCalculator(Log);
            } else {
                m_BonusInfoCalculator = BonusInfoCalculator;
            }
            m_Basket.PropertyChanged += BasketOnPropertyChanged;
            // Subscribes to the collection instance the restrictions hold at this moment, and does
            // so before InitDependencies runs the first calculation.
            PurchaseBonuses.CollectionChanged += PurchaseBonusesOnCollectionChanged;
            InitDependencies();
        }

        /// <summary>
        /// Read live from the basket restrictions rather than from the calculator, so this value
        /// does not wait for Calculate.
        /// </summary>
        public CoreCs.Units.common.v2.concrete.IBonus TotalAvailableBonusCount {
            get { return m_Basket.Restrictions.TotalAvailableBonusCount; }
        }

        public CoreCs.Units.common.v2.concrete.ISum TotalBonusSum {
            get { return m_BonusInfoCalculator.TotalBonusSum; }
        }

        public CoreCs.Units.common.v2.concrete.IDiscount MaxBonusPercentToPay {
            get { return m_BonusInfoCalculator.MaxBonusPercentToPay; }
        }

        public CoreCs.Units.common.v2.concrete.IBonus AvailableBonuses {
            get { return m_BonusInfoCalculator.AvailableBonuses; }
        }

        public CoreCs.Units.common.v2.concrete.ISum AvailableBonusSum {
            get { return m_BonusInfoCalculator.AvailableBonusSum; }
        }

        private ObservableCollection<IPurchaseBonus> PurchaseBonuses {
            get { return m_Basket.Restrictions.PurchaseBonuses; }
        }

        private IPurchaseBonus SelectedPurchaseBonus {
            get { return m_SelectedPurchaseBonus; }
            set {
                // Reference equality short-circuits a repeated assignment, so the existing
                // listener is kept instead of being disposed and rebuilt.
                if (object.ReferenceEquals(value, SelectedPurchaseBonus)) {
                    if (m_Log.IsTrace())
                        m_Log.Trace("set_SelectedPurchaseBonus() - set same value. Ignore.");
                    return;
                }
                if (value == null) {
                    // Assigning null through the property disposes the previous listener, so a
                    // cleared selection no longer triggers recalculation.
                    SelectedPurchaseBonusUpdateListener = null;
                    m_SelectedPurchaseBonus = null;
                    if (m_Log.IsTrace())
                        m_Log.Trace("set_SelectedPurchaseBonus() - set to null.");
                    return;
                }
                m_SelectedPurchaseBonus = value;
                // The listener property setter disposes the old listener before this one replaces
                // it, so at most one bonus is watched at a time; a change in either watched value
                // raises EventRaised and leads to Calculate.
                SelectedPurchaseBonusUpdateListener = new EventsListener(m_Log);
                SelectedPurchaseBonusUpdateListener.Subscribe(value.AvailableBonuses);
                SelectedPurchaseBonusUpdateListener.Subscribe(value.BonusPrice);
                SelectedPurchaseBonusUpdateListener.EventRaised += OnBonusDataUpdated;
                if (m_Log.IsTrace())
                    m_Log.Trace("set_SelectedPurchaseBonus() - set new value.");
            }
        }

        private IPurchase SelectedPurchase {
            get { return m_Basket.SelectedPurchase; }
        }

        private EventsListener SelectedPurchaseBonusUpdateListener {
            get { return m_SelectedPurchaseBonusUpdateListener; }
            set {
                // Disposing before overwriting releases the subscriptions on the previously
                // selected bonus; assigning null therefore just tears down the current listener.
                if (m_SelectedPurchaseBonusUpdateListener != null) {
                    if (m_Log.IsTrace())
                        m_Log.Trace("set_SelectedPurchaseBonusUpdateListener() - disposing existing listener.");
                    m_SelectedPurchaseBonusUpdateListener.Dispose();
                }
                m_SelectedPurchaseBonusUpdateListener = value;
            }
        }

        public void Dispose() {
            m_Basket.PropertyChanged -= BasketOnPropertyChanged;
            SelectedPurchaseBonusUpdateListener = null;
        }

        private void InitDependencies() {
            UpdateSelectedPurchaseBonus();
            Calculate();
        }

        private void OnBonusDataUpdated(object Sender, EventArgs Args) {
            if (m_Log.IsTrace())
                m_Log.Trace("OnBonusDataUpdated()");
            Calculate();
        }

        private void PurchaseBonusesOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs) {
            if (m_Log.IsTrace())
                m_Log.Trace("PurchaseBonusesOnCollectionChanged()");
            UpdateSelectedPurchaseBonus();
            Calculate();
        }

        private void BasketOnPropertyChanged(object Sender, PropertyChangedEventArgs PropertyChangedEventArgs) {
            // Only the SelectedPurchase property name is acted on; every other basket property
            // change is ignored.
            switch (PropertyChangedEventArgs.PropertyName) {
            case "SelectedPurchase":
                UpdateSelectedPurchaseBonus();
                Calculate();
                break;
            }
        }

        private void UpdateSelectedPurchaseBonus() {
            if (SelectedPurchase == null) {
                SelectedPurchaseBonus = null;
                return;
            }
            // FirstOrDefault yields null when no bonus shares the purchase Id, which clears the
            // listener. For example, with a selected purchase of Id 5, bonuses with Ids 3 and 5
            // select the second, while only Id 3 gives null.
            SelectedPurchaseBonus = PurchaseBonuses.FirstOrDefault((Bonus) => Bonus.Id == SelectedPurchase.Id);
        }

        private void Calculate() {
            // The calculator receives the whole basket, not just the selected bonus, and the
            // public sum, percent and available figures reflect its latest run.
            m_BonusInfoCalculator.Calculate(m_Basket);
        }
    }
}
