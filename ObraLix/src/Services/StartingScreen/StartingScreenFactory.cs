/*
 * Builds a starting screen service after checking that the starting screen source, access manager
 * and log are non-null. Each call constructs a new instance that subscribes to those objects'
 * events.
 */
namespace ObraLix.Services.StartingScreen {
    using Catel;

    using CoreCli.Log;

    using ObraLix.Models.AccessManager;

    public class StartingScreenFactory : IStartingScreenFactory {
        public IStartingScreenService Create(
            VelveTo.UiChief.IGkStartingScreenService GkStartingScreenService,
            IAccessManager AccessManager,
            ILog Log) {
            Argument.IsNotNull("AccessManager", AccessManager);
            Argument.IsNotNull("GkStartingScreenService", GkStartingScreenService);
            Argument.IsNotNull("Log", Log);

            return new StartingScreenService(GkStartingScreenService, AccessManager, Log);
        }
    }
}
