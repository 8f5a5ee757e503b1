/*
 * Builds a display model for one IGoodStateSubEventInfo record and adds the name and department of
 * the goods it refers to. No article is shown for this kind of record. The goods are looked up
 * once by GoodId through the sales goods manager, and the text is copied into dispatcher-backed
 * holders. Lock, Bprice and Count read the record on each access.
 */
#region using

using Catel;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.ViewModels.Common;

#endregion

namespace ObraLix.ViewModels.Pos.Json.SubEvents
{
    public class GoodStateSubEventInfoViewModel
        : GkViewModelBase
    {
        #region Constructors

        public GoodStateSubEventInfoViewModel(IGoodStateSubEventInfo GoodState, ISalesGoodsManager SalesGoodsManager)
        {
            // Null state or manager is rejected before assignment.
            Argument.IsNotNull("GoodState", GoodState);
            Argument.IsNotNull("SalesGoodsManager", SalesGoodsManager);

            m_GoodState = GoodState;
            m_SalesGoodsManager = SalesGoodsManager;
            // An unmatched GoodId yields null, which leaves name and department unset without an
            // error.
            m_Goods = m_SalesGoodsManager.FindItem(m_GoodState.GoodId);
            if (m_Goods != null)
            {
                m_GoodName.Value = m_Goods.Name;
                m_GoodDepartment.Value = m_Goods.DepartmentName;
            }
        }

        #endregion

        #region Variables

        private readonly IGoodStateSubEventInfo m_GoodState;
        private readonly ISalesGoodsManager m_SalesGoodsManager;
        private readonly IGoods m_Goods;
        /// <summary>
        /// Filled only during construction.
        /// </summary>
        private readonly DispatcherEditableValue<string> m_GoodName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_GoodDepartment = new DispatcherEditableValue<string>();

        #endregion

        #region Properties

        public IValue<string> GoodName
        {
            get { return m_GoodName; }
        }

        public IValue<string> GoodDepartment
        {
            get { return m_GoodDepartment; }
        }

        /// <summary>
        /// Non-nullable, so the record always supplies a definite value here, unlike the nullable
        /// Bprice and Count.
        /// </summary>
        public bool Lock
        {
            get { return m_GoodState.Lock; }
        }

        public double? Bprice
        {
            get { return m_GoodState.Bprice; }
        }

        public double? Count
        {
            get { return m_GoodState.Count; }
        }

        #endregion
    }
}
