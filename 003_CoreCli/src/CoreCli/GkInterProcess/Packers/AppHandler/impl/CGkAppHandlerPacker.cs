using System.Collections.Concurrent;
using Selsavio.InterProcess;
using CoreCli.GkInterProcess.impl;
using CoreCli.Log;
using CoreCli.GkInterProcess.MessageData.AppHandler.impl;
using CoreCli.GkInterProcess.Packers;

namespace CoreCli.GkInterProcess.Packers.AppHandler.impl
{
    partial class CGkAppHandlerPacker : IGkInterProcessPacker
    {
        CoreCli.Log.IGkLog m_Log;

        public CGkAppHandlerPacker(CoreCli.Log.IGkLog Log)
        {
            m_Log = Log;
        }
    }
}
