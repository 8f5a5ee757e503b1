/*
 * Creates DBaseGoods agents, passing the given log to each one it creates.
 */
namespace VelveTo.DBaseGoods
{   using System;
    using CoreCs.BaseTypes;
    using CoreCli;

    using CoreCli.Log;
    using VelveTo.Configurator;
    


    
    /// <summary>
    /// Фабрика агентов DBaseGoods.
    /// </summary>
    public interface IGkDBaseGoodsAgentFactory
    {
        IGkDBaseGoodsAgent CreateGkDBaseGoodsAgent(IGkLog Log);
    }

    
}
