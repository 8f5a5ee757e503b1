/*
 * Creates app-handler inter-process channels. Each channel is wired to a CGkAppHandlerPacker whose
 * log is derived from the caller's log. The master and slave methods differ only in the sub-log
 * name and in the final true or false passed to CGkInterProcessCli.
 */
using CoreCli.GkInterProcess.impl;
using CoreCli.GkInterProcess.Packers.AppHandler.impl;
using CoreCli.Log;

namespace CoreCli.GkInterProcess.factories
{
    public class CGkInterProcessFactoryCli : IGkInterProcessFactory
    {
        public CGkInterProcessFactoryCli()
        {
        }

        public virtual IGkInterProcess CreateAppHandlerInterProcessChannelSlave(IGkLog Log)
        {
            // Log must not be null, since DuplicateAdd is called on it before the channel is
            // constructed.
            return new CGkInterProcessCli(Log, new CGkAppHandlerPacker(Log.DuplicateAdd("AppHandlerPacker_Slave")),
                false);
        }

        public virtual IGkInterProcess CreateAppHandlerInterProcessChannelMaster(IGkLog Log)
        {
            return new CGkInterProcessCli(Log, new CGkAppHandlerPacker(Log.DuplicateAdd("AppHandlerPacker_Master")),
                true);
        }
    }
}
