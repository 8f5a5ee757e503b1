/*
 * Works out how much money the drop-cents rounding removes, as the full sum minus the rounded sum,
 * for either the base or the real money totals of a basket. The constructor subscribes one
 * listener to the DropCents flag and to both sums. Any event from these recomputes Dropped, so it
 * stays current until Dispose releases the listener. While dropping is off, Dropped holds empty
 * data instead of a difference.
 */
using System;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket.Helpers
{
    internal class DroppingCentsHelper : IDisposable
    {
        private readonly ISum m_FullSum;
        private readonly ISum m_RoundedSum;

        private readonly IValue<bool> m_DropCents;
        private readonly Sum m_Dropped  = new Sum();

        private readonly EventsListener m_ValueChangeListener;

        public static DroppingCentsHelper ForBaseSumMoney(IBasket Basket)
        {
            return new DroppingCentsHelper(Basket.DropCents,
                                           Basket.DisplayTotalBaseSumMoneyWithoutDropCents,
                                           Basket.DisplayTotalBaseSumMoney);
        }

        public static DroppingCentsHelper ForRealSumMoney(IBasket Basket)
        {
            return new DroppingCentsHelper(Basket.DropCents,
                                           Basket.DisplayTotalRealSumMoneyWithoutDropCents,
                                           Basket.DisplayTotalRealSumMoney);
        }

        private DroppingCentsHelper(IValue<bool> DropCents, ISum FullSum, ISum RoundedSum)
        {
            m_FullSum = FullSum;
            m_RoundedSum = RoundedSum;
            m_DropCents = DropCents;

            m_ValueChangeListener = new EventsListener(null,
                                                       new EventInfoBuilder()
                                                           .On(m_DropCents)
                                                           .On(m_FullSum)
                                                           .On(m_RoundedSum));
            m_ValueChangeListener.EventRaised += ValueChangeListenerOnEventRaised;

            // Computes the value once up front, since the listener reports only later changes.
            UpdateRealDroppedCents();
        }

        public ISum Dropped => m_Dropped;

        public void Dispose()
        {
            m_ValueChangeListener.Dispose();
        }


        private void ValueChangeListenerOnEventRaised(object Sender, EventArgs Args)
        {
            UpdateRealDroppedCents();
        }


        private void UpdateRealDroppedCents()
        {
            m_Dropped.SetData(UpdateDropped(m_FullSum, m_RoundedSum));
        }

        /// <summary>
        /// Example: a full sum of 10.37 and a rounded sum of 10.00 with DropCents on give a Dropped
        /// value of 0.37. With DropCents off, the result is empty rather than zero.
        /// </summary>
        private MeasureData<ISum> UpdateDropped(ISum WithCents, ISum WithoutCents)
        {
            if (m_DropCents.GetVal())
                return WithCents.Sub(WithoutCents);

            return MeasureData<ISum>.Empty;
        }
    }
}
