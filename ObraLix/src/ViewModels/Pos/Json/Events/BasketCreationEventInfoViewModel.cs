/*
 * Shows a basket creation event. The basket id and comment are taken from the record, and the
 * basket's open time is resolved once. The constructor looks the basket up through the sales
 * basket manager. If it exists, its OpenTime goes into a dispatcher-backed value. A basket the
 * manager does not know leaves BasketOpenTime unset, with no error.
 */
using System;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Json.Events;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class BasketCreationEventInfoViewModel : GkViewModelBase
    {
        #region Данные
        private readonly IBasketCreationEventInfo m_BasketCreationEventInfo;
        private readonly ISalesBasketManager m_BasketManager;
        private readonly IBasket m_Basket;

        private readonly DispatcherEditableValue<Nullable<DateTime>> m_BasketOpenTime = new DispatcherEditableValue<Nullable<DateTime>>();
        #endregion
        #region Конструктор
        public BasketCreationEventInfoViewModel(IBasketCreationEventInfo BasketCreationEventInfo, ISalesBasketManager BasketManager)
        {
            Catel.Argument.IsNotNull("BasketCreationEventInfo", BasketCreationEventInfo);
            Catel.Argument.IsNotNull("BasketManager", BasketManager);

            m_BasketCreationEventInfo = BasketCreationEventInfo;
            m_BasketManager = BasketManager;
            // The lookup runs only in the constructor, so a basket the manager learns of later is
            // not picked up.
            m_Basket = m_BasketManager.FindItem(m_BasketCreationEventInfo.Basket);

            if (m_Basket != null)
                m_BasketOpenTime.Value = m_Basket.OpenTime.GetVal();
        }
        #endregion
        #region Интерфейс

        #region IBasketCreationEventInfo
        public Id<CoreCs.BaseTypes.CBasket> Basket { get { return m_BasketCreationEventInfo.Basket; } }

        public IValue<Nullable<DateTime>> BasketOpenTime { get { return m_BasketOpenTime; } }

        public string Comment { get { return m_BasketCreationEventInfo.Comment; } }
        #endregion

        #endregion
    }
}
