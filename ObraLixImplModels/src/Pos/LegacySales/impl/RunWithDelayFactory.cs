/*
 * Provides one shared factory instance, created in the static constructor, and each Create call
 * builds a new, separate RunWithDelay.
 */
namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
    internal class RunWithDelayFactory : IRunWithDelayFactory
    {
        public static IRunWithDelayFactory Instance { get; private set; }

        static RunWithDelayFactory()
        {
            Instance = new RunWithDelayFactory();
        }

        #region IRunWithDelayFactory Members

        public IRunWithDelay Create(System.Action Action, CoreCli.Log.ILog Log)
        {
            return new RunWithDelay(Action, Log);
        }

        #endregion
    }
}
