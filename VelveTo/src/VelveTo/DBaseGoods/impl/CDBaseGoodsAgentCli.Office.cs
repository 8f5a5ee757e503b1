using CoreCli.Log;
using VelveTo.Office.Goods.impl;

namespace VelveTo.DBaseGoods.impl
{
    // The back-office goods subsystem over the agent's native goods database.
    unsafe partial class CDBaseGoodsAgentCli
    {
        private COfficeGoodsManagerCli m_OfficeGoods;

        partial void CreateOfficeGoodsManager(IGkLog Log)
        {
            m_OfficeGoods = new COfficeGoodsManagerCli(Module1.DBaseGoodsAgentGetGoods(m_DBaseGoods), Log.DuplicateAdd("OfficeGoodsManager"));
            m_OfficeGoodsManager = m_OfficeGoods;
        }

        partial void OfficeGoodsItemsListUpdated(ItemsListChangedEventArgs Args)
        {
            m_OfficeGoods.ItemsListUpdated(Args);
        }

        partial void OfficeGoodsStateUpdated(DBaseGoodsUpdateArg Args)
        {
            m_OfficeGoods.StateUpdated(Args);
        }
    }
}
