using CoreCli.Log;
using CoreCs.Tasks.Executor;
using VelveTo.Authorization;
using ObraLix.Helpers;
using ObraLix.Screens.Common;
using LibCsServices.ScreenNavigation;
using CoreCli;

namespace ObraLix.Screens.Configuration.impl
{
    /// <summary>
    /// Экран ввода пароля.
    /// </summary>
    public class SubmitPasswordScreen : GkScreenBase, ISubmitPasswordScreen
    {
        /// <summary>
        /// Создает экран блокирующий доступ к основному окну программы до верного ввода пароля.
        /// </summary>
        /// <param name="Log">Журнал сообщений.</param>
        public SubmitPasswordScreen(ILog Log) : base(UiScreens.screen_CONFIGURATOR_SUBMITPASSWORD, Log)
        {
            SetCanOpen((Result)ResCode.Success);
        }

        /// <summary>
        /// Исполнитель проверки пароля.
        /// </summary>
        [ScreenParam("ConfiguratorItem", true)]
        public IExecutor<string, CoreCli.Result> SubmitExecutor { get; private set; }
    }
}
