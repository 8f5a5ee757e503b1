/*
 * Builds a display model for one IGoodSaleSubEventInfo record and adds the name, article and
 * department of the goods its GoodId points to. The constructor performs that lookup once through
 * the sales goods manager and stores the text in dispatcher-backed holders. Every numeric
 * property, including ReturnNumber, reads the record directly each time it is accessed.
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
    public class GoodSaleSubEventInfoViewModel
        : GkViewModelBase
    {
        #region Constructors

        public GoodSaleSubEventInfoViewModel(IGoodSaleSubEventInfo Info, ISalesGoodsManager SalesGoodsManager)
        {
            // Both arguments are mandatory, and a null one aborts construction before any field is
            // set.
            Argument.IsNotNull("Info", Info);
            Argument.IsNotNull("SalesGoodsManager", SalesGoodsManager);

            m_Info = Info;
            m_SalesGoodsManager = SalesGoodsManager;
            // If the id is unknown, FindItem returns null and the text holders remain unset, while
            // the numeric properties still work.
            m_Goods = m_SalesGoodsManager.FindItem(m_Info.GoodId);
            if (m_Goods != null)
            {
                m_GoodName.Value = m_Goods.Name;
                m_GoodArticle.Value = m_Goods.Article;
                m_GoodDepartment.Value = m_Goods.DepartmentName;
            }
        }

        #endregion

        #region Variables

        private readonly IGoodSaleSubEventInfo m_Info;
        private readonly ISalesGoodsManager m_SalesGoodsManager;
        private readonly IGoods m_Goods;
        /// <summary>
        /// Snapshots copied in the constructor; they do not follow later changes to the goods
        /// object.
        /// </summary>
        private readonly DispatcherEditableValue<string> m_GoodArticle = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_GoodName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<string> m_GoodDepartment = new DispatcherEditableValue<string>();

        #endregion

        #region Properties

        public IValue<string> Article
        {
            get { return m_GoodArticle; }
        }

        public IValue<string> GoodName
        {
            get { return m_GoodName; }
        }

        public IValue<string> GoodDepartment
        {
            get { return m_GoodDepartment; }
        }

        public double? Number
        {
            get { return m_Info.Number; }
        }

        /// <summary>
        /// Taken from the record as is; no total is derived here from Count or Bprice.
        /// </summary>
        public double? CommonSum
        {
            get { return m_Info.CommonSum; }
        }

        public double? Bprice
        {
            get { return m_Info.Bprice; }
        }

        public double? Count
        {
            get { return m_Info.Count; }
        }

        /// <summary>
        /// A nullable double forwarded unchanged, like the other figures.
        /// </summary>
        public double? ReturnNumber
        {
            get { return m_Info.ReturnNumber; }
        }

        #endregion
    }
}
