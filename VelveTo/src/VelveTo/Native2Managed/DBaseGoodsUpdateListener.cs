using System;
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.DBaseGoods;

namespace VelveTo.Native2Managed
{
    /// <summary>
    /// Turns the goods database agent's notices into DBaseGoodsUpdateArg (state changes).
    /// </summary>
    public partial class DBaseGoodsUpdateListener : AgentUpdateListener<DBaseGoodsUpdateArg>
    {
        public DBaseGoodsUpdateListener(IGkLog Log) : base(Log)
        {
        }

        protected override unsafe void AgentStateUpdateNotify(int KindOfUpdate, byte* Data, int DataSize)
        {
            m_Log.Trace("AgentStateUpdateNotify: {0}", KindOfUpdate);
            DBaseGoodsUpdateArg args = new DBaseGoodsUpdateArg(new List<IdAny>(), new List<IdAny>(), new List<IdAny>());
            args.StateChanged = true;
            raise_AgentUpdated(this, args);
        }
    }
}
