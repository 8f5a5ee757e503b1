/*
 * Creates the master or the slave end of the application-handler channel, each with an IGkLog.
 */
using CoreCli.Log;

namespace CoreCli.GkInterProcess.factories
{
    public interface IGkInterProcessFactory
    {
        IGkInterProcess CreateAppHandlerInterProcessChannelSlave(IGkLog Log);
        IGkInterProcess CreateAppHandlerInterProcessChannelMaster(IGkLog Log);
    }
}
