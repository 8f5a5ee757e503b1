/*
 * A screen whose password submission goes through an IExecutor taking a string and producing a
 * Result.
 */
using CoreCli;
using CoreCs.Tasks.Executor;
using ObraLix.Helpers.TabIndexHelper;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration
{
    public interface ISubmitPasswordScreen : LibCsServices.ScreenNavigation.IScreen
    {
        IExecutor<string, Result> SubmitExecutor { get; }
    }
}
