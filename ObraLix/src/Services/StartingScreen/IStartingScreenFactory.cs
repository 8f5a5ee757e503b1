/*
 * Creates the starting screen service from an IGkStartingScreenService, an access manager and a
 * log.
 */
using CoreCli.Log;
using VelveTo.UiChief;
using ObraLix.Models.AccessManager;

namespace ObraLix.Services.StartingScreen
{
    public interface IStartingScreenFactory
    {
        IStartingScreenService Create( IGkStartingScreenService GkStartingScreenService,
                                       IAccessManager           AccessManager,
                                       ILog                     Log

        );
    }
}
