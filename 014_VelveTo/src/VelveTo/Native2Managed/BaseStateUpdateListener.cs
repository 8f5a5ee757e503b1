using System;
using CoreCli.Log;

namespace VelveTo.Native2Managed
{
    /// <summary>
    /// Receiving end of an agent's native state notices: the native agent calls StateUpdateNotify
    /// with the kind of update and its data; the agent listeners handle the kinds they know.
    /// </summary>
    public abstract class BaseStateUpdateListener<EventArgType>
        where EventArgType : EventArgs
    {
        protected IGkLog m_Log;

        protected BaseStateUpdateListener(IGkLog Log)
        {
            m_Log = Log;
        }

        protected virtual unsafe void StateUpdateNotify(int KindOfUpdate, byte* Data, int DataSize)
        {
            m_Log.Warning("StateUpdateNotify: unhandled KindOfUpdate {0}", KindOfUpdate);
        }
    }
}
