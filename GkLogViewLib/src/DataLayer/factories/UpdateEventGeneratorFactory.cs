/*
 * Creates the threaded update generator and passes the period and log through, so each call starts
 * a new background thread that ticks until the generator is disposed.
 */
using CoreCli.Log;
using GkLogViewTypesLib.DataLayer.v2;
using GkLogViewTypesLib.DataLayer.v2.factories;

namespace GkLogViewLib.DataLayer.factories
{
    public class UpdateEventGeneratorFactory : IUpdateEventGeneratorFactory
    {
        public IUpdateEventGenerator Create(int PeriodMilliseconds, ILog Log)
        {
            return new ThreadedUpdateEventGenerator(PeriodMilliseconds, Log);
        }
    }
}
