/*
 * Works out bonus figures for the basket. It gives the total bonus sum for the basket and, for the
 * selected purchase, the available bonuses, their money value and the highest percent of the order
 * that bonuses may pay. Calculate fills the four fields; the getters only return them, so readers
 * see the values from the last call. When no purchase is selected or no bonus data matches it, the
 * per-purchase values are cleared but the total keeps its basket-wide value.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
    using System.Linq;

    using Catel;
    using CoreCli.Log;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;

    using ObraLix.Models.Pos.Sales;

    /// <summary>
    /// Калькулятор информации о бонусах.
    /// </summary>
    internal class BonusInfoCalculator : IBonusInfoCalculator
    {
        /// <summary>
        /// Used only for trace and debug output.
        /// </summary>
        private readonly ILog m_Log;

        /// <summary>
        /// Set on every Calculate call, even when there is no purchase.
        /// </summary>
        private readonly Sum m_TotalBonusSum = new Sum();

        /// <summary>
        /// Null when no purchase or no bonus data for it is found.
        /// </summary>
        private readonly Discount m_MaxBonusPercentToPay = new Discount();

        /// <summary>
        /// Bonus count for the selected purchase; null in the same cases.
        /// </summary>
        private readonly Bonus m_AvailableBonuses = new Bonus();

        /// <summary>
        /// Money value of AvailableBonuses at the purchase's bonus price.
        /// </summary>
        private readonly Sum m_AvailableBonusSum = new Sum();

        /// <summary>
        /// Only the log is needed here; the basket is passed to each Calculate call.
        /// </summary>
        public BonusInfoCalculator(ILog Log)
        {
            Argument.IsNotNull("Log", Log);
            m_Log = Log;
        }

        /// <summary>
        /// Gets сумма бонусов.
        /// </summary>
        public ISum TotalBonusSum
        {
            get { return m_TotalBonusSum; }
        }

        /// <summary>
        /// Gets макс процент от суммы заказа, который можно оплатить бонусами.
        /// </summary>
        public IDiscount MaxBonusPercentToPay
        {
            get { return m_MaxBonusPercentToPay; }
        }

        /// <summary>
        /// Gets используемые бонусы.
        /// </summary>
        public IBonus AvailableBonuses
        {
            get { return m_AvailableBonuses; }
        }

        /// <summary>
        /// Gets сумма бонусов.
        /// </summary>
        public ISum AvailableBonusSum
        {
            get { return m_AvailableBonusSum; }
        }

        /// <summary>
        /// Обновление <see cref="TotalBonusSum"/>, и данных по бонусам для выбранной покупки.
        /// </summary>
        public void Calculate(IBasket Basket)
        {
            // Всегда
            if (Basket.Restrictions.CommonBonusPrice.Value.HasValue)
            {
                // For example, a common bonus price of 0.5 and 200 available bonuses give a total
                // of 100.
                m_TotalBonusSum.SetData(
                    Basket.Restrictions.CommonBonusPrice.Mul(Basket.Restrictions.TotalAvailableBonusCount));
            }
            else
            {
                // Without a common bonus price the total is set to empty rather than left at the
                // value from an earlier call.
                m_TotalBonusSum.SetData(MeasureData<ISum>.Empty);
            }

            IPurchase purchase = Basket.SelectedPurchase;
            if (purchase == null)
            {
                Logs.Trace(m_Log, "UpdateBonusInfo() - no purchase to update bonus data");
                // The total is left at the basket-wide value set above; only the per-purchase
                // values are cleared.
                ClearProperties();
                return;
            }

            // Bonus data is matched to the selected purchase by Id; if several entries share that
            // Id, the first one is used.
            var bonusData = Basket.Restrictions.PurchaseBonuses.FirstOrDefault(Bonus => Bonus.Id == purchase.Id);
            if (bonusData == null)
            {
                Logs.Trace(m_Log, "UpdateBonusInfo() - bonusData for purchase {0} not found", purchase.Id);
                ClearProperties();
                return;
            }

            m_AvailableBonuses.SetData(MeasureData.ForMeasurable(bonusData.AvailableBonuses));
            // For example, 30 available bonuses at a bonus price of 2 give 60.
            m_AvailableBonusSum.SetData(bonusData.BonusPrice.Mul(m_AvailableBonuses));
            m_MaxBonusPercentToPay.SetData(MeasureData.ForMeasurable(bonusData.MaxPercentBonusPay));

            // Replaces the basket-wide total with one based on this purchase's bonus price,
            // multiplied by the basket's total bonus count.
            m_TotalBonusSum.SetData(bonusData.BonusPrice.Mul(Basket.Restrictions.TotalAvailableBonusCount));
            
            LogProperties();
        }

        /// <summary>
        /// Обнуление формализованных данных по бонусной части покупки.
        /// </summary>
        private void ClearProperties()
        {
            // Clears only the three per-purchase values; TotalBonusSum is not touched.
            m_AvailableBonuses.Value = null;
            m_AvailableBonusSum.Value = null;
            m_MaxBonusPercentToPay.Value = null;
            LogProperties();
        }

        #region Логгирование

        /// <summary>
        /// Логгирование состояния <see cref="TotalBonusSum"/> и данных по бонусам для выбранной покупки.
        /// </summary>
        private void LogProperties()
        {
            // Written at debug level after every path of Calculate, including the cleared state.
            Logs.Debug(m_Log, "AvailableBonuses:     {0}", m_AvailableBonuses.Value);
            Logs.Debug(m_Log, "AvailableBonusSum:    {0}", m_AvailableBonusSum.Value);
            Logs.Debug(m_Log, "TotalBonusSum:        {0}", m_TotalBonusSum.Value);
            Logs.Debug(m_Log, "MaxBonusPercentToPay: {0}", m_MaxBonusPercentToPay.Value);
        }

        #endregion Логгирование
    }
}
