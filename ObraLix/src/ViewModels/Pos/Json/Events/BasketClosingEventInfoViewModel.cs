/*
 * Shows a basket closing event. The basket id and comment come from the record, and the basket's
 * open time is looked up once. The constructor asks the sales basket manager for the basket by id.
 * When the basket is found, its OpenTime is copied into a dispatcher-backed value. When it is
 * unknown, BasketOpenTime stays unset.
 */
using System;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Json.Events;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class BasketClosingEventInfoViewModel : GkViewModelBase
    {
        #region Данные
        private readonly IBasketClosingEventInfo m_BasketClosingEventInfo;
        private readonly ISalesBasketManager m_BasketManager;
        private readonly IBasket m_Basket;

        private readonly DispatcherEditableValue<Nullable<DateTime>> m_BasketOpenTime = new DispatcherEditableValue<Nullable<DateTime>>();
        #endregion
        #region Конструктор
        public BasketClosingEventInfoViewModel(IBasketClosingEventInfo BasketClosingEventInfo, ISalesBasketManager BasketManager)
        {
            Catel.Argument.IsNotNull("BasketClosingEventInfo", BasketClosingEventInfo);
            Catel.Argument.IsNotNull("BasketManager", BasketManager);

            m_BasketClosingEventInfo = BasketClosingEventInfo;
            m_BasketManager = BasketManager;
            // The basket object is kept in a field, but only its open time is read, and only here
            // in the constructor.
            m_Basket = m_BasketManager.FindItem(m_BasketClosingEventInfo.Basket);

            if (m_Basket != null)
                m_BasketOpenTime.Value = m_Basket.OpenTime.GetVal();
        }
        #endregion
        #region Интерфейс

        #region IBasketClosingEventInfo
        public Id<CoreCs.BaseTypes.CBasket> Basket { get { return m_BasketClosingEventInfo.Basket; } }

        public IValue<Nullable<DateTime>> BasketOpenTime { get { return m_BasketOpenTime; } }

        public string Comment { get { return m_BasketClosingEventInfo.Comment; } }
        #endregion

        #endregion
    }
}
