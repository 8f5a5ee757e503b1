namespace VelveTo.Office.Goods.GngSession.impl
{
    partial class CGngSessionDataCli
    {
        /// <summary>The native session the status of each part is read from.</summary>
        public unsafe Selsavio.DBaseAgentGoods.CDBaseAgentGoodsGngSession* GetGngSession()
        {
            return m_GngSessionManager.GetGngSession();
        }
    }
}
