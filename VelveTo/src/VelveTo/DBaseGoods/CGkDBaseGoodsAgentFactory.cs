using Selsavio;
using VelveTo.DBaseGoods.impl;
using CoreCli.Log;

namespace VelveTo.DBaseGoods
{
    public class CGkDBaseGoodsAgentFactory
    {
        public unsafe IGkDBaseGoodsAgent CreateGkDBaseGoodsAgent(IAgentDBaseGoods* AgentDBaseGoods, IGkLog Log)
        {
            return new CDBaseGoodsAgentCli(AgentDBaseGoods, Log);
        }
    }
}
